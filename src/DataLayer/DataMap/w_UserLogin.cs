namespace Selnotec.login.DatasInfo.DataLayer.DataMap
{
    public class w_UserLogin
    {
        public const string __TableName = "w_UserLogin";

        #region 常量
        /// <summary>
        /// 用户编号
        /// </summary>
        public const string UserID = "UserID";

        /// <summary>
        /// 用户GUID
        /// </summary>
        public const string UserGUID = "UserGUID";

        /// <summary>
        /// 登录时间
        /// </summary>
        public const string LoginTime = "LoginTime";

        /// <summary>
        /// 最后访问时间
        /// </summary>
        public const string LastAccessTime = "LastAccessTime";

        /// <summary>
        /// 用户访问的IP
        /// </summary>
        public const string UserIP = "UserIP";
        #endregion
    }
}
