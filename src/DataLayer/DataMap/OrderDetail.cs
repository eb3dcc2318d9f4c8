/*
 * Maps the OrderDetail table by giving its table name and column names as string constants, so
 * code that builds queries or reads rows can use these instead of literal text.
 */
namespace Selnotec.login.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// 提供对OrderDetail数据库的映射
    /// </summary>
    public class OrderDetail
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string __TableName = "OrderDetail";

        /// <summary>
        /// 订单编号
        /// </summary>
        public const string FormCode = "FormCode";

        /// <summary>
        /// 产品编号
        /// </summary>
        public const string ProductCode = "ProductCode";
        public const string ProductName = "ProductName";

        /// <summary>
        /// 数量
        /// </summary>
        public const string Unit = "Unit";

        /// <summary>
        /// 价格
        /// </summary>
        public const string OrderAmount = "OrderAmount";
        /// <summary>
        /// Being const, these values are copied into calling code when it is compiled, so renaming
        /// a column also needs the callers rebuilt.
        /// </summary>
        public const string SellPrice = "SellPrice";
        public const string PremiumID = "PremiumID";
        public const string Size = "Size";
        public const string SuitCode = "SuitCode";
        public const string SuitRowNo = "SuitRowNo";

    }
}
