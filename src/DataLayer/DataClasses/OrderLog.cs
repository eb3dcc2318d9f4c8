using System;
using System.Data;

namespace Selnotec.login.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 说明: 订单日志表实体类
    /// 日期: 2007-04-24
    /// </summary>
    public class OrderLog
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public OrderLog()
        {
        }
        
        /// <summary>
        /// 日志ID
        /// </summary>
        public int LogID;
        /// <summary>
        /// 订单编号
        /// </summary>
        public long FormCode;
        /// <summary>
        /// 操作员
        /// </summary>
        public string Operater;
        /// <summary>
        /// IP
        /// </summary>
        public string IP;
        /// <summary>
        /// 日志内容
        /// </summary>
        public string LogTxt;
        /// <summary>
        /// 日志时间
        /// </summary>
        public DateTime LogTime;
        /// <summary>
        /// 利用表里的列初始化对象.
        /// </summary>
        /// <param name="dr">表的列</param>
        public OrderLog(DataRow dr)
        {
            LogID = Convert.ToInt32(dr["LogID"]);
            FormCode = Convert.ToInt64(dr["FormCode"]);
            Operater = Convert.ToString(dr["Operater"]);
            if (!(dr["IP"] is DBNull))
                IP = Convert.ToString(dr["IP"]);
            LogTxt = Convert.ToString(dr["LogTxt"]);
            LogTime = Convert.ToDateTime(dr["LogTime"]);
        }
    }
}
