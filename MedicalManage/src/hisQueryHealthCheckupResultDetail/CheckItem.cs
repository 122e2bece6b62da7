/*
 * One line of a health checkup result: item code, name, reference range, sort position, measured
 * result, flag and unit. Each is a string over a private field, with no checks.
 */
using System;
using System.Xml.Serialization;
using MedicalManage.Interface;
namespace hisQueryHealthCheckupResultDetail{
	public class CheckItem{
		/// <summary>
		/// 项目代码
		/// </summary>
		public string CheckItemCode { get => this._CheckItemCode; set => this._CheckItemCode = value; }
		/// <summary>
		/// 项目名称
		/// </summary>
		public string CheckItemName { get => this._CheckItemName; set => this._CheckItemName = value; }
		/// <summary>
		/// 范围
		/// </summary>
		public string Range { get => this._Range; set => this._Range = value; }
		/// <summary>
		/// 项目序号
		/// </summary>
		public string ItemSort { get => this._ItemSort; set => this._ItemSort = value; }
		/// <summary>
		/// 检测结果
		/// </summary>
		public string Result { get => this._Result; set => this._Result = value; }
		/// <summary>
		/// 指标标志
		/// </summary>
		public string Flag { get => this._Flag; set => this._Flag = value; }
		/// <summary>
		/// 单位
		/// </summary>
		public string Unit { get => this._Unit; set => this._Unit = value; }
		private string _CheckItemCode;
		private string _CheckItemName;
		private string _Range;
		/// <summary>
		/// ItemSort is a string, so sorting items by it is lexical unless the values are parsed
		/// first; for example, "10" comes before "2".
		/// </summary>
		private string _ItemSort;
		private string _Result;
		private string _Flag;
		private string _Unit;
	
	}
}
