namespace MedicalManage.Interface.Query.Terminal.System
{
	/// <summary>
	/// 设备枚举类
	/// </summary>
	public enum TerminalType
	{
		/// <summary>
		/// Unknow
		/// </summary>
		Unkonw = 0,
		/// <summary>
		/// 医疗自助终端
		/// </summary>		
		医疗自助终端 = 1,
		/// <summary>
		/// 云Pos终端
		/// </summary>		
		云Pos终端 = 2,
		/// <summary>
		/// His窗口
		/// </summary>
		His窗口 = 3,
		/// <summary>
		/// 移动终端
		/// </summary>
		移动终端 = 4,
		/// <summary>
		/// 病房门口屏
		/// </summary>
		病房门口屏 = 5,
	}
}
