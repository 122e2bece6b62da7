/*
 * Declares two plain data holders with no logic. SITransInfo groups string payloads for patient
 * info, input, output and three extra entries, and Item describes one payment with its type, mode,
 * amount, bank and account values and POS transaction number.
 */
using System.ComponentModel.DataAnnotations;

namespace hisDoRegIn
{
	public class SITransInfo
	{
		#region 变量
		private string _SIPatientInfo;
		private string _SIInputInfo;
		private string _SIOutput;

        /// <summary>
        /// These three auto-properties have no explicit backing fields, unlike the three properties
        /// below.
        /// </summary>
        public string GetDiseaseInfo { get; set; }
        public string GetDiseaseBalance { get; set; }
        public string SIUploadBaseIn { get; set; }
		#endregion
		public SITransInfo()
		{
		}
		#region 属性
		public string SIPatientInfo
		{
			get
			{
				return _SIPatientInfo;
			}
			set
			{
				_SIPatientInfo = value;
			}
		}
		public string SIInputInfo
		{
			get
			{
				return _SIInputInfo;
			}
			set
			{
				_SIInputInfo = value;
			}
		}
		public string SIOutput
		{
			get
			{
				return _SIOutput;
			}
			set
			{
				_SIOutput = value;
			}
		}
		#endregion
	}
    public class Item
    {
        #region 变量
        private string _PayTypeID;
        private string _PayMode;
        private string _PayAmount;
        private string _PayNo;
        private string _PayCardNo;
        private string _POSTransNO;
        #endregion
        public Item()
        {
        }
        #region 属性
        public string PayTypeID
        {
            get
            {
                return _PayTypeID;
            }
            set
            {
                _PayTypeID = value;
            }
        }
        /// <summary>
        /// Anything that binds by name sees PayModeName, but the value is stored in _PayMode.
        /// </summary>
        public string PayModeName
        {
            get
            {
                return _PayMode;
            }
            set
            {
                _PayMode = value;
            }
        }
        /// <summary>
        /// Amount is kept as text in _PayAmount, and nothing here parses or checks it.
        /// </summary>
        public string Amount
        {
            get
            {
                return _PayAmount;
            }
            set
            {
                _PayAmount = value;
            }
        }
        /// <summary>
        /// OpenBank is backed by _PayNo and OpenAccount by _PayCardNo, so the field names do not
        /// match the property names.
        /// </summary>
        public string OpenBank
        {
            get
            {
                return _PayNo;
            }
            set
            {
                _PayNo = value;
            }
        }
        public string OpenAccount
        {
            get
            {
                return _PayCardNo;
            }
            set
            {
                _PayCardNo = value;
            }
        }
        public string POSTransNO
        {
            get
            {
                return _POSTransNO;
            }
            set
            {
                _POSTransNO = value;
            }
        }
        #endregion
    }
}
