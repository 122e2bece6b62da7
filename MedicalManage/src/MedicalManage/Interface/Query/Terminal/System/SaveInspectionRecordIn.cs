/*
 * Carries a terminal number, an inspection result and an inspection date as strings, along with a
 * list of SaveActionInTrade entries.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
using System.Collections.Generic;

namespace MedicalManage.Interface.Query.Terminal.System
{
    public class SaveInspectionRecordIn : Serialize
    {

        [QField(QFieldName = "terminalNo", QFieldCNName = "终端编号")]
        public string TerminalNo { get; set; }
        [QField(QFieldName = "InspectionResult", QFieldCNName = "巡检结果")]
        public string InspectionResult { get; set; }
        [QField(QFieldName = "InspectionDate", QFieldCNName = "巡检日期")]
        public string InspectionDate { get; set; }
        /// <summary>
        /// trades has no QField tag and no initializer, so it stays null until a caller assigns it.
        /// </summary>
        public List<SaveActionInTrade> trades { get; set; }
    }

}
