namespace MedicalManage.Interface.Query.Terminal.System
{
	/// <summary>
	/// 卡类型枚举类
	/// </summary>
	public enum stdCardTypeID
	{
		/// <summary>
		/// 其他
		/// </summary>
		其他 = 0,
		/// <summary>
		/// 诊疗卡
		/// </summary>
		诊疗卡 = 1,
		/// <summary>
		/// 身份证
		/// </summary>
		身份证 = 2,
		/// <summary>
		/// 社保卡
		/// </summary>
		社保卡 = 3,
		/// <summary>
		/// 银行卡
		/// </summary>
		银行卡 = 4,
		/// <summary>
		/// 病人ID
		/// </summary>
		病人ID = 5,
		/// <summary>
		/// 居民健康卡
		/// </summary>
		居民健康卡 = 6,
		/// <summary>
		/// 积分卡
		/// </summary>
		积分卡 = 7,
		/// <summary>
		/// 条码
		/// </summary>
		条码 = 8,

		// stdCardTypeID 定义中 条码8之后，还有部分卡号类型；查询，发卡的时候依赖此类
		// 不应该影响之前的定义，应该在末尾追加
		人脸识别 = 22,
		/// <summary>
		/// 指纹识别 is the highest value, 23. A number from 9 to 21 cast to this enum names no member,
		/// and ToString returns it as digits.
		/// </summary>
		指纹识别 = 23,
		/// <summary>
		/// 医保卡（自助机类型 0）。以下七种是 HisClient_XXXX.ConvertCardType 用的卡类型，按上面的约定追加在末尾
		/// </summary>
		MedicareCard = 24,
		/// <summary>
		/// 市民卡（自助机类型 1、8）
		/// </summary>
		CityCard = 25,
		/// <summary>
		/// 虚拟卡（自助机类型 2）
		/// </summary>
		VirtualCard = 26,
		/// <summary>
		/// 省医保卡（自助机类型 3、7）
		/// </summary>
		ProvinceCard = 27,
		/// <summary>
		/// 体检卡（自助机类型 4）
		/// </summary>
		CheupCard = 28,
		/// <summary>
		/// 健康卡（自助机类型 5）
		/// </summary>
		HealthCard = 29,
		/// <summary>
		/// JL卡（自助机类型 9）
		/// </summary>
		JLCard = 30
	}
}
