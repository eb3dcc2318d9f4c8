namespace Selnotec.login.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// 说明: 中套订单表映射类
    /// 日期: 2007-04-24
    /// </summary>
    public class OrderSuit
    {
        /// <summary>
        /// 数据库表名称
        /// </summary>
        public const string __TableName = "OrderSuit";

        /// <summary>
        /// 订单编号--外键
        /// </summary>
        public const string FormCode = "FormCode";
        /// <summary>
        /// 中套内编号
        /// </summary>
        public const string SuitRowNo = "SuitRowNo";
        /// <summary>
        /// 中套编号
        /// </summary>
        public const string SuitCode = "SuitCode";
        /// <summary>
        /// 中套名称
        /// </summary>
        public const string SuitName = "SuitName";
        /// <summary>
        /// 卓越价
        /// </summary>
        public const string VPrice = "VPrice";
        /// <summary>
        /// 价格
        /// </summary>
        public const string Price = "Price";

    }
}
