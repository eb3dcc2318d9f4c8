/*
 * Holds one order row as plain public fields and fills them from an ADO.NET DataRow. The
 * parameterless constructor leaves every field at its default. The DataRow constructor reads each
 * column by name and converts it with the Convert class. Columns wrapped in a DBNull check keep
 * their field default when the database value is null; the rest are converted directly, so a null
 * there either throws or becomes an empty string, depending on the target type.
 */
using System;
using System.Data;

namespace Selnotec.login.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 实现OrderForm的数据实体类
    /// </summary>
    public class OrderForm
    {
        //订单编号
        public long FormCode;
        //前台账号ID
        public int UserID;
        //前台账号
        public string UserName;
        //前台账号真实姓名
        public string UserTrueName;
        //账户初始类型
        public int UserType;
        //货币类型
        public string MoneyType;
        //金额
        public double Price;
        //已付金额
        public double PaidPrice;
        //收货人
        public string Addressee;
        //国家
        public string CountryID;
        //省份
        public string Province;
        //城市
        public string City;
        //地区
        public string Area;
        //收货地址
        public string Address;
        //邮编
        public string Postalcode;
        //收货人电话
        public string Phone;
        //收货人手机
        public string MobilePhone;
        //配送方式ID
        public string TransferID;
        //快递方式
        public string TransferWay;
        //配送金额
        public double TransferPrice;
        //附加费用
        public double AdditionalPrice;
        //送货前致电
        public int CallBefore;

        //期望配送时间
        public string ReceiveTime;

        //订单生成时间
        public DateTime PostTime;
        //最后修改时间
        public DateTime UpdateTime;
        //发货时间
        public DateTime DeliverTime;
        //完成时间
        public DateTime FinishTime;
        //订单状态
        public int Status;
        //是否需要发票
        public int NeedInvoice;
        //发票抬头
        public string InvoiceTitle;
        //发票类型
        public string InvoiceType;
        //系统发票号
        public string SysInvoiceNo;
        //税票号
        public string TaxInvoiceNo;
        //客户备注
        public string Comment;
        //邮箱
        public string Email;
        //付款方式
        public string PaymentTypeID;
        //付款方式名称
        public string PaymentType;
        //是否套餐
        public int IsCasing;
        //留言
        public string Words;
        //订单类型(1为前台，2为后台，3呼叫中心)
        public int FormType;
        //呼叫中心录单客服工号
        public string CSNo;
        //呼叫中心录单客服姓名
        public string CSName;
        //地点代码
        public string HouseCode;
        public string MediaCode;
        //订单来源地
        public int WebSource;
        //订单是否修改
        public int IsModify;
        //订单是否已经申请过取消单
        public int GotoCancel;
        //是否为加急订单
        public int IsUrgent;
        //是否走售后服务流程
        public int AfterSales;

        //快递公司编号 0->为外请 1->为顺丰 20->为中通
        public int ExpressCompanyID;
        //是否分销订单 0->非分销用户的订单 1->分销用户的订单
        public int IsDistribute;

        //二级域名帐户
        public string WebSourceSon_UserName;
        
        //三级域名帐户
        public string WebSourceUserName;

        /// <summary>
        /// Defaults to 1 rather than 0, because the field initializer runs before either
        /// constructor body: both a parameterless-built order and a row whose IsNew is DBNull end
        /// up with 1.
        /// </summary>
        public int IsNew = 1;
		//保险服务费用[PremiumPartPolicySalesCharge]
        public double PremiumPartPrice;

        /// <summary>
        /// Leaves strings null, numbers zero, dates at DateTime.MinValue and IsNew at 1 for callers
        /// that set the fields themselves.
        /// </summary>
        public OrderForm() { }

        /// <summary>
        /// The row must contain every column named below, even the ones that are allowed to be
        /// null, because indexing a DataRow by an unknown column name throws. A failed conversion
        /// aborts construction.
        /// </summary>
        public OrderForm(DataRow dr)
        {
            FormCode = Convert.ToInt64(dr["FormCode"]);
            UserID = Convert.ToInt32(dr["UserID"]);
            UserName = Convert.ToString(dr["UserName"]);
            // A guarded string stays null when the column is null. An unguarded one such as
            // UserName goes through Convert.ToString, which turns DBNull into an empty string, so
            // code testing for null must know which kind a field is.
            if (!(dr["UserTrueName"] is DBNull))
            {
                UserTrueName = Convert.ToString(dr["UserTrueName"]);
            }

            if (!(dr["UserType"] is DBNull))
            {
                this.UserType = Convert.ToInt32(dr["UserType"]);
            }

            // A null MoneyType becomes an empty string, while a null Price or PaidPrice throws.
            MoneyType = Convert.ToString(dr["MoneyType"]);
            Price = Convert.ToDouble(dr["Price"]);
            PaidPrice = Convert.ToDouble(dr["PaidPrice"]);
            this.Addressee = Convert.ToString(dr["Addressee"]);
            CountryID = Convert.ToString(dr["CountryID"]);
            Province = Convert.ToString(dr["Province"]);
            City = Convert.ToString(dr["City"]);
            Area = Convert.ToString(dr["Area"]);
            Address = Convert.ToString(dr["Address"]);
            Postalcode = Convert.ToString(dr["Postalcode"]);
            if (!(dr["Phone"] is DBNull))
            {
                Phone = Convert.ToString(dr["Phone"]);
            }

            if (!(dr["MobilePhone"] is DBNull))
            {
                MobilePhone = Convert.ToString(dr["MobilePhone"]);
            }

            TransferID = Convert.ToString(dr["TransferID"]);
            TransferWay = Convert.ToString(dr["TransferWay"]);
            TransferPrice = Convert.ToDouble(dr["TransferPrice"]);
            AdditionalPrice = Convert.ToDouble(dr["AdditionalPrice"]);

            CallBefore = Convert.ToInt32(dr["CallBefore"]);
            ReceiveTime = Convert.ToString(dr["ReceiveTime"]);
            PostTime = Convert.ToDateTime(dr["PostTime"]);

            // When UpdateTime, DeliverTime or FinishTime is DBNull the field stays
            // DateTime.MinValue; for example, a row with DeliverTime null gives DeliverTime equal
            // to DateTime.MinValue while PostTime, which has no guard, must hold a real time.
            if (!(dr["UpdateTime"] is DBNull))
            {
                UpdateTime = Convert.ToDateTime(dr["UpdateTime"]);
            }

            if (!(dr["DeliverTime"] is DBNull))
            {
                DeliverTime = Convert.ToDateTime(dr["DeliverTime"]);
            }

            if (!(dr["FinishTime"] is DBNull))
            {
                FinishTime = Convert.ToDateTime(dr["FinishTime"]);
            }

            // Status, NeedInvoice and FormType are copied as raw integers with no range check, so
            // any stored code passes through.
            Status = Convert.ToInt32(dr["Status"]);
            NeedInvoice = Convert.ToInt32(dr["NeedInvoice"]);
            // Invoice details are read as optional on their own; this constructor does not tie
            // them to the NeedInvoice flag.
            if (!(dr["InvoiceTitle"] is DBNull))
                InvoiceTitle = Convert.ToString(dr["InvoiceTitle"]);
            if (!(dr["InvoiceType"] is DBNull))
                InvoiceType = Convert.ToString(dr["InvoiceType"]);
            if (!(dr["SysInvoiceNo"] is DBNull))
                SysInvoiceNo = Convert.ToString(dr["SysInvoiceNo"]);
            if (!(dr["TaxInvoiceNo"] is DBNull))
                TaxInvoiceNo = Convert.ToString(dr["TaxInvoiceNo"]);
            if (!(dr["Comment"] is DBNull))
                Comment = Convert.ToString(dr["Comment"]);
            if (!(dr["Email"] is DBNull))
                Email = Convert.ToString(dr["Email"]);
            // Both payment fields are unguarded strings, so a null in either yields an empty
            // string.
            PaymentTypeID = Convert.ToString(dr["PaymentTypeID"]);
            PaymentType = Convert.ToString(dr["PaymentType"]);

            IsCasing = Convert.ToInt32(dr["IsCasing"]);
            if (!(dr["Words"] is DBNull))
                Words = Convert.ToString(dr["Words"]);
            FormType = Convert.ToInt32(dr["FormType"]);
            if (!(dr["CSNo"] is DBNull))
            {
                CSNo = Convert.ToString(dr["CSNo"]);
            }

            if (!(dr["CSName"] is DBNull))
            {
                CSName = Convert.ToString(dr["CSName"]);
            }
            // HouseCode is unguarded while MediaCode is guarded, so a missing HouseCode arrives as
            // an empty string but a missing MediaCode as null.
            HouseCode = Convert.ToString(dr["HouseCode"]);
            if (!(dr["MediaCode"] is DBNull))
            {
                MediaCode = Convert.ToString(dr["MediaCode"]);
            }
            // WebSource stays 0 when DBNull, which cannot be told apart from a stored 0.
            if (!(dr["WebSource"] is DBNull))
            {
                WebSource = Convert.ToInt32(dr["WebSource"]);
            }
            IsModify = Convert.ToInt32(dr["IsModify"]);
            GotoCancel = Convert.ToInt32(dr["GotoCancel"]);
            IsUrgent = Convert.ToInt32(dr["IsUrgent"]);

            AfterSales = Convert.ToInt32(dr["AfterSales"]);

            if (!(dr["ExpressCompanyID"] is DBNull))
            {
                ExpressCompanyID = Convert.ToInt32(dr["ExpressCompanyID"]);
            }

            if (!(dr["IsDistribute"] is DBNull))
            {
                IsDistribute = Convert.ToInt32(dr["IsDistribute"]);
            }

            if (!(dr["WebSourceSon_UserName"] is DBNull))
            {
                WebSourceSon_UserName = Convert.ToString(dr["WebSourceSon_UserName"]);
            }

            if (!(dr["WebSourceUserName"] is DBNull))
            {
                WebSourceUserName = Convert.ToString(dr["WebSourceUserName"]);
            }
            // A stored value, including 0, overrides the initializer; only DBNull leaves it at 1.
            if (!(dr["IsNew"] is DBNull))
            {
                IsNew = Convert.ToInt32(dr["IsNew"]);
            }
            // PremiumPartPrice stays 0.0 when DBNull, so a missing charge reads as zero.
            if (!(dr["PremiumPartPrice"] is DBNull))
            {
                PremiumPartPrice = Convert.ToDouble(dr["PremiumPartPrice"]);
            }
        }

    }
}
