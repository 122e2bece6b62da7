namespace MedicalManage.Interface.Query.Terminal.Common
{
	public enum EnumQRCodePayType
	{
		NeuLocal,
		NeuNetwork,
		/// <summary>
		/// NeuLocal is 0 and NeuNetwork is 1 by position. Only Other is pinned, at 9.
		/// </summary>
		Other = 9,
		/// <summary>
		/// 飞凡（follows Other, so it is 10）
		/// </summary>
		Feifan
	}
}
