/*
 * Flattens Web API model-state errors into a single message string for a response.
 */
using System.Linq;
using System.Web.Http.ModelBinding;

namespace MedicalManage.Controller.Base.Validation
{
    /// <summary>
    /// 请求模型验证帮助类
    /// </summary>
    public static class ValidationHelper
    {
        /// <summary>
        /// 取得验证失败字段的错误信息，格式：字段:信息;字段:信息
        /// </summary>
        /// <param name="modelState">模型状态</param>
        /// <returns>错误信息</returns>
        public static string GetModelValidationErrMsg(ModelStateDictionary modelState)
        {
            // Only keys with errors appear. An error with no message but an exception contributes
            // the exception's message, e.g. "Age:must be positive,out of range;Name:required".
            return string.Join(";", modelState.Where(m => m.Value.Errors.Count > 0)
                .Select(m => m.Key + ":" + string.Join(",", m.Value.Errors.Select(e =>
                    string.IsNullOrEmpty(e.ErrorMessage) && e.Exception != null ? e.Exception.Message : e.ErrorMessage))));
        }
    }
}
