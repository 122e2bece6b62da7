// Stand-in for the hospital information system (HIS), which cannot be had here: the operations.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace HisStandIn
{
    /// <summary>
    /// The HIS operations the client calls, each taking the request XML the client sends
    /// (root Request, one element per field, TransCode among them) and answering with the reply
    /// XML the client parses (root Response, ResultCode "0" on success and "-1" on failure,
    /// ErrorMsg, the fields, item lists as List/Item). Answers are computed from the request and
    /// the data in <see cref="HisData"/>.
    /// </summary>
    public static class HisOperations
    {
        /// <summary>
        /// Failing result code of the HIS; the client treats every code but "0" as failure.
        /// </summary>
        public const string Fail = "-1";

        private delegate XElement Handler(Req r);

        /// <summary>
        /// Operation name (the SOAP action's last part) to transaction code.
        /// </summary>
        public static readonly Dictionary<string, string> CodeOf = new Dictionary<string, string>
        {
            { "QueryInHospitalPatientInfo", "5001" },
            { "DoPrePayInHospital", "5002" },
            { "QueryInHospitalPrePayRecord", "5003" },
            { "QueryInHospitalPayRecord", "5004" },
            { "DoPayInHospital", "5005" },
            { "QueryInHospitalPayRecordList", "5006" },
            { "QueryInHospitalPayRecordDetail", "5007" },
            { "hisQueryInHospitalAdmissionInfo", "5009" },
            { "hisDoApplyInHospitalAdmission", "5010" },
            { "QueryInHospitalPatientInfoByBedCode", "5011" },
            { "QueryLaboratoryRecordList", "6001" },
            { "QueryLaboratoryDetail", "6002" },
            { "UpdateLaboratoryPrintStatus", "6003" },
            { "QueryExaminationRecordList", "6004" },
            { "QueryExaminationDetail", "6005" },
            { "UpdateExaminationPrintStatus", "6006" },
            { "UploadPrintData", "6007" },
            { "UpdatePrintData", "6008" },
            { "DoPay", "4005" },
        };

        private static readonly Dictionary<string, Handler> Handlers = new Dictionary<string, Handler>
        {
            { "5001", QueryInHospitalPatientInfo },
            { "5002", DoPrePayInHospital },
            { "5003", QueryInHospitalPrePayRecord },
            { "5004", QueryInHospitalPayRecord },
            { "5005", DoPayInHospital },
            { "5006", QueryInHospitalPayRecordList },
            { "5007", QueryInHospitalPayRecordDetail },
            { "5009", QueryInHospitalAdmissionInfo },
            { "5010", DoApplyInHospitalAdmission },
            { "5011", QueryInHospitalPatientInfoByBedCode },
            { "6001", QueryLaboratoryRecordList },
            { "6002", QueryLaboratoryDetail },
            { "6003", UpdateLaboratoryPrintStatus },
            { "6004", QueryExaminationRecordList },
            { "6005", QueryExaminationDetail },
            { "6006", UpdateExaminationPrintStatus },
            { "6007", UploadPrintData },
            { "6008", UpdatePrintData },
            { "4005", DoPay },
        };

        /// <summary>
        /// Answers a call of a named operation (HISSoap / HIS_XXXXSoap). A TransCode in the
        /// request that belongs to another operation is refused.
        /// </summary>
        /// <param name="operation">operation name</param>
        /// <param name="xml">request XML</param>
        /// <returns>reply XML</returns>
        public static string Call(string operation, string xml)
        {
            string code;
            if (!CodeOf.TryGetValue(operation, out code))
            {
                return Failure(null, "HIS不支持的接口：" + operation).ToString(SaveOptions.DisableFormatting);
            }
            return Run(code, xml, true);
        }

        /// <summary>
        /// Answers a call by transaction code (runservice / RunFun): the code is the request's
        /// TransCode.
        /// </summary>
        /// <param name="xml">request XML</param>
        /// <param name="handled">false when the request could not be read or its code is unknown</param>
        /// <returns>reply XML</returns>
        public static string CallByCode(string xml, out bool handled)
        {
            Req r = Req.Parse(xml);
            string code = r == null ? "" : r["TransCode"];
            handled = r != null && Handlers.ContainsKey(code);
            return Run(code, xml, false);
        }

        private static string Run(string code, string xml, bool named)
        {
            XElement reply;
            Req r = Req.Parse(xml);
            if (r == null)
            {
                reply = Failure(code, "入参XML格式错误");
            }
            else if (named && !string.IsNullOrEmpty(r["TransCode"]) && r["TransCode"] != code)
            {
                reply = Failure(r["TransCode"], "交易代码" + r["TransCode"] + "与接口不符");
            }
            else if (!Handlers.ContainsKey(code))
            {
                reply = Failure(code, "HIS不支持的交易代码：" + code);
            }
            else
            {
                lock (HisData.Sync)
                {
                    reply = Handlers[code](r);
                }
                if (reply.Element("TransCode") == null)
                {
                    reply.AddFirst(new XElement("TransCode", code));
                }
            }
            return reply.ToString(SaveOptions.DisableFormatting);
        }

        #region replies

        private static XElement Success(params object[] content)
        {
            var e = new XElement("Response", new XElement("ResultCode", "0"), new XElement("ErrorMsg", "成功"));
            e.Add(content);
            return e;
        }

        private static XElement Failure(string code, string message)
        {
            var e = new XElement("Response", new XElement("ResultCode", Fail), new XElement("ErrorMsg", message));
            if (!string.IsNullOrEmpty(code))
            {
                e.AddFirst(new XElement("TransCode", code));
            }
            return e;
        }

        private static XElement List(IEnumerable<XElement> items)
        {
            return new XElement("List", items);
        }

        private static XElement Item(params object[] content)
        {
            return new XElement("Item", content);
        }

        /// <summary>
        /// Elements named after the given attributes of a data element, with the same values.
        /// </summary>
        private static IEnumerable<XElement> Copy(XElement source, params string[] names)
        {
            return names.Select(n => new XElement(n, HisData.Attr(source, n)));
        }

        #endregion

        #region in-hospital (5001-5011)

        /// <summary>
        /// Fields of an in-patient (5001 and 5011): the stay with its cost sums and deposit
        /// balance, and the patient.
        /// </summary>
        private static XElement InPatientReply(XElement patient, XElement stay)
        {
            string sex = HisData.Attr(patient, "SexID");
            return Success(
                new XElement("InPatientNO", HisData.Attr(stay, "InPatientNO")),
                new XElement("InPatientID", HisData.Attr(stay, "InPatientID")),
                new XElement("PatientName", HisData.Attr(patient, "Name")),
                new XElement("PatientSexID", sex),
                new XElement("PatientSex", sex),
                new XElement("Sex", sex),
                new XElement("Birthday", HisData.Attr(patient, "Birthday")),
                new XElement("PatientAge", HisData.Attr(patient, "Age")),
                new XElement("InDate", HisData.Attr(stay, "InDate")),
                new XElement("BedNO", HisData.Attr(stay, "BedNO")),
                new XElement("DepartmentCode", HisData.Attr(stay, "DepartmentCode")),
                new XElement("DepartmentName", HisData.Attr(stay, "DepartmentName")),
                new XElement("TotalCost", HisData.Format(HisData.Costs(stay, "TotalCost"))),
                new XElement("PubCost", HisData.Format(HisData.Costs(stay, "PubCost"))),
                new XElement("Paycost", HisData.Format(HisData.Costs(stay, "Paycost"))),
                new XElement("OwnCost", HisData.Format(HisData.Costs(stay, "OwnCost"))),
                new XElement("PrePayBalance", HisData.Format(HisData.Balance(stay))),
                new XElement("IDCardNO", HisData.Attr(patient, "IDCardNO")),
                new XElement("PactCode", HisData.Attr(patient, "PactCode")),
                new XElement("PactName", HisData.Attr(patient, "PactName")));
        }

        /// <summary>
        /// 5001 in-patient info by card (CardNO): the patient's stay that is not settled.
        /// </summary>
        private static XElement QueryInHospitalPatientInfo(Req r)
        {
            XElement patient = HisData.FindPatient(r["PatientID"], r["CardNO"]);
            if (patient == null)
            {
                return Failure(null, "未找到该患者信息");
            }
            XElement stay = HisData.OpenStayOf(patient);
            if (stay == null)
            {
                return Failure(null, "该患者无在院记录");
            }
            return InPatientReply(patient, stay);
        }

        /// <summary>
        /// 5011 in-patient info by bed (BedCode, DeptCode): the unsettled stay in that bed.
        /// </summary>
        private static XElement QueryInHospitalPatientInfoByBedCode(Req r)
        {
            string bed = r["BedCode"];
            string dept = r["DeptCode"];
            if (string.IsNullOrEmpty(bed))
            {
                return Failure(null, "床位号为空");
            }
            XElement stay = HisData.Section("InPatients").Elements("InPatient")
                .Where(x => HisData.Attr(x, "Settled") != "1" && HisData.Attr(x, "BedNO") == bed
                            && (string.IsNullOrEmpty(dept) || HisData.Attr(x, "DepartmentCode") == dept))
                .LastOrDefault();
            if (stay == null)
            {
                return Failure(null, "该床位无在院患者");
            }
            return InPatientReply(HisData.PatientOf(stay), stay);
        }

        /// <summary>
        /// 5002 deposit top-up (InPatientID, TranNO, List/Item Amount, PayTypeID): adds the
        /// deposit to the unsettled stay and gives its serial number and the new balance.
        /// </summary>
        private static XElement DoPrePayInHospital(Req r)
        {
            XElement stay = HisData.FindStay(r["InPatientID"]);
            if (stay == null)
            {
                return Failure(null, "未找到该住院患者");
            }
            if (HisData.Attr(stay, "Settled") == "1")
            {
                return Failure(null, "该患者已出院结算，不能缴纳押金");
            }
            string tranNo = r["TranNO"];
            if (!string.IsNullOrEmpty(tranNo) && stay.Elements("Deposit").Any(d => HisData.Attr(d, "TranNO") == tranNo))
            {
                return Failure(null, "交易流水号重复：" + tranNo);
            }
            List<Req> items = r.Items();
            decimal amount = items.Sum(i => HisData.ParseMoney(i["Amount"]));
            if (items.Count == 0 || amount <= 0m)
            {
                return Failure(null, "充值金额必须大于0");
            }
            string serial = HisData.NextSerial("YJ", "TranSerialNO");
            string payWay = items[0]["PayTypeID"];
            stay.Add(new XElement("Deposit",
                new XAttribute("TranSerialNO", serial),
                new XAttribute("Amount", HisData.Format(amount)),
                new XAttribute("PayWay", payWay),
                new XAttribute("OperDate", HisData.Now()),
                new XAttribute("OperatorNO", r.First("OperatorNO", "UserID")),
                new XAttribute("IsBalance", "0"),
                new XAttribute("TranNO", tranNo)));
            return Success(
                new XElement("TranSerialNO", serial),
                new XElement("InBalance", HisData.Format(HisData.Balance(stay))));
        }

        /// <summary>
        /// 5003 deposit records (InPatientID, StartDate, EndDate).
        /// </summary>
        private static XElement QueryInHospitalPrePayRecord(Req r)
        {
            XElement stay = HisData.FindStay(r["InPatientID"]);
            if (stay == null)
            {
                return Failure(null, "未找到该住院患者");
            }
            string begin = r.First("StartDate", "BeginDate");
            string end = r["EndDate"];
            return Success(List(stay.Elements("Deposit")
                .Where(d => HisData.InRange(HisData.Attr(d, "OperDate"), begin, end))
                .Select(d => Item(
                    new XElement("InPatientNO", HisData.Attr(stay, "InPatientNO")),
                    new XElement("TranSerialNO", HisData.Attr(d, "TranSerialNO")),
                    new XElement("PrePayCost", HisData.Attr(d, "Amount")),
                    new XElement("PayWay", HisData.Attr(d, "PayWay")),
                    new XElement("IsBalance", HisData.Attr(d, "IsBalance")),
                    new XElement("OperatorNO", HisData.Attr(d, "OperatorNO")),
                    new XElement("OperDate", HisData.Attr(d, "OperDate"))))));
        }

        /// <summary>
        /// The stay a settlement request means: the InPatientID (PatientID) given, else the
        /// unsettled stay of the card's patient. A card given must belong to the stay's patient.
        /// </summary>
        private static XElement StayForSettlement(Req r, out string error)
        {
            error = null;
            string id = r.First("InPatientID", "PatientID");
            XElement stay = HisData.FindStay(id);
            XElement cardPatient = string.IsNullOrEmpty(r["CardNO"]) ? null : HisData.FindPatient(null, r["CardNO"]);
            if (stay == null && string.IsNullOrEmpty(id) && cardPatient != null)
            {
                stay = HisData.OpenStayOf(cardPatient);
            }
            if (stay == null)
            {
                error = "未找到该住院患者";
                return null;
            }
            if (!string.IsNullOrEmpty(r["CardNO"]) && (cardPatient == null || HisData.Attr(cardPatient, "PatientID") != HisData.Attr(stay, "PatientID")))
            {
                error = "卡号与住院患者不符";
                return null;
            }
            return stay;
        }

        /// <summary>
        /// What the patient still owes at settlement: own cost and self-paid part less deposits
        /// (negative: to be refunded).
        /// </summary>
        private static decimal Due(XElement stay)
        {
            return -HisData.Balance(stay);
        }

        /// <summary>
        /// 5004 settlement query (CardNO, PatientID = InPatientID). SuppleFee is what is still to
        /// pay (SuppleStatus 1) or to refund (SuppleStatus 2); 0 when even.
        /// </summary>
        private static XElement QueryInHospitalPayRecord(Req r)
        {
            string error;
            XElement stay = StayForSettlement(r, out error);
            if (stay == null)
            {
                return Failure(null, error);
            }
            if (HisData.Attr(stay, "Settled") == "1")
            {
                return Failure(null, "该患者已结算");
            }
            decimal due = Due(stay);
            string end = HisData.Attr(stay, "OutDate");
            return Success(
                new XElement("InPatientID", HisData.Attr(stay, "InPatientID")),
                new XElement("StartDate", HisData.Attr(stay, "InDate")),
                new XElement("EndDate", string.IsNullOrEmpty(end) ? HisData.Now() : end),
                new XElement("BedNO", HisData.Attr(stay, "BedNO")),
                new XElement("DepartmentName", HisData.Attr(stay, "DepartmentName")),
                new XElement("TotalCost", HisData.Format(HisData.Costs(stay, "TotalCost"))),
                new XElement("PrePayCost", HisData.Format(HisData.Deposits(stay))),
                new XElement("PayItem", string.Join(",", stay.Elements("Fee").Select(f => HisData.Attr(f, "ItemType")).Distinct())),
                new XElement("PayIemCount", stay.Elements("Fee").Count().ToString()),
                new XElement("IsPact", HisData.Attr(stay, "IsPact")),
                new XElement("PactNO", HisData.Attr(stay, "PactNO")),
                new XElement("HISFlowNO", "JS" + HisData.Attr(stay, "InPatientID")),
                new XElement("PactFlowNO", HisData.Attr(stay, "IsPact") == "1" ? "YB" + HisData.Attr(stay, "InPatientID") : ""),
                new XElement("MedicalTCFee", HisData.Format(HisData.Costs(stay, "PubCost"))),
                new XElement("MedicalAccountFee", HisData.Format(HisData.Costs(stay, "Paycost"))),
                new XElement("SelfFee", HisData.Format(HisData.Costs(stay, "OwnCost"))),
                new XElement("SuppleFee", HisData.Format(Math.Abs(due))),
                new XElement("SuppleStatus", due > 0m ? "1" : due < 0m ? "2" : "0"));
        }

        /// <summary>
        /// 5005 settlement (CardNO, Password, InPatientID, List/Item PayAmt): the payments must
        /// cover exactly what is still owed; the stay is then settled and its deposits balanced.
        /// </summary>
        private static XElement DoPayInHospital(Req r)
        {
            string error;
            XElement stay = StayForSettlement(r, out error);
            if (stay == null)
            {
                return Failure(null, error);
            }
            if (HisData.Attr(stay, "Settled") == "1")
            {
                return Failure(null, "该患者已结算");
            }
            string password = HisData.Attr(HisData.PatientOf(stay), "Password");
            if (!string.IsNullOrEmpty(password) && !string.IsNullOrEmpty(r["Password"]) && r["Password"] != password)
            {
                return Failure(null, "密码错误");
            }
            decimal due = Math.Max(0m, Due(stay));
            decimal paid = r.Items().Sum(i => HisData.ParseMoney(i.First("PayAmt", "PayAmount")));
            if (paid != due)
            {
                return Failure(null, "支付金额" + HisData.Format(paid) + "与应补缴金额" + HisData.Format(due) + "不符");
            }
            string serial = HisData.NextSerial("JS", "TranSerialNO");
            string time = HisData.Now();
            stay.SetAttributeValue("Settled", "1");
            if (string.IsNullOrEmpty(HisData.Attr(stay, "OutDate")))
            {
                stay.SetAttributeValue("OutDate", time);
            }
            foreach (XElement d in stay.Elements("Deposit"))
            {
                d.SetAttributeValue("IsBalance", "1");
            }
            stay.Add(new XElement("Settlement",
                new XAttribute("TranSerialNO", serial),
                new XAttribute("TranTime", time),
                new XAttribute("PayAmount", HisData.Format(paid)),
                new XAttribute("Refund", HisData.Format(Math.Max(0m, -Due(stay))))));
            return Success(new XElement("TranSerialNO", serial), new XElement("TranTime", time));
        }

        /// <summary>
        /// 5006 cost list (InPatientID, BeginDate, EndDate): cost per day.
        /// </summary>
        private static XElement QueryInHospitalPayRecordList(Req r)
        {
            XElement stay = HisData.FindStay(r["InPatientID"]);
            if (stay == null)
            {
                return Failure(null, "未找到该住院患者");
            }
            string begin = r.First("BeginDate", "StartDate");
            string end = r["EndDate"];
            return Success(List(stay.Elements("Fee")
                .Where(f => HisData.InRange(HisData.Attr(f, "FeeDate"), begin, end))
                .GroupBy(f => HisData.Attr(f, "FeeDate"))
                .Select(g => Item(
                    new XElement("FeeDate", g.Key),
                    new XElement("TotalCost", HisData.Format(g.Sum(f => HisData.Money(f, "TotalCost")))),
                    new XElement("OutReportPrint", "0")))));
        }

        /// <summary>
        /// 5007 cost detail (InPatientID, BeginDate, EndDate): the cost items.
        /// </summary>
        private static XElement QueryInHospitalPayRecordDetail(Req r)
        {
            XElement stay = HisData.FindStay(r["InPatientID"]);
            if (stay == null)
            {
                return Failure(null, "未找到该住院患者");
            }
            XElement patient = HisData.PatientOf(stay);
            string begin = r.First("BeginDate", "StartDate");
            string end = r["EndDate"];
            return Success(List(stay.Elements("Fee")
                .Where(f => HisData.InRange(HisData.Attr(f, "FeeDate"), begin, end))
                .Select(f => Item(
                    Copy(f, "ItemType", "ItemCode", "ItemName", "Specification", "Unit", "Quantity", "Price",
                        "TotalCost", "FeeDate", "PubCost", "Paycost", "OwnCost", "FeeType"),
                    new XElement("InPatientNO", HisData.Attr(stay, "InPatientNO")),
                    new XElement("PactCode", HisData.Attr(patient, "PactCode")),
                    new XElement("PactName", HisData.Attr(patient, "PactName"))))));
        }

        /// <summary>
        /// 5009 admission query (CardNO): the patient's latest admission notice.
        /// </summary>
        private static XElement QueryInHospitalAdmissionInfo(Req r)
        {
            XElement patient = HisData.FindPatient(null, r["CardNO"]);
            if (patient == null)
            {
                return Failure(null, "未找到该患者信息");
            }
            string pid = HisData.Attr(patient, "PatientID");
            XElement adm = HisData.Section("Admissions").Elements("Admission")
                .LastOrDefault(a => HisData.Attr(a, "PatientID") == pid);
            if (adm == null)
            {
                return Failure(null, "该患者无住院申请");
            }
            XElement stay = HisData.FindStay(HisData.Attr(adm, "InPatientID"));
            return Success(
                new XElement("HisFlow", HisData.Attr(adm, "AppointmentNO")),
                new XElement("InHospitalnumber", HisData.Attr(adm, "InPatientID")),
                new XElement("InPatientName", HisData.Attr(patient, "Name")),
                new XElement("IDCardNO", HisData.Attr(patient, "IDCardNO")),
                Copy(adm, "AppointmentNO", "InPatientBedNO", "DepartmentID", "DepartmentName", "PrePayAmount",
                    "IsPact", "PactNO", "MedicalTypeName", "Status"),
                new XElement("PrePayBalance", stay == null ? "0.00" : HisData.Format(HisData.Balance(stay))));
        }

        /// <summary>
        /// 5010 admission (AppointmentNO, IDCardNO, bed, department, PayAmount, PactNO,
        /// MedicalType): opens the stay for the notice, with the deposit paid if any.
        /// </summary>
        private static XElement DoApplyInHospitalAdmission(Req r)
        {
            string no = r["AppointmentNO"];
            XElement adm = HisData.Section("Admissions").Elements("Admission")
                .FirstOrDefault(a => HisData.Attr(a, "AppointmentNO") == no);
            if (string.IsNullOrEmpty(no) || adm == null)
            {
                return Failure(null, "未找到住院申请：" + no);
            }
            XElement patient = HisData.FindPatient(HisData.Attr(adm, "PatientID"), null);
            if (patient == null || (!string.IsNullOrEmpty(r["IDCardNO"]) && r["IDCardNO"] != HisData.Attr(patient, "IDCardNO")))
            {
                return Failure(null, "身份证号与住院申请不符");
            }
            if (HisData.Attr(adm, "Status") == "1")
            {
                return Failure(null, "该住院申请已办理入院");
            }
            decimal pay = HisData.ParseMoney(r["PayAmount"]);
            if (pay < 0m)
            {
                return Failure(null, "预交金金额不能小于0");
            }
            string id = HisData.NextSerial("ZY", "InPatientID");
            string bed = string.IsNullOrEmpty(r["InPatientBedNO"]) ? HisData.Attr(adm, "InPatientBedNO") : r["InPatientBedNO"];
            string deptId = string.IsNullOrEmpty(r["DepartmentID"]) ? HisData.Attr(adm, "DepartmentID") : r["DepartmentID"];
            string deptName = string.IsNullOrEmpty(r["DepartmentName"]) ? HisData.Attr(adm, "DepartmentName") : r["DepartmentName"];
            string pactNo = string.IsNullOrEmpty(r["PactNO"]) ? HisData.Attr(adm, "PactNO") : r["PactNO"];
            string isPact = string.IsNullOrEmpty(pactNo) ? "0" : "1";
            var stay = new XElement("InPatient",
                new XAttribute("InPatientID", id),
                new XAttribute("InPatientNO", "1"),
                new XAttribute("PatientID", HisData.Attr(patient, "PatientID")),
                new XAttribute("InDate", HisData.Now()),
                new XAttribute("OutDate", ""),
                new XAttribute("BedNO", bed),
                new XAttribute("DepartmentCode", deptId),
                new XAttribute("DepartmentName", deptName),
                new XAttribute("IsPact", isPact),
                new XAttribute("PactNO", pactNo),
                new XAttribute("Settled", "0"));
            if (pay > 0m)
            {
                stay.Add(new XElement("Deposit",
                    new XAttribute("TranSerialNO", HisData.NextSerial("YJ", "TranSerialNO")),
                    new XAttribute("Amount", HisData.Format(pay)),
                    new XAttribute("PayWay", r["PayType"]),
                    new XAttribute("OperDate", HisData.Now()),
                    new XAttribute("OperatorNO", r["UserID"]),
                    new XAttribute("IsBalance", "0"),
                    new XAttribute("TranNO", "")));
            }
            HisData.Section("InPatients").Add(stay);
            adm.SetAttributeValue("Status", "1");
            adm.SetAttributeValue("InPatientID", id);
            string medicalType = string.IsNullOrEmpty(r["MedicalType"]) ? HisData.Attr(adm, "MedicalType") : r["MedicalType"];
            string medicalTypeName = string.IsNullOrEmpty(r["MedicalTypeName"]) ? HisData.Attr(adm, "MedicalTypeName") : r["MedicalTypeName"];
            return Success(
                new XElement("IDCardNO", HisData.Attr(patient, "IDCardNO")),
                new XElement("InPatientName", HisData.Attr(patient, "Name")),
                new XElement("InPatientID", id),
                new XElement("DepositMoney", HisData.Format(pay)),
                new XElement("IsPact", isPact),
                new XElement("PactNO", pactNo),
                new XElement("MedicalType", medicalType),
                new XElement("MedicalTypeName", medicalTypeName));
        }

        #endregion

        #region outpatient (4005)

        /// <summary>
        /// 4005 outpatient payment (RegisterNO, PatientID, CardNO, UserID, List/Item Amount,
        /// PayTypeID, POSTransNO): pays toward the fees of the register flow. The amount must be
        /// above 0 and at most what is still owed (fees less earlier payments); a POSTransNO
        /// already paid on that register is refused. Gives the payment's serial number and time,
        /// the drug window and what is still owed (Balance).
        /// </summary>
        private static XElement DoPay(Req r)
        {
            string registerNo = r["RegisterNO"];
            if (string.IsNullOrEmpty(registerNo))
            {
                return Failure(null, "挂号流水号为空");
            }
            XElement register = HisData.Section("Registers").Elements("Register")
                .FirstOrDefault(x => HisData.Attr(x, "RegisterNO") == registerNo);
            if (register == null)
            {
                return Failure(null, "未找到该挂号信息");
            }
            string patientId = HisData.Attr(register, "PatientID");
            if (!string.IsNullOrEmpty(r["PatientID"]) && r["PatientID"] != patientId)
            {
                return Failure(null, "患者与挂号信息不符");
            }
            if (!string.IsNullOrEmpty(r["CardNO"]))
            {
                XElement cardPatient = HisData.FindPatient(null, r["CardNO"]);
                if (cardPatient == null || HisData.Attr(cardPatient, "PatientID") != patientId)
                {
                    return Failure(null, "卡号与挂号信息不符");
                }
            }
            List<Req> items = r.Items();
            decimal amount = items.Sum(i => HisData.ParseMoney(i["Amount"]));
            if (items.Count == 0 || amount <= 0m)
            {
                return Failure(null, "缴费金额必须大于0");
            }
            string posTransNo = items[0]["POSTransNO"];
            if (!string.IsNullOrEmpty(posTransNo) && register.Elements("Payment").Any(x => HisData.Attr(x, "POSTransNO") == posTransNo))
            {
                return Failure(null, "交易流水号重复：" + posTransNo);
            }
            decimal owed = register.Elements("Fee").Sum(f => HisData.Money(f, "Amount"))
                           - register.Elements("Payment").Sum(x => HisData.Money(x, "Amount"));
            if (amount > owed)
            {
                return Failure(null, "缴费金额" + HisData.Format(amount) + "超过待缴金额" + HisData.Format(owed));
            }
            string serial = HisData.NextSerial("SF", "TranSerialNO");
            string time = HisData.Now();
            register.Add(new XElement("Payment",
                new XAttribute("TranSerialNO", serial),
                new XAttribute("TranTime", time),
                new XAttribute("Amount", HisData.Format(amount)),
                new XAttribute("PayTypeID", items[0]["PayTypeID"]),
                new XAttribute("POSTransNO", posTransNo),
                new XAttribute("UserID", r["UserID"])));
            return Success(
                new XElement("TranSerialNO", serial),
                new XElement("TranTime", time),
                new XElement("SendWin", HisData.Attr(register, "SendWin")),
                new XElement("Balance", HisData.Format(owed - amount)));
        }

        #endregion

        #region reports (6001-6008)

        private static XElement FindReport(string section, string reportId)
        {
            if (string.IsNullOrEmpty(reportId))
            {
                return null;
            }
            return HisData.Section(section).Elements("Report").FirstOrDefault(x => HisData.Attr(x, "ReportID") == reportId);
        }

        /// <summary>
        /// The reports of the patient given by PatientID or CardNO, or null when unknown.
        /// </summary>
        private static IEnumerable<XElement> ReportsOf(string section, Req r)
        {
            XElement patient = HisData.FindPatient(r["PatientID"], r["CardNO"]);
            if (patient == null)
            {
                return null;
            }
            string pid = HisData.Attr(patient, "PatientID");
            return HisData.Section(section).Elements("Report").Where(x => HisData.Attr(x, "PatientID") == pid).ToList();
        }

        /// <summary>
        /// 6001 lab report list (PatientID or CardNO), each with its print flag.
        /// </summary>
        private static XElement QueryLaboratoryRecordList(Req r)
        {
            IEnumerable<XElement> reports = ReportsOf("LabReports", r);
            if (reports == null)
            {
                return Failure(null, "未找到该患者信息");
            }
            return Success(List(reports.Select(x => Item(
                Copy(x, "ReportID", "ReportDate", "ReportType", "ReportClass"),
                new XElement("IsReportPrinted", HisData.Attr(x, "Printed"))))));
        }

        /// <summary>
        /// 6002 lab report detail (ReportID, ReportClass).
        /// </summary>
        private static XElement QueryLaboratoryDetail(Req r)
        {
            XElement x = FindReport("LabReports", r["ReportID"]);
            if (x == null || (!string.IsNullOrEmpty(r["ReportClass"]) && r["ReportClass"] != HisData.Attr(x, "ReportClass")))
            {
                return Failure(null, "未找到检验报告：" + r["ReportID"]);
            }
            XElement patient = HisData.FindPatient(HisData.Attr(x, "PatientID"), null);
            string sex = HisData.Attr(patient, "SexID");
            return Success(
                Copy(x, "ReportID", "ReportType", "SampleNO", "TestDate", "ReportDate", "SampleType", "FeeType",
                    "SamplingDate", "ApplySection", "ApplyArea", "BedNO", "SendDoctor", "SendDate", "CheckDoctor",
                    "ReportDoctor", "Diagnose", "Memo", "PatientID", "MachineCode", "Remark", "ReportSection",
                    "PatientType", "BarCode", "ReportClass"),
                new XElement("ResultID", HisData.Attr(x, "ReportID")),
                new XElement("IsReportPrinted", HisData.Attr(x, "Printed")),
                new XElement("PatientName", HisData.Attr(patient, "Name")),
                new XElement("PatientSexID", sex),
                new XElement("PatientAge", HisData.Attr(patient, "Age")),
                List(x.Elements("Item").Select(i => Item(
                    Copy(i, "ItemCode", "ItemName", "ItemValue", "ItemFlag", "Unit", "Reference", "ReferenceShow", "CheckWay")))));
        }

        /// <summary>
        /// Marks a report printed; fails for an unknown report.
        /// </summary>
        private static XElement MarkPrinted(string section, string reportId, string what)
        {
            XElement x = FindReport(section, reportId);
            if (x == null)
            {
                return Failure(null, "未找到" + what + "：" + reportId);
            }
            x.SetAttributeValue("Printed", "1");
            x.SetAttributeValue("PrintDate", HisData.Now());
            return Success();
        }

        /// <summary>
        /// 6003 mark a lab report printed (ReportID).
        /// </summary>
        private static XElement UpdateLaboratoryPrintStatus(Req r)
        {
            return MarkPrinted("LabReports", r["ReportID"], "检验报告");
        }

        /// <summary>
        /// 6004 examination report list (PatientID or CardNO), each with its print flag.
        /// </summary>
        private static XElement QueryExaminationRecordList(Req r)
        {
            IEnumerable<XElement> reports = ReportsOf("ExamReports", r);
            if (reports == null)
            {
                return Failure(null, "未找到该患者信息");
            }
            return Success(List(reports.Select(x => Item(
                Copy(x, "ReportID", "ReportTime", "ReportNum", "ReportClass"),
                new XElement("ReportPrint", HisData.Attr(x, "Printed"))))));
        }

        /// <summary>
        /// 6005 examination report detail (ReportID, ReportNum): the report with its print flag,
        /// its text lines (List1: Content, findings) and its conclusion lines (List2: Conclusion).
        /// </summary>
        private static XElement QueryExaminationDetail(Req r)
        {
            XElement x = FindReport("ExamReports", r["ReportID"]);
            if (x == null || (!string.IsNullOrEmpty(r["ReportNum"]) && r["ReportNum"] != HisData.Attr(x, "ReportNum")))
            {
                return Failure(null, "未找到检查报告：" + r["ReportID"]);
            }
            return Success(
                Copy(x, "ReportID", "ReportTime", "ReportClass", "ReportNum", "BillDept", "BillDoctor", "TestDate",
                    "ReportDoctor", "Diagnose", "ItemName", "Way", "Description", "Impression"),
                new XElement("IsPrinted", HisData.Attr(x, "Printed")),
                new XElement("List1", x.Elements("Content").Select(c => Item(new XElement("Content", c.Value)))),
                new XElement("List2", x.Elements("Conclusion").Select(c => Item(new XElement("Content", c.Value)))));
        }

        /// <summary>
        /// 6006 mark an examination report printed (ReportID).
        /// </summary>
        private static XElement UpdateExaminationPrintStatus(Req r)
        {
            return MarkPrinted("ExamReports", r["ReportID"], "检查报告");
        }

        private static readonly string[] SlipFields =
        {
            "TransNO", "PatientID", "PatientName", "CardNO", "CardTypeID", "PaperType", "BussType", "Supplier",
            "OperCode", "TransDate", "PrintType", "TermianlCode", "OperType"
        };

        /// <summary>
        /// 6007 print-slip upload (RecordDate, List/Item with TransNO…): stores each slip; a
        /// TransNO already stored is refused and nothing is stored.
        /// </summary>
        private static XElement UploadPrintData(Req r)
        {
            List<Req> items = r.Items();
            if (items.Count == 0)
            {
                return Failure(null, "打印数据为空");
            }
            XElement slips = HisData.Section("PrintSlips");
            var seen = new HashSet<string>();
            foreach (Req i in items)
            {
                string no = i["TransNO"];
                if (string.IsNullOrEmpty(no))
                {
                    return Failure(null, "交易流水号为空");
                }
                if (!seen.Add(no) || slips.Elements("Slip").Any(s => HisData.Attr(s, "TransNO") == no))
                {
                    return Failure(null, "打印数据已存在：" + no);
                }
            }
            foreach (Req i in items)
            {
                var slip = new XElement("Slip", new XAttribute("RecordDate", r["RecordDate"]));
                foreach (string f in SlipFields)
                {
                    slip.SetAttributeValue(f, i[f]);
                }
                slips.Add(slip);
            }
            return Success();
        }

        /// <summary>
        /// 6008 print-slip update (TransNO and the new print state/file): updates the stored slip.
        /// </summary>
        private static XElement UpdatePrintData(Req r)
        {
            string no = r["TransNO"];
            XElement slip = HisData.Section("PrintSlips").Elements("Slip").FirstOrDefault(s => HisData.Attr(s, "TransNO") == no);
            if (string.IsNullOrEmpty(no) || slip == null)
            {
                return Failure(null, "未找到打印数据：" + no);
            }
            foreach (string f in new[] { "TransDate", "PaperType", "PrintType", "OperType", "OperCode", "BussType", "FileUrl" })
            {
                if (!string.IsNullOrEmpty(r[f]))
                {
                    slip.SetAttributeValue(f, r[f]);
                }
            }
            slip.SetAttributeValue("UpdateDate", HisData.Now());
            return Success();
        }

        #endregion
    }

    /// <summary>
    /// A request read from the client's XML: field values by element name (any case), and the
    /// items of its List.
    /// </summary>
    public class Req
    {
        private readonly XElement _e;

        private Req(XElement e)
        {
            _e = e;
        }

        /// <summary>
        /// Reads the request XML; null when it is not XML.
        /// </summary>
        public static Req Parse(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
            {
                return null;
            }
            try
            {
                return new Req(XDocument.Parse(xml.Trim()).Root);
            }
            catch (XmlException)
            {
                return null;
            }
        }

        /// <summary>
        /// The trimmed value of the child element with this name (compared without case), "" when
        /// missing.
        /// </summary>
        public string this[string name]
        {
            get
            {
                XElement c = _e.Elements().FirstOrDefault(x => string.Equals(x.Name.LocalName, name, StringComparison.OrdinalIgnoreCase));
                return c == null ? "" : c.Value.Trim();
            }
        }

        /// <summary>
        /// The first non-empty value among the given names.
        /// </summary>
        public string First(params string[] names)
        {
            return names.Select(n => this[n]).FirstOrDefault(v => v.Length > 0) ?? "";
        }

        /// <summary>
        /// The items of the request's list (List/Item, or Item elements directly under the root).
        /// </summary>
        public List<Req> Items()
        {
            XElement list = _e.Elements().FirstOrDefault(x => string.Equals(x.Name.LocalName, "List", StringComparison.OrdinalIgnoreCase));
            IEnumerable<XElement> items = list != null ? list.Elements() : _e.Elements("Item");
            return items.Select(x => new Req(x)).ToList();
        }
    }
}
