/*
 * Returned health-card details for a terminal: a Serialize-derived object whose properties are all
 * plain strings with no QField mapping.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCard
{
    public class HealthCardInfoOut : Serialize
	{
		public string Serial { get; set; }

		public string TerminalCode { get; set; }

		public string PatientName { get; set; }

		public string CardType { get; set; }

		public string PatientId { get; set; }

		public string IDCardNo { get; set; }

		public string CardNo { get; set; }

		public string Telephone { get; set; }

		/// <summary>
		/// The date and time are kept as text, and no format is fixed here.
		/// </summary>
		public string Datetime { get; set; }

		public string BankTerminalNo { get; set; }

		public string Nation { get; set; }

		public string Job { get; set; }

		public string Sex { get; set; }

		public string Address { get; set; }

	}
}
