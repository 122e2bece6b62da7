using System.Collections.Generic;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Model.Core;

namespace MedicalManage.Business.Core
{
    /// <summary>
    /// 业务计数：按业务类型累计调用次数、接口成功次数、业务成功次数，每次计数写一行服务日志
    /// （进程内累计，进程重启后从零开始）
    /// </summary>
    public class BusinessCounter
    {
        private static readonly object _lock = new object();

        /// <summary>
        /// 业务类型 → {调用次数, 接口成功次数, 业务成功次数}
        /// </summary>
        private static readonly Dictionary<Counter, long[]> _totals = new Dictionary<Counter, long[]>();

        /// <summary>
        /// 增加计数
        /// </summary>
        /// <param name="model">计数信息</param>
        public void Count(CountEntity model)
        {
            if (model == null)
            {
                return;
            }

            long[] total;
            lock (_lock)
            {
                if (!_totals.TryGetValue(model.Counter, out total))
                {
                    total = new long[3];
                    _totals.Add(model.Counter, total);
                }
                total[0]++;
                if (model.ApiIsSuccessed)
                {
                    total[1]++;
                }
                if (model.BusinessIsSuccessed)
                {
                    total[2]++;
                }
                total = (long[])total.Clone();
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + model.Ip + "$Count$" + model.Counter
                + " 接口" + (model.ApiIsSuccessed ? "成功" : "失败") + "：" + model.ApiMessage
                + " 业务" + (model.BusinessIsSuccessed ? "成功" : "失败") + "：" + model.BusinessMessage
                + " 累计 调用" + total[0] + "次 接口成功" + total[1] + "次 业务成功" + total[2] + "次");
        }
    }
}
