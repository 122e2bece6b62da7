/*
 * Electronic bill response with seven lower-case string properties and no QField mapping. The
 * explicit constructor is empty, so every property starts as null until set.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Invoice
{
    public class ElectronicBillresp : Serialize
    {
        public ElectronicBillresp()
        {
        }

        public string billBatchCode
        {
            get;
            set;
        }

        public string billNo
        {
            get;
            set;
        }

        public string random
        {
            get;
            set;
        }

        public string fph
        {
            get;
            set;
        }

        public string patientName
        {
            get;
            set;
        }

        public string zje
        {
            get;
            set;
        }

        public string sfrq
        {
            get;
            set;
        }

    }
}
