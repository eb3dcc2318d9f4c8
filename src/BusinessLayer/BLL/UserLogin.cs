/*
 * Business entry point for w_UserLogin rows. Paged reads and reads by user ID and GUID go through
 * UserLogin_Validate_R. Inserts and updates must first pass Validate_RU and then go to the
 * data-layer UserLogin class, while deletes go straight to that class. GetWhereStr fetches the row
 * for a user ID and GUID through w_GetData and turns it into a where clause that also pins the
 * stored LoginTime.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.login.DatasInfo.DataLayer.DataClasses;
using Selnotec.login.DatasInfo.DataLayer.DataMap;
using Selnotec.login.DatasInfo.DataLayer.DBOper;
using Selnotec.login.DatasInfo.BusinessLayer.Validation.DO;
namespace Selnotec.login.DatasInfo.BusinessLayer.BLL
{
    public class UserLogin
    {
        #region 公共查询(分页版)
        /// <summary>
        /// 获取数据列表(分页版) 实体类
        /// </summary>
        /// <param name="TableName">查询表名</param>
        /// <param name="PKName">主键字段名(主键字段名的排序一定要在 sqlSort 变量的首位)</param>
        /// <param name="Fields">查询字段列表字符串[如:  "customer_id,customer_desc,time_send"]</param>
        /// <param name="sqlWhere">查询条件[如: "cost_id='3'" / ""]</param>
        /// <param name="sqlSort">查询排序[如:  "time_recv,cost_id desc"]</param>
        /// <param name="IndexPage">当前第X页码[如:0/1/2/3]</param>
        /// <param name="PageSize">当前页的每页记录数量[如: 20]</param>
        /// <param name="RecordCount">查询记录总数</param>
        /// <returns></returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize,  out int RecordCount)
        {
            // Gives null with RecordCount 0 when IndexPage or PageSize is 0 or less; otherwise the
            // data layer fills RecordCount.
            return UserLogin_Validate_R.Select_(TableName, PKName, Fields, sqlWhere, sqlSort, IndexPage, PageSize, out RecordCount);
        }
        #endregion

        public string str_Error;


        #region 数据修改
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="obj">对象参数</param>
        /// <returns></returns>
        public static int Update(string TableName, DataLayer.DataClasses.w_UserLogin obj)
        {
            // Fails unless TableName is the mapped w_UserLogin name, obj is not null, UserID is
            // not 0 and UserGUID is not empty; 0 is then returned without a database call.
            if (!Validate_RU.ValidateU(TableName, ref obj))
            {
                return 0;
            }

            // The full name is needed because inside this class the bare name UserLogin means this
            // class, not the data-layer one.
            return Selnotec.login.DatasInfo.DataLayer.DBOper.UserLogin.Update(obj);
            
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="obj">对象参数</param>
        /// <returns></returns>
        public static bool Insert(string TableName, DataLayer.DataClasses.w_UserLogin obj)
        {
            // A failed check gives false rather than an exception.
            if (!Validate_RU.ValidateI(TableName, ref obj))
            {
                return false;
            }

            return Selnotec.login.DatasInfo.DataLayer.DBOper.UserLogin.Insert(obj);

        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="sqlWhere">删除的条件,字段参数</param>
        /// <returns></returns>
        public static int Delete(string sqlWhere)
        {
            return Selnotec.login.DatasInfo.DataLayer.DBOper.UserLogin.Delete(sqlWhere);
        }
        #endregion

        #region 数据查询
        /// <summary>
        /// Gives "" when no row matches; otherwise the clause tests the UserID, UserGUID and
        /// LoginTime columns named by DataMap.w_UserLogin, so uid 5 and guid a'b give ... = 5 and
        /// ... = 'a''b' and a LoginTime test.
        /// </summary>
        public static string GetWhereStr(int uid, string guid)
        {
            string[] param = new string[] { "UserID", "UserGUID" };
            // uid and guid are bound as parameters, and the lookup returns null rather than an
            // empty table when nothing matches.
            DataTable dt = w_GetData.GetTableDataByTableID(param, new object[] { uid, guid }, "w_UserLogin");

            string ret="";
            if (dt != null)
            {
                // If several rows share the user ID and GUID, only the first one's LoginTime is
                // used.
                DataRow dr = dt.Rows[0];
                // LoginTime is written as yyyy-MM-dd HH:mm:ss.fff so the clause matches the stored
                // time to the millisecond; quotes in the GUID are doubled before it is quoted.
                ret = DataLayer.DataMap.w_UserLogin.UserID + " = " + uid + " and " + DataLayer.DataMap.w_UserLogin.UserGUID + " = '"
                    + (guid ?? "").Replace("'", "''") + "' and " + DataLayer.DataMap.w_UserLogin.LoginTime + " = '" + Convert.ToDateTime(dr[DataLayer.DataMap.w_UserLogin.LoginTime]).ToString("yyyy-MM-dd HH:mm:ss.fff")+"'";
            }

            return ret;
        }

        /// <summary>
        /// 查询w_UserLogin
        /// </summary>
        /// <param name="uid">用户ID，若无则为0</param>
        /// <param name="guid">GUID字符串,若无则为""</param>
        /// <returns>返回DataTable->返回userinfo,返回0或1,成功则返回指定的DataTable，否则就返回0或1</returns>
        public static DataTable Select(int uid, string guid)
        {
            // Gives null without querying when uid is 0 or guid is null or empty.
            return UserLogin_Validate_R.Select(uid, guid);
        }
        #endregion
    }
}
