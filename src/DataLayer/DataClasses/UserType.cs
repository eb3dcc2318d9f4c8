/*
 * Turns database rows into two plain record types, one for a user type and one for a set meal on
 * an order, by reading columns by literal name. Each type has an empty constructor that keeps
 * defaults and a DataRow constructor that converts each column into a public field.
 */
using System;
using System.Data;

namespace Selnotec.login.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 用户类型
    /// </summary>
    public class UserType
    {
        /// <summary>
        /// 用户类型编号
        /// </summary>
        public int UserType_;
        /// <summary>
        /// 用户类型名
        /// </summary>
        public string UserTypeName;

        public UserType()
        { }
        public UserType(DataRow dr)
        {
            UserType_ = Convert.ToInt32(dr["UserType"]);
            UserTypeName = Convert.ToString(dr["UserTypeName"]);
        }
    }

    /// <summary>
    /// 订货单套餐信息
    /// </summary>
    public class OrderSuit
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public long FormCode;
        /// <summary>
        /// 套餐行号
        /// </summary>
        public int SuitRowNo;
        /// <summary>
        /// 套餐编号
        /// </summary>
        public string SuitCode;
        /// <summary>
        /// 套餐名
        /// </summary>
        public string SuitName;
        /// <summary>
        /// 套餐原价
        /// </summary>
        public double VPrice;
        /// <summary>
        /// 套餐价
        /// </summary>
        public double Price;

        public OrderSuit()
        { }
        public OrderSuit(DataRow dr)
        {
            // FormCode is read as Int64; a DBNull here, in SuitRowNo, VPrice or Price makes the
            // Convert call throw InvalidCastException.
            FormCode = Convert.ToInt64(dr["FormCode"]);
            SuitRowNo = Convert.ToInt32(dr["SuitRowNo"]);
            SuitCode = Convert.ToString(dr["SuitCode"]);
            // SuitName is the only optional column and stays null when DBNull.
            if (!(dr["SuitName"] is DBNull))
            {
                SuitName = Convert.ToString(dr["SuitName"]);
            }
            VPrice = Convert.ToDouble(dr["VPrice"]);
            Price = Convert.ToDouble(dr["Price"]);
        }
    }
}
