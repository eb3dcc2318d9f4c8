namespace Selnotec.login.DatasInfo.DataLayer.DataMap
{
    public class UserLoginLog
    {
        public const string __TableName = "UserLoginLog";

        #region 常量
        /// <summary>
        /// ID
        /// </summary>
        public const string ID = "ID";

        /// <summary>
        /// UserID
        /// </summary>
        public const string UserID = "UserID";

        /// <summary>
        /// 登录时间
        /// </summary>
        public const string LoginTime = "LoginTime";

        /// <summary>
        /// 登录IP
        /// </summary>
        public const string LoginIP = "LoginIP";

        /// <summary>
        /// UserType
        /// </summary>
        public const string UserType = "UserType";
        #endregion
    }
}
