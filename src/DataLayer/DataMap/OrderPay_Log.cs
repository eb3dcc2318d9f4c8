namespace Selnotec.login.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// 说明: 订单付款日志表映射类
    /// 日期: 2007-04-24
    /// </summary>
    public class OrderPay_Log
    {
        /// <summary>
        /// 数据库表名称
        /// </summary>
        public const string __TableName = "OrderPay_Log";

        /// <summary>
        /// ID-主键
        /// </summary>
        public const string ID = "ID";
        /// <summary>
        /// OrderCode-订单编号
        /// </summary>
        public const string OrderCode = "OrderCode";
        /// <summary>
        /// PayMoney
        /// </summary>
        public const string PayMoney = "PayMoney";
        /// <summary>
        /// IsPay 
        /// </summary>
        public const string IsPay = "IsPay";
        /// <summary>
        /// PayDateTime
        /// </summary>
        public const string PayDateTime = "PayDateTime";

    }
}
