/*
 * Records, checks and removes login sessions in the w_UserLogin table, keyed by a user GUID and a
 * numeric ID, and looks up a user row by name and password. ExecuteSqlString builds the shared
 * parameterized command for the session queries. returnValue runs the write commands and reports
 * success when at least one row changes. GetUserInfo reads through a read-only connection first
 * and repeats the same command on the writable connection when nothing comes back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.PMethod;

namespace Selnotec.login.DatasInfo.Proc
{
  /// <summary>
  /// 用户中心提供的方法
  /// </summary>
  public class UserCenter
  {
    /// <summary>
    /// 当前用户已登录
    /// </summary>
    /// <param name="UserGUID">用户全局唯一ID</param>
    /// <param name="UserID">用户的ID</param>
    /// <returns></returns>
    public static bool IsLogin(string UserGUID, int UserID)
    {
      //查询用户是否已经登录
      string strSql = "select 1 from w_UserLogin(nolock) where UserGUID=@UserGUID and UserID=@UserID";
      // The empty IP argument stops ExecuteSqlString from adding @UserIP, so only the two
      // parameters named in the query are sent.
      SqlCommand comm = ExecuteSqlString(strSql, UserGUID, UserID, "");
      SqlConns sql = new SqlConns();
      DataTable dt = new DataTable();
      // Any query failure is swallowed and the empty table is kept, so the method then reports the
      // user as not logged in.
      try
      {
        dt = sql.sqlExecute(comm);
      }
      catch
      {
      }
      sql.SqlClose();
      return dt != null && dt.Rows.Count > 0;
    }

    /// <summary>
    /// 添加一个登录的用户
    /// </summary>
    /// <returns></returns>
    public static bool AddALoginUser(string UserGUID, int UserID,string UserIP)
    {
      SqlCommand comm = new SqlCommand("w_insert_userlogin");
      comm.CommandType = CommandType.StoredProcedure;
      // Parameters are later set by position, so they must be added in this order: GUID at 0, ID
      // at 1, IP at 2.
      comm.Parameters.Add("@UserGUID", SqlDbType.UniqueIdentifier);
      comm.Parameters.Add("@UserID", SqlDbType.Int);
      // new Guid throws on a null or malformed string before any database call is made.
      comm.Parameters[0].Value = new Guid(UserGUID);
      comm.Parameters[1].Value = UserID;
      comm.Parameters.Add("@UserIP", SqlDbType.NVarChar, 64);
      comm.Parameters[2].Value = Users.getUserHostAddress();
      return returnValue(comm);
    }

    /// <summary>
    /// 把用户标记为登出
    /// </summary>
    /// <param name="UserGUID"></param>
    /// <param name="UserID"></param>
    /// <returns>是否成功</returns>
    public static bool LogOut(string UserGUID, int UserID)
    {
      string strSql = "Delete w_UserLogin where UserGUID=@UserGUID and UserID=@UserID";
      // A delete that matches no row affects 0 rows, so this returns false when the session is
      // already gone.
      return returnValue(ExecuteSqlString(strSql, UserGUID, UserID, ""));
    }


    /// <summary>
    /// 用sqlstring SQL语句把UserGuid和UserID保存到数据库中
    /// </summary>
    /// <param name="sqlStr"></param>
    /// <param name="UserGUID"></param>
    /// <param name="UserID"></param>
    /// <returns></returns>
    private static SqlCommand ExecuteSqlString(string sqlStr, string UserGUID, int UserID, string UserIP)
    {
      SqlCommand comm = new SqlCommand(sqlStr);
      comm.Parameters.Add("@UserGUID", SqlDbType.UniqueIdentifier);
      comm.Parameters.Add("@UserID", SqlDbType.Int);
      comm.Parameters[0].Value = new Guid(UserGUID);
      comm.Parameters[1].Value = UserID;
      // Parameter index 2 exists only when this branch runs.
      if (!string.IsNullOrEmpty(UserIP))
      {
        comm.Parameters.Add("@UserIP", SqlDbType.NVarChar, 64);
        comm.Parameters[2].Value = UserIP;
      }  
      return comm;
    }


    /// <summary>
    /// 通过用户名和密码查找用户,该方法是Login_Action调用的
    /// </summary>
    /// <param name="UserName">用户名</param>
    /// <param name="UserPwd">用户密码</param>
    /// <returns></returns>
    public static DataTable GetUserInfo(string UserName, string UserPwd)
    {
      DataTable dt = null;
      string strSql = "select LevelID=case when (exists(select LevelID from UserLevelInfo(nolock) where UserID=a.UserID)) then  (select top 1 LevelID from UserLevelInfo(nolock) where UserID=a.UserID) else 0 end,a.* from Users(nolock) as a where a.UserName=@UserName And a.UserPwd=@UserPwd";
      SqlCommand cmd = new SqlCommand(strSql);
      cmd.Parameters.Add("@UserName", SqlDbType.NVarChar,100).Value = StringOper.SqlSafeString(UserName,true);
      cmd.Parameters.Add("@UserPwd", SqlDbType.NVarChar,100).Value = UserPwd;
      SqlConns sql = new SqlConns();
      // Set to 1 so the first lookup goes through the read-only connection.
      sql.isReadOnly = 1;
      object[] obj = null;
      DataSet ds = null;
      try
      {
        obj = sql.ExecProcedures(cmd);
        ds = (DataSet)obj[0];
        dt = ds.Tables[0];
      }
      catch (Exception)
      {

      }
      sql.SqlClose();
      //如果从写库里读数据，则读写库中con与selcon是相同的，没有区别，
      try
      {
        // Runs when the read-only lookup failed (dt is null) or found no match. The same command
        // object is then sent again with isReadOnly set to 0.
        if (dt == null || dt.Rows.Count == 0)
        {
          SqlConns sql2 = new SqlConns();
          sql2.isReadOnly = 0;
          obj = null;
          try
          {
            obj = sql2.ExecProcedures(cmd);
          }
          catch (Exception)
          {

          }
          sql2.SqlClose();
          // If the fallback threw, obj is null and indexing it throws here. The outer catch
          // swallows that, and dt keeps the value from the first read.
          ds = (DataSet)obj[0];
        }
        dt = ds.Tables[0];
      }
      catch
      { }
      return dt;

    }

    /// <summary>
    /// 执行对数据库操作的SqlCommand语句的方法
    /// </summary>
    /// <param name="cmd">SqlCommand对象</param>
    /// <returns>bool对象</returns>
    private static bool returnValue(SqlCommand cmd)
    {
      int num = new SqlConn().sqlUpdate(cmd);
      // For example, 0 affected rows gives false, and 1 or more gives true.
      if (num < 1)
      {
        return false;
      }
      return true;
    }
  }
}
