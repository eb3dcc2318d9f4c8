/*
 * Holds one login-session row read from a DataRow, with the session GUID and login time required
 * and the user ID, last access time and IP optional.
 */
using System;
using System.Data;
using Selnotec.login.DatasInfo.DataLayer.DataMap;
namespace Selnotec.login.DatasInfo.DataLayer.DataClasses
{
    public class w_UserLogin
    {
        ///<summary>        
        ///用户编号      
        ///</summary> 
        public int UserID; 

        /// <summary>
        /// w_用户登陆GUID
        /// </summary>
        public string UserGUID;

        /// <summary>
        /// w_登陆日期
        /// </summary>
        public DateTime LoginTime;

        /// <summary>
        /// w_最后访问日期
        /// </summary>
        public DateTime LastAccessTime;

        /// <summary>
        /// w_最后访问IP
        /// </summary>
        public string UserIP;

        public w_UserLogin()
        {
        }

        public w_UserLogin(DataRow dr)
        {
			// Optional columns holding DBNull are skipped, leaving UserID at 0, LastAccessTime at
			// DateTime.MinValue and UserIP null.
			if (!(dr["UserID"] is DBNull)) { UserID = Convert.ToInt32(dr["UserID"]); }
			UserGUID = Convert.ToString(dr["UserGUID"]);
			// LoginTime is read without a check, so a DBNull there throws.
			LoginTime = Convert.ToDateTime(dr["LoginTime"]);
			if (!(dr["LastAccessTime"] is DBNull)) { LastAccessTime = Convert.ToDateTime(dr["LastAccessTime"]); }
			if (!(dr["UserIP"] is DBNull)) { UserIP = Convert.ToString(dr["UserIP"]); }
        }
    }
}
