using Selnotec.login.DatasInfo.DataLayer.DataMap;
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;

namespace Selnotec.login.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Email图片订货的收件人信息
    /// </summary>
    public partial class EmailOrdering
    {
        /// <summary>
        /// 根据ID删除Email图片订货的收件人信息
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static int Delete(int ID)
        {
            string strSql = "DELETE FROM " + DataMap.EmailOrdering.__TableName + " WHERE " + DataMap.EmailOrdering.ID + " = @ID";

            SqlCommand sqlcomm = new SqlCommand(strSql);

            sqlcomm.Parameters.AddWithValue("@ID", ID);

            SqlConn sql = new SqlConn();
            return sql.sqlUpdate(sqlcomm);
        }
    }
}
