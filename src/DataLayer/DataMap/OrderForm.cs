using System;

namespace Selnotec.login.DatasInfo.DataLayer.DataMap
{
    /// <summary>
	/// OrderForm 的摘要说明。
	/// </summary>
    public class OrderForm
    {
        /// <summary>
        /// 数据表名
        /// </summary>
        public const string __TableName = "OrderForm";

        #region 属性说明
        /// <summary>
        /// 定单号 string
        /// </summary>
        public const string FormCode = "FormCode";
        /// <summary>
        /// 撷取字段：UserName,UserTrueName,UserType,Price,MoneyType,Addressee
        /// </summary>
        public const string UserID = "UserID";
        /// <summary>
        /// 撷取字段：UserTrueName,Price,Addressee,CountryID
        /// </summary>
        public const string UserName = "UserName";
        /// <summary>
        /// 撷取字段：UserName,Price,Addressee
        /// </summary>
        public const string UserTrueName = "UserTrueName";
        /// <summary>
        /// 撷取字段：UserName,Price,Addressee
        /// </summary>
        public const string UserType = "UserType";
        /// <summary>
        /// 币种 Int
        /// </summary>
        public const string MoneyType = "MoneyType";
        /// <summary>
        /// 商品总价 Money
        /// </summary>
        public const string Price = "Price";

        /// <summary>
        /// 已付金额 Money
        /// </summary>
        public const string PaidPrice = "PaidPrice";
        /// <summary>
        /// 收件人 string
        /// </summary>
        public const string Addressee = "Addressee";
        /// <summary>
        /// 撷取字段：[Country].CountryName
        /// </summary>
        public const string CountryID = "CountryID";
        /// <summary>
        /// 省份 string
        /// </summary>
        public const string Province = "Province";
        /// <summary>
        /// 城市 string
        /// </summary>
        public const string City = "City";
        /// <summary>
        /// 地区 string
        /// </summary>
        public const string Area = "Area";
        /// <summary>
        /// 地址 string
        /// </summary>
        public const string Address = "Address";
        /// <summary>
        /// 邮编 string
        /// </summary>
        public const string Postalcode = "Postalcode";
        /// <summary>
        /// 联系电话 string
        /// </summary>
        public const string Phone = "Phone";
        /// <summary>
        /// 手机 string
        /// </summary>
        public const string MobilePhone = "MobilePhone";
        /// <summary>
        /// 撷取字段：[Transfer].TransferName
        /// </summary>
        public const string TransferID = "TransferID";
        /// <summary>
        /// 送货方式 string
        /// </summary>
        public const string TransferWay = "TransferWay";
        /// <summary>
        /// 送货费 Money
        /// </summary>
        public const string TransferPrice = "TransferPrice";
        /// <summary>
        /// 包装附加价格 Money
        /// </summary>
        public const string AdditionalPrice = "AdditionalPrice";
        /// <summary>
        /// 送货前是否致电 string
        /// </summary>
        public const string CallBefore = "CallBefore";
        /// <summary>
        /// 订单接受时间 DateTime
        /// </summary>
        public const string ReceiveTime = "ReceiveTime";
        /// <summary>
        /// 提交时间 DateTime
        /// </summary>
        public const string PostTime = "PostTime";
        /// <summary>
        /// 修改时间 DateTime
        /// </summary>
        public const string UpdateTime = "UpdateTime";
        /// <summary>
        /// 发货(备货)时间 DateTime
        /// </summary>
        public const string DeliverTime = "DeliverTime";
        /// <summary>
        /// 完成时间 DateTime
        /// </summary>
        public const string FinishTime = "FinishTime";
        /// <summary>
        /// 订单状态 Int
        /// </summary>
        public const string Status = "Status";
        /// <summary>
        /// 是否开发票 Bit
        /// </summary>
        public const string NeedInvoice = "NeedInvoice";
        /// <summary>
        /// 发票抬头 string
        /// </summary>
        public const string InvoiceTitle = "InvoiceTitle";
        /// <summary>
        /// 发票类型 Int
        /// </summary>
        public const string InvoiceType = "InvoiceType";
        /// <summary>
        /// 系统发票号 Int
        /// </summary>
        public const string SysInvoiceNo = "SysInvoiceNo";
        /// <summary>
        /// 国税发票号 string
        /// </summary>
        public const string TaxInvoiceNo = "TaxInvoiceNo";
        /// <summary>
        /// 备注 string
        /// </summary>
        public const string Comment = "Comment";
        /// <summary>
        /// EMAIL string
        /// </summary>
        public const string Email = "Email";
        /// <summary>
        /// 撷取字段：[PaymentType].PaymentType
        /// </summary>
        public const string PaymentTypeID = "PaymentTypeID";
        /// <summary>
        /// 付款方式 string
        /// </summary>
        public const string PaymentType = "PaymentType";
        /// <summary>
        /// 是否包装
        /// </summary>
        public const string IsCasing = "IsCasing";
        /// <summary>
        /// 客户留言
        /// </summary>
        public const string Words = "Words";
        /// <summary>
        /// 订单类型 Int
        /// </summary>
        public const string FormType = "FormType";
        /// <summary>
        /// 客服编号
        /// </summary>
        public const string CSNo = "CSNo";
        /// <summary>
        /// 客服姓名
        /// </summary>
        public const string CSName = "CSName";
        /// <summary>
        /// 撷取字段：CS_Hourse.HouseName
        /// </summary>
        public const string HouseCode = "HouseCode";
        /// <summary>
        /// 撷取字段：[MediaInfo].MediaName
        /// </summary>
        public const string MediaCode = "MediaCode";
        /// <summary>
        /// 来源网站 Varchar
        /// </summary>
        public const string WebSource = "WebSource";
        /// <summary>
        /// 订单经过修改，则显示修改标识 bit
        /// </summary>
        public const string IsModify = "IsModify";
        /// <summary>
        /// 正在取消订单 Int
        /// </summary>
        public const string GotoCancel = "GotoCancel";
        /// <summary>
        /// 是否加急
        /// </summary>
        public const string IsUrgent = "IsUrgent";
        /// <summary>
        /// 是否售后订单
        /// </summary>
        public const string AfterSales = "AfterSales";
        /// <summary>
        /// 撷取字段：[Express_Company].Express_CompanyName
        /// </summary>
        public const string ExpressCompanyID = "ExpressCompanyID";
        /// <summary>
        /// 是否自动分單
        /// </summary>
        public const string IsDistribute = "IsDistribute";
        /// <summary>
        /// 来源子渠道
        /// </summary>
        public const string WebSourceSon_UserName = "WebSourceSon_UserName";
        /// <summary>
        /// 商家ID
        /// </summary>
        public const string WebSourceUserName = "WebSourceUserName";
        /// <summary>
        /// 是否新订单 0为新订单 1为商家升级的订单
        /// </summary>
        public const string IsNew = "IsNew";
        /// <summary>
        /// 保价金额 Money
        /// </summary>
        public const string PremiumPartPrice = "PremiumPartPrice";
        #endregion
    }
}
