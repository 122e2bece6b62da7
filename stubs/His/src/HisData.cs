// Stand-in for the hospital information system (HIS), which cannot be had here: the data store.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Xml.Linq;

namespace HisStandIn
{
    /// <summary>
    /// The stand-in's data: the file App_Data/his-data.xml (setting HisDataFile), loaded once and
    /// kept in memory for the life of the application. Every change is made on the in-memory copy
    /// under <see cref="Sync"/>; the file is never written.
    /// </summary>
    public static class HisData
    {
        /// <summary>
        /// Lock taken by every operation, reading or writing.
        /// </summary>
        public static readonly object Sync = new object();

        private static XDocument _doc;

        /// <summary>
        /// The loaded data (root element HisData).
        /// </summary>
        public static XElement Root
        {
            get
            {
                if (_doc == null)
                {
                    _doc = XDocument.Load(DataPath());
                }
                return _doc.Root;
            }
        }

        /// <summary>
        /// Loads the data again from the given file (or the configured one), dropping the changes
        /// kept in memory.
        /// </summary>
        /// <param name="path">data file; null for the configured one</param>
        public static void Reload(string path)
        {
            lock (Sync)
            {
                _doc = XDocument.Load(path ?? DataPath());
            }
        }

        private static string DataPath()
        {
            string file = WebConfigurationManager.AppSettings["HisDataFile"];
            if (string.IsNullOrEmpty(file))
            {
                file = "App_Data/his-data.xml";
            }
            if (Path.IsPathRooted(file))
            {
                return file;
            }
            string root = HostingEnvironment.ApplicationPhysicalPath ?? AppDomain.CurrentDomain.BaseDirectory;
            return Path.Combine(root, file.Replace('/', Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// The child list element of the root with this name, made when missing.
        /// </summary>
        public static XElement Section(string name)
        {
            XElement e = Root.Element(name);
            if (e == null)
            {
                e = new XElement(name);
                Root.Add(e);
            }
            return e;
        }

        /// <summary>
        /// The patient whose PatientID is given, else the one holding the given card number.
        /// </summary>
        public static XElement FindPatient(string patientId, string cardNo)
        {
            var patients = Section("Patients").Elements("Patient");
            if (!string.IsNullOrEmpty(patientId))
            {
                XElement p = patients.FirstOrDefault(x => Attr(x, "PatientID") == patientId);
                if (p != null)
                {
                    return p;
                }
            }
            if (!string.IsNullOrEmpty(cardNo))
            {
                return patients.FirstOrDefault(x => x.Elements("Card").Any(c => Attr(c, "CardNO") == cardNo));
            }
            return null;
        }

        /// <summary>
        /// The in-hospital stay with this InPatientID.
        /// </summary>
        public static XElement FindStay(string inPatientId)
        {
            if (string.IsNullOrEmpty(inPatientId))
            {
                return null;
            }
            return Section("InPatients").Elements("InPatient").FirstOrDefault(x => Attr(x, "InPatientID") == inPatientId);
        }

        /// <summary>
        /// The patient's latest stay that is not settled yet.
        /// </summary>
        public static XElement OpenStayOf(XElement patient)
        {
            string id = Attr(patient, "PatientID");
            return Section("InPatients").Elements("InPatient")
                .Where(x => Attr(x, "PatientID") == id && Attr(x, "Settled") != "1")
                .LastOrDefault();
        }

        /// <summary>
        /// The patient of a stay.
        /// </summary>
        public static XElement PatientOf(XElement stay)
        {
            return FindPatient(Attr(stay, "PatientID"), null);
        }

        /// <summary>
        /// An attribute's value, "" when missing.
        /// </summary>
        public static string Attr(XElement e, string name)
        {
            if (e == null)
            {
                return "";
            }
            XAttribute a = e.Attribute(name);
            return a == null ? "" : a.Value;
        }

        /// <summary>
        /// An amount attribute, 0 when missing or not a number.
        /// </summary>
        public static decimal Money(XElement e, string name)
        {
            return ParseMoney(Attr(e, name));
        }

        /// <summary>
        /// Parses an amount, 0 when empty or not a number.
        /// </summary>
        public static decimal ParseMoney(string s)
        {
            decimal d;
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0m;
        }

        /// <summary>
        /// Formats an amount with two decimals.
        /// </summary>
        public static string Format(decimal d)
        {
            return d.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Sum of the deposits of a stay.
        /// </summary>
        public static decimal Deposits(XElement stay)
        {
            return stay.Elements("Deposit").Sum(d => Money(d, "Amount"));
        }

        /// <summary>
        /// Sum of one amount column over the cost items of a stay.
        /// </summary>
        public static decimal Costs(XElement stay, string column)
        {
            return stay.Elements("Fee").Sum(f => Money(f, column));
        }

        /// <summary>
        /// Deposit balance of a stay: the deposits less the part of the costs the patient pays
        /// (own cost plus the patient's share of insured cost).
        /// </summary>
        public static decimal Balance(XElement stay)
        {
            return Deposits(stay) - Costs(stay, "OwnCost") - Costs(stay, "Paycost");
        }

        /// <summary>
        /// Parses a date, or null when empty or not a date.
        /// </summary>
        public static DateTime? ParseDate(string s)
        {
            DateTime d;
            if (string.IsNullOrEmpty(s))
            {
                return null;
            }
            string[] forms = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyyMMddHHmmss", "yyyyMMdd", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd" };
            if (DateTime.TryParseExact(s.Trim(), forms, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, out d))
            {
                return d;
            }
            return null;
        }

        /// <summary>
        /// True when the date lies between begin and end (either may be empty); an end given
        /// without a time of day takes in the whole day.
        /// </summary>
        public static bool InRange(string date, string begin, string end)
        {
            DateTime? d = ParseDate(date);
            if (d == null)
            {
                return true;
            }
            DateTime? b = ParseDate(begin);
            DateTime? e = ParseDate(end);
            if (b != null && d.Value < b.Value)
            {
                return false;
            }
            if (e != null)
            {
                DateTime last = e.Value.TimeOfDay == TimeSpan.Zero ? e.Value.Date.AddDays(1) : e.Value.AddSeconds(1);
                if (d.Value >= last)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The current time in the HIS's form.
        /// </summary>
        public static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A new serial number: prefix plus one more than the highest number of that prefix found
        /// in the given attribute anywhere in the data.
        /// </summary>
        public static string NextSerial(string prefix, string attribute)
        {
            int max = Root.Descendants()
                .Select(x => Attr(x, attribute))
                .Where(v => v.StartsWith(prefix, StringComparison.Ordinal))
                .Select(v =>
                {
                    int n;
                    return int.TryParse(v.Substring(prefix.Length), out n) ? n : 0;
                })
                .DefaultIfEmpty(0)
                .Max();
            return prefix + (max + 1).ToString("0000", CultureInfo.InvariantCulture);
        }
    }
}
