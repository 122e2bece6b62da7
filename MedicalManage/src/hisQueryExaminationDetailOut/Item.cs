/*
 * Holds one text Content value from an examination detail reply.
 */
using System.ComponentModel.DataAnnotations;

namespace hisQueryExaminationDetailOut
{
	public class Item
	{
		#region 变量
		private string _Content;
		#endregion
		public Item()
		{
		}
		#region 属性
		public string Content
		{
			get
			{
				return _Content;
			}
			set
			{
				_Content = value;
			}
		}
		#endregion
	}
}
