using System;
using System.Data;

namespace Selnotec.login.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 说明: 订单付款日志表实体类
    /// 日期: 2007-04-24
    /// </summary>
    public class OrderPay_Log
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public OrderPay_Log()
        {
        }

        /// <summary>
        /// Id
        /// </summary>
        public int ID;
        /// <summary>
        /// 订单编号
        /// </summary>
        public long OrderCode;
        /// <summary>
        /// 支付金额
        /// </summary>
        public double PayMoney;
        /// <summary>
        /// 是否已经支付1是，0 否
        /// </summary>
        public int IsPay;
        /// <summary>
        /// 支付日期
        /// </summary>
        public DateTime PayDateTime;
        /// <summary>
        /// 利用表里的列初始化对象.
        /// </summary>
        /// <param name="dr">表的列</param>
        public OrderPay_Log(DataRow dr)
        {
            ID = Convert.ToInt32(dr["ID"]);
            OrderCode = Convert.ToInt64(dr["OrderCode"]);
            PayMoney = Convert.ToDouble(dr["PayMoney"]);
            IsPay = Convert.ToInt32(dr["IsPay"]);
            PayDateTime = Convert.ToDateTime(dr["PayDateTime"]);
        }
    }
}
