/*
 * Holds one membership level as plain public fields, filled either by hand through the empty
 * constructor or from a query result row.
 */
using System;
using System.Data;
using Selnotec.PMethod;
using Selnotec.SqlProc.Parameter;
using Selnotec.SqlProc;
namespace Selnotec.login.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 描述会员等级的下标和等级名称
    /// </summary>
    public class UserLevel
    {
        public UserLevel()
        {

        }

        public UserLevel(DataRow dr)
        {
            // Each column must exist in the row and hold a value, since a missing column or DBNull
            // makes these reads throw.
            LevelID = Convert.ToInt32(dr["LevelID"]);
            LevelName = Convert.ToString(dr["LevelName"]);
            Discount = Convert.ToDouble(dr["Discount"]);
        }


        public int LevelID;

        /// <summary>
        /// 级别名称
        /// </summary>
        public string LevelName;

        /// <summary>
        /// 折扣(10%用0.9表示)
        /// </summary>
        public double Discount;
    }
}
