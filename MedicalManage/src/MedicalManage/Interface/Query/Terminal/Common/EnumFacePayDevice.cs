namespace MedicalManage.Interface.Query.Terminal.Common
{
	/// <summary>
	/// 设备枚举类
	/// </summary>
	public enum EnumFacePayDevice
	{
		/// <summary>
		/// android is 0 and windows is 1, so a default-initialized value reads as android.
		/// </summary>
		android,
		windows
	}
}
