/*
 * Holds the one input for card number generation, a terminal code that Required validation rejects
 * when it is null, empty or whitespace.
 */
using System.ComponentModel.DataAnnotations;
namespace MedicalManage.Interface.Query.Terminal.Card
{
    /// <summary>
    /// 卡号生成入参模型
    /// </summary>
    public class DoCreateCardNoInput
    {
        string _terminalCode;
        [Required(ErrorMessage = "不允许为空")]
        public string TerminalCode { get => _terminalCode; set => _terminalCode = value; }

    }
}
