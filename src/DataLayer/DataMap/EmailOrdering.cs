namespace Selnotec.login.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// Email图片订货的收件人信息
    /// </summary>
    public class EmailOrdering
    {
        public const string __TableName = "EmailOrdering";
        #region 常量
        /// <summary>
        /// 编号
        /// </summary>
        public const string ID = "ID";
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public const string UserName = "UserName";
        /// <summary>
        /// 省名称
        /// </summary>
        public const string Province = "Province";
        /// <summary>
        /// 市名称
        /// </summary>
        public const string City = "City";
        /// <summary>
        /// 区域名称
        /// </summary>
        public const string Area = "Area";
        /// <summary>
        /// 地址
        /// </summary>
        public const string Address = "Address";
        /// <summary>
        /// 邮编
        /// </summary>
        public const string Postalcode = "Postalcode";
        /// <summary>
        /// 电话号码
        /// </summary>
        public const string Phone = "Phone";
        /// <summary>
        /// 手机号码
        /// </summary>
        public const string MobilePhone = "MobilePhone";
        /// <summary>
        /// 添加时间
        /// </summary>
        public const string AddTime = "AddTime";
        #endregion
    }
}
