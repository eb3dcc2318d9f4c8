namespace Selnotec.login.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// 说明: 收货人地址表映射类
    /// 日期: 2007-04-22
    /// </summary>
    public class Addressee
    {
        /// <summary>
        /// 数据库表名称
        /// </summary>
        public const string __TableName = "Addressee";

        /// <summary>
        /// AddresseeID
        /// </summary>
        public const string AddresseeID = "AddresseeID";
        /// <summary>
        /// 用户ID
        /// </summary>
        public const string UserID = "UserID";
        /// <summary>
        /// 收货人姓名
        /// </summary>
        public const string Addressee_ = "Addressee";
        /// <summary>
        /// 省份
        /// </summary>
        public const string Province = "Province";
        /// <summary>
        /// 城市
        /// </summary>
        public const string City = "City";
        /// <summary>
        /// 地区
        /// </summary>
        public const string Area = "Area";
        /// <summary>
        /// 详细地址
        /// </summary>
        public const string Address = "Address";
        /// <summary>
        /// 邮编
        /// </summary>
        public const string Postalcode = "Postalcode";
        /// <summary>
        /// 电话
        /// </summary>
        public const string Phone = "Phone";
        /// <summary>
        /// 手机
        /// </summary>
        public const string MobilePhone = "MobilePhone";
        /// <summary>
        /// Email
        /// </summary>
        public const string Email = "Email";
        /// <summary>
        /// IM
        /// </summary>
        public const string IM = "IM";

    }
}
