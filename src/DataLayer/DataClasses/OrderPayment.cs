/*
 * Holds one payment made against an order and fills it from a DataRow, guarding against DBNull
 * only on the bank, comment, card number, input and payer columns.
 */
using System;
using System.Data;

namespace Selnotec.login.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 实现OrderPayment的数据实体类
    /// </summary>
    public class OrderPayment
    {
        //AutoID  
        public int AutoID;
        //订单编号
        public long FormCode;
        //付款方式
        public string PaymentTypeID;
        //付款银行
        public string PaymentBank;
        //付款备注
        public string PaymentComment;
        //付款金额
        public double PaymentSum;
        //付款时间
        public DateTime PaymentTime;
        //付款卡号
        public string CardNum;
        //货币类型
        public string MoneyType;
        //录入人
        public string InputMan;
        //付款人
        public string ByPeople;
        //是否取消
        public int IsCancel;

        /// <summary>
        /// Leaves every field at its default for callers that set fields directly.
        /// </summary>
        public OrderPayment() { }

        /// <summary>
        /// Every column read here must be present in the row, or the DataRow indexer throws.
        /// </summary>
        public OrderPayment(DataRow dr)
        {
            AutoID = Convert.ToInt32(dr["AutoID"]);
            FormCode = Convert.ToInt64(dr["FormCode"]);
            PaymentTypeID = Convert.ToString(dr["PaymentTypeID"]);
            if (!(dr["PaymentBank"] is DBNull))
            {
                PaymentBank = Convert.ToString(dr["PaymentBank"]);
            }

            if (!(dr["PaymentComment"] is DBNull))
            {
                PaymentComment = Convert.ToString(dr["PaymentComment"]);
            }

            // PaymentSum, PaymentTime and IsCancel are converted unguarded and throw on DBNull,
            // while a null MoneyType or PaymentTypeID becomes an empty string.
            PaymentSum = Convert.ToDouble(dr["PaymentSum"]);
            PaymentTime = Convert.ToDateTime(dr["PaymentTime"]);
            if (!(dr["CardNum"] is DBNull))
            {
                CardNum = Convert.ToString(dr["CardNum"]);
            }

            MoneyType = Convert.ToString(dr["MoneyType"]);
            if (!(dr["InputMan"] is DBNull))
            {
                InputMan = Convert.ToString(dr["InputMan"]);
            }

            if (!(dr["ByPeople"] is DBNull))
            {
                ByPeople = Convert.ToString(dr["ByPeople"]);
            }

            // IsCancel is copied as a raw integer; nothing limits it to 0 or 1.
            IsCancel = Convert.ToInt32(dr["IsCancel"]);
        }

    }
}
