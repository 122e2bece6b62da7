namespace hisPayPreRegIn
{
    /// <summary>
    /// Text slots for the SI exchange when a pre-registration is paid; each becomes a child element of SITransInfo.
    /// </summary>
    public class SITransInfo
    {
        private string _SIPatientInfo;
        private string _SIInputInfo;
        private string _SIOutput;

        public string SIPatientInfo
        {
            get { return _SIPatientInfo; }
            set { _SIPatientInfo = value; }
        }

        public string SIInputInfo
        {
            get { return _SIInputInfo; }
            set { _SIInputInfo = value; }
        }

        public string SIOutput
        {
            get { return _SIOutput; }
            set { _SIOutput = value; }
        }
    }
}
