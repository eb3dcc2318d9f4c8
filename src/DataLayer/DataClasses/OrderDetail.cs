using System;
using System.Data;

namespace Selnotec.login.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 说明: 订单详细表实体类
    /// 日期: 2007-04-24
    /// </summary>
    public class OrderDetail
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public OrderDetail()
        {
        }

        /// <summary>
        /// 订单编号
        /// </summary>
        public long FormCode;

        /// <summary>
        /// 产品编号
        /// </summary>
        public string ProductCode;

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName;

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit;

        /// <summary>
        /// 订购数量
        /// </summary>
        public int OrderAmount;

        /// <summary>
        /// 实价
        /// </summary>
        public double SellPrice;

        /// <summary>
        /// 赠品ID
        /// </summary>
        public int PremiumID;

        /// <summary>
        /// 尺寸
        /// </summary>
        public string Size;

        /// <summary>
        /// 中套编号
        /// </summary>
        public string SuitCode;

        /// <summary>
        /// 中套内序号
        /// </summary>
        public int SuitRowNo;

        /// <summary>
        /// 利用表里的列初始化OrderDetail对象.
        /// </summary>
        /// <param name="dr">表的列</param>
        public OrderDetail(DataRow dr)
        {
            FormCode = Convert.ToInt64(dr["FormCode"]);
            ProductCode = Convert.ToString(dr["ProductCode"]);
            if (!(dr["ProductName"] is DBNull))
                ProductName = Convert.ToString(dr["ProductName"]);
            if (!(dr["Unit"] is DBNull))
                Unit = Convert.ToString(dr["Unit"]);
            OrderAmount = Convert.ToInt32(dr["OrderAmount"]);
            SellPrice = Convert.ToDouble(dr["SellPrice"]);
            if (!(dr["PremiumID"] is DBNull))
                PremiumID = Convert.ToInt32(dr["PremiumID"]);
            if (!(dr["Size"] is DBNull))
                Size = Convert.ToString(dr["Size"]);
            SuitCode = Convert.ToString(dr["SuitCode"]);
            SuitRowNo = Convert.ToInt32(dr["SuitRowNo"]);
        }
    }
}
