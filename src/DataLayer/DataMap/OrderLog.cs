namespace Selnotec.login.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// 说明: 订单日志表映射类
    /// 日期: 2007-04-24
    /// </summary>
    public class OrderLog
    {
        /// <summary>
        /// 数据库表名称
        /// </summary>
        public const string __TableName = "OrderLog";

        /// <summary>
        /// 日志ID
        /// </summary>
        public const string LogID = "LogID";
        /// <summary>
        /// 订单编号--外键
        /// </summary>
        public const string FormCode = "FormCode";
        /// <summary>
        /// 操作员或订单状态
        /// </summary>
        public const string Operater = "Operater";
        /// <summary>
        /// 来自IP
        /// </summary>
        public const string IP = "IP";
        /// <summary>
        /// 日志内容
        /// </summary>
        public const string LogTxt = "LogTxt";
        /// <summary>
        /// 日志时间
        /// </summary>
        public const string LogTime = "LogTime";
    }
}
