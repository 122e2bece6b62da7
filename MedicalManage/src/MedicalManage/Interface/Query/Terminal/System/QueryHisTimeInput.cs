/*
 * Holds a terminal code and a version, both Required, with no QField tags and no Base.Serialize
 * base.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MedicalManage.Interface.Query.Terminal.System
{
    public class QueryHisTimeInput
    {
        [Required(ErrorMessage = "不允许为空")]
        public string TerminalCode { get; set; }
        
        [Required(ErrorMessage = "不允许为空")]
        public string Version { get; set; }
    }
}
