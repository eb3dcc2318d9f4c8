/*
 * Copies one login-log row from a DataRow into public fields; the DataRow constructor reads every
 * column without checks, while the parameterless one leaves fields at their defaults.
 */
using System;
using System.Data;
using Selnotec.login.DatasInfo.DataLayer.DataMap;
namespace Selnotec.login.DatasInfo.DataLayer.DataClasses
{
    public class UserLoginLog
    {
        ///<summary>        
        ///编号      
        ///</summary> 
        public int ID; 

        ///<summary>        
        ///会员编号      
        ///</summary> 
        public int UserID; 

        ///<summary>        
        ///登陆时间      
        ///</summary> 
        public DateTime LoginTime; 

        ///<summary>        
        ///登陆IP      
        ///</summary> 
        public string LoginIP; 

        ///<summary>        
        ///会员类型（0注册会员，1员工会员）      
        ///</summary> 
        public int UserType;

        public UserLoginLog()
        {
        }

        /// <summary>
        /// No column is checked for DBNull: a null ID, UserID, UserType or LoginTime makes Convert
        /// throw instead of yielding a default.
        /// </summary>
        public UserLoginLog(DataRow dr)
        {
			ID = Convert.ToInt32(dr["ID"]);
			UserID = Convert.ToInt32(dr["UserID"]);
			LoginTime = Convert.ToDateTime(dr["LoginTime"]);
			LoginIP = Convert.ToString(dr["LoginIP"]);
			UserType = Convert.ToInt32(dr["UserType"]);
        }
    }
}
