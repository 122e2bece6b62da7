/*
 * Plain data holder for one electronic bill record: batch code, bill number, check code, patient
 * name, total amount and charge date. Each is a string wrapped by a get/set property. It has no
 * methods and no attributes are applied, so serializers use the property names as they stand.
 */
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using MedicalManage.Common;

namespace hisElectronicBillRequest_WN
{
    public class Item
    {
        private string _billBatchCode;
        private string _billNo;
        private string _random;
        private string _patientName;
        private string _zje;
        /// <summary>
        /// Amount and date are kept as raw text. Nothing here parses or checks their format, so a
        /// value is returned exactly as it was stored.
        /// </summary>
        private string _sfrq;

        /// <summary>
        /// 批次代码  BP-23020102-06-517764160000，
        /// </summary>
        public string billBatchCode
        {
            get { return _billBatchCode; }
            set { _billBatchCode = value; }
        }

        /// <summary>
        /// 电子票据号 4682018063000000317\r\n
        /// </summary>
        public string billNo
        {
            get { return _billNo; }
            set { _billNo = value; }
        }

        /// <summary>
        /// 校验码 32279457290075134329，
        /// </summary>
        public string random
        {
            get { return _random; }
            set { _random = value; }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        public string patientName
        {
            get { return _patientName; }
            set { _patientName = value; }
        }

        /// <summary>
        /// 总金额 300.0
        /// </summary>
        public string zje
        {
            get { return _zje; }
            set { _zje = value; }
        }

        /// <summary>
        /// 收费日期 2018-06-30 10:40:28
        /// </summary>
        public string sfrq
        {
            get { return _sfrq; }
            set { _sfrq = value; }
        }
    }
}
