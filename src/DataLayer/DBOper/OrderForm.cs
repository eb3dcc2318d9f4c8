/*
 * Reads and writes rows of the OrderForm table in SQL Server for the order data class. Paged reads
 * hand their arguments to Pagination_Currencys inside a parameter model and copy the total count
 * back through a ref argument. Plain reads, raw-text updates and deletes splice caller-supplied
 * SET and WHERE fragments into statement text that is run through SqlConn. The object-based Insert
 * and Update methods build their column lists field by field, sending a text field only when it is
 * non-null and, for Insert, a time only when it is past a cutoff. Insert pairs its column list
 * with ParameterElse, so the two must name the same columns under the same conditions, while
 * Update adds its own parameters as it goes.
 */
using System;
using System.Data;

using System.Data.SqlClient;

using Selnotec.PMethod.Sql;

namespace Selnotec.login.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// A stateless set of static methods: no fields are kept, and each call builds its own command
    /// and a new SqlConn. Inside this class the simple name OrderForm resolves to the class itself,
    /// so the row object is always named through its full DataClasses namespace.
    /// </summary>
    public class OrderForm
    {
        /// <summary>
        /// 分页
        /// ◎参数 TableName 表
        /// ◎参数 PKName 表主键
        /// ◎参数 Fields 所要读取字段
        /// ◎参数 sqlWhere 查询条件
        /// ◎参数 sqlSort 排序
        /// ◎参数 IndexPage 第几页
        /// ◎参数 PageSize 页大小
        /// ◎参数 RecordCount 总记录数
        /// </summary>
        /// <returns></returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // The arguments reach Pagination_Currencys only through this model. TableName, Fields,
            // PKName, sqlWhere and sqlSort are passed on as text with no checks here, so they must
            // already be valid names and fragments for the target table.
            Selnotec.SqlProc.Parameter.Pagination_Currency Pagination_Currency_model = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            Pagination_Currency_model.TableName = TableName;
            Pagination_Currency_model.Fields = Fields;
            Pagination_Currency_model.PKName = PKName;
            Pagination_Currency_model.sqlWhere = sqlWhere;
            Pagination_Currency_model.sqlSort = sqlSort;
            Pagination_Currency_model.IndexPage = IndexPage;
            Pagination_Currency_model.PageSize = PageSize;
            // The caller's incoming RecordCount is handed in as well, so the executor starts from
            // the caller's number rather than from zero.
            Pagination_Currency_model.RecordCount = RecordCount;

            // The returned page comes straight from the executor. This method neither checks nor
            // reshapes it, so an empty table, or a null, reaches the caller unchanged.
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(Pagination_Currency_model);

            // The count is read back only after the call, because only then can the model hold the
            // executor's total. For example, a caller passing 0 whose query the executor counts as
            // 137 rows ends with RecordCount 137. If the executor leaves the field alone, the
            // caller simply gets its own value back.
            RecordCount = Pagination_Currency_model.RecordCount;
            return dt;
        }


        /// <summary>
        /// Same flow as the overload above, but with the table fixed to OrderForm, so PKName,
        /// Fields, sqlWhere and sqlSort must refer to OrderForm columns.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Selnotec.SqlProc.Parameter.Pagination_Currency Pagination_Currency_model = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            // This assignment is the only difference from the general overload. The two bodies
            // repeat every other step, so a change to one needs the same change in the other.
            Pagination_Currency_model.TableName = "OrderForm";
            Pagination_Currency_model.Fields = Fields;
            Pagination_Currency_model.PKName = PKName;
            Pagination_Currency_model.sqlWhere = sqlWhere;
            Pagination_Currency_model.sqlSort = sqlSort;
            Pagination_Currency_model.IndexPage = IndexPage;
            Pagination_Currency_model.PageSize = PageSize;
            Pagination_Currency_model.RecordCount = RecordCount;

            // The model still holds the caller's RecordCount when it goes in; the value is read
            // back on the line after the call.
            DataTable dt = Selnotec.SqlProc.Exec.Pagination_Currencys(Pagination_Currency_model);

            RecordCount = Pagination_Currency_model.RecordCount;
            return dt;
        }


        /// <summary>
        /// A shortcut that pages over all OrderForm columns keyed by FormCode, leaving only the
        /// filter, the sort and the paging to the caller.
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Seven arguments ending in a ref int select the overload that fixes TableName to
            // OrderForm. This call therefore runs with PKName FormCode and Fields *, and the
            // updated count flows back through the same ref chain to this caller.
            return Select_("FormCode", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }


        /// <summary>
        /// Pages the whole table with no filter and no sort text. Both are sent as empty strings,
        /// and what an empty sort means is decided inside the executor.
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Routes through the filtered overload, which in turn reaches the fixed-table
            // overload, so the count passes through two ref hops before it returns here.
            return Select_("FormCode", "*", "", "", IndexPage, PageSize, ref RecordCount);

        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="sqlWhere">条件语句</param>
        /// <param name="Sort">排序</param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // The table created here is replaced by the result of sqlExecute, so only the returned
            // reference matters.
            DataTable dt = new DataTable();
            // The (nolock) table hint lets SQL Server read without taking shared locks, so results
            // may include changes from transactions that have not committed.
            string sql = "SELECT * FROM OrderForm (nolock) ";
            
            // Only the empty string skips the clause. Any other text is appended verbatim after
            // WHERE, so it must be a complete condition such as Status=1.
            if (sqlWhere != "")
            {
                sql = sql + " WHERE " + sqlWhere;
            }
            // Sorting follows the same rule. Select("Status=1", "PostTime desc") produces SELECT *
            // FROM OrderForm (nolock)  WHERE Status=1 Order by PostTime desc, while Select("", "")
            // leaves just the select with its hint.
            if (Sort != "")
            {
                sql = sql + " Order by " + Sort;
            }
            // A new SqlConn is made for each call. The finished text goes to sqlExecute, and its
            // DataTable is returned as is.
            SqlConn conn = new SqlConn();
            dt = conn.sqlExecute(sql);
            return dt;
        }


        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="sqlWhere">条件语句</param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere)
        {
            // Delegates with an empty sort. With no ORDER BY, SQL Server guarantees no row order.
            return Select(sqlWhere, "");
        }


        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        public static DataTable Select()
        {
            // With both fragments empty, this returns every row of OrderForm, read under the
            // nolock hint and in no fixed order.
            return Select("", "");
        }


        /// <summary>
        /// 增加新记录
        /// </summary>
        /// <returns></returns>
        public static bool Insert(Selnotec.login.DatasInfo.DataLayer.DataClasses.OrderForm orderform_obj)
        {
            // Starts as true, and only the catch around execution turns it false. Anything thrown
            // while the statement is being built, for example by a null orderform_obj, happens
            // outside the try and reaches the caller as an exception.
            bool return_b = true;
            // Base of the statement. The column list and the value list are appended after it,
            // each wrapped in parentheses, once every column has been decided.
            string return_sqlstring = "Insert Into OrderForm ";
            // The two builders grow in lockstep. Every column added to return_sqlstring_fileds
            // gets a placeholder of the same name with an @ prefix in return_sqlstring_values,
            // which keeps columns and values aligned position by position.
            string return_sqlstring_fileds = "";
            string return_sqlstring_values = "";

            #region Insert 语句
            // Every block follows the same comma rule: if the list is still empty the name is
            // assigned, otherwise a comma and the name are appended. On this first block the list
            // is always empty, so FormCode always comes first, with no leading comma.
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",FormCode";
                return_sqlstring_values += ",@FormCode";
            }
            else
            {
                return_sqlstring_fileds = "FormCode";
                return_sqlstring_values = "@FormCode";
            }
            // UserID is added with no check, as is every column whose block has no surrounding if;
            // ParameterElse adds their parameters just as unconditionally.
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",UserID";
                return_sqlstring_values += ",@UserID";
            }
            else
            {
                return_sqlstring_fileds = "UserID";
                return_sqlstring_values = "@UserID";
            }
            // UserName enters the column list only when it is non-null. ParameterElse applies the
            // same null test, and that is what keeps each @UserName placeholder bound. If one test
            // changed without the other, the statement would refer to a parameter that was never
            // added, and SQL Server would reject it.
            if (orderform_obj.UserName != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",UserName";
                    return_sqlstring_values += ",@UserName";
                }
                else
                {
                    return_sqlstring_fileds = "UserName";
                    return_sqlstring_values = "@UserName";
                }
            }
            // A null UserTrueName leaves the column out of the statement entirely, so the new row
            // gets whatever the table itself supplies for it, rather than a value sent from here.
            if (orderform_obj.UserTrueName != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",UserTrueName";
                    return_sqlstring_values += ",@UserTrueName";
                }
                else
                {
                    return_sqlstring_fileds = "UserTrueName";
                    return_sqlstring_values = "@UserTrueName";
                }
            }
            // UserType is always listed, so whatever the row object holds at this moment is
            // written, whether or not the caller ever assigned it.
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",UserType";
                return_sqlstring_values += ",@UserType";
            }
            else
            {
                return_sqlstring_fileds = "UserType";
                return_sqlstring_values = "@UserType";
            }
            // Like the other optional text fields, MoneyType is tested only for null. An empty
            // string is not null, so it is still inserted as an empty value.
            if (orderform_obj.MoneyType != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",MoneyType";
                    return_sqlstring_values += ",@MoneyType";
                }
                else
                {
                    return_sqlstring_fileds = "MoneyType";
                    return_sqlstring_values = "@MoneyType";
                }
            }
            // Price and PaidPrice are always inserted; ParameterElse types both as Decimal.
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",Price";
                return_sqlstring_values += ",@Price";
            }
            else
            {
                return_sqlstring_fileds = "Price";
                return_sqlstring_values = "@Price";
            }
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",PaidPrice";
                return_sqlstring_values += ",@PaidPrice";
            }
            else
            {
                return_sqlstring_fileds = "PaidPrice";
                return_sqlstring_values = "@PaidPrice";
            }
            // The recipient and address group, from Addressee through MobilePhone, follows one
            // pattern: each column appears only when its property is non-null, and the order here
            // is the order in the final list. For example, with only Addressee and City set, this
            // group adds ,Addressee,City to the columns and ,@Addressee,@City to the values.
            if (orderform_obj.Addressee != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",Addressee";
                    return_sqlstring_values += ",@Addressee";
                }
                else
                {
                    return_sqlstring_fileds = "Addressee";
                    return_sqlstring_values = "@Addressee";
                }
            }
            // CountryID is checked for null here, and ParameterElse sends it as fixed-length Char
            // rather than NVarChar.
            if (orderform_obj.CountryID != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",CountryID";
                    return_sqlstring_values += ",@CountryID";
                }
                else
                {
                    return_sqlstring_fileds = "CountryID";
                    return_sqlstring_values = "@CountryID";
                }
            }
            if (orderform_obj.Province != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",Province";
                    return_sqlstring_values += ",@Province";
                }
                else
                {
                    return_sqlstring_fileds = "Province";
                    return_sqlstring_values = "@Province";
                }
            }
            if (orderform_obj.City != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",City";
                    return_sqlstring_values += ",@City";
                }
                else
                {
                    return_sqlstring_fileds = "City";
                    return_sqlstring_values = "@City";
                }
            }
            if (orderform_obj.Area != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",Area";
                    return_sqlstring_values += ",@Area";
                }
                else
                {
                    return_sqlstring_fileds = "Area";
                    return_sqlstring_values = "@Area";
                }
            }
            if (orderform_obj.Address != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",Address";
                    return_sqlstring_values += ",@Address";
                }
                else
                {
                    return_sqlstring_fileds = "Address";
                    return_sqlstring_values = "@Address";
                }
            }
            if (orderform_obj.Postalcode != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",Postalcode";
                    return_sqlstring_values += ",@Postalcode";
                }
                else
                {
                    return_sqlstring_fileds = "Postalcode";
                    return_sqlstring_values = "@Postalcode";
                }
            }
            if (orderform_obj.Phone != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",Phone";
                    return_sqlstring_values += ",@Phone";
                }
                else
                {
                    return_sqlstring_fileds = "Phone";
                    return_sqlstring_values = "@Phone";
                }
            }
            if (orderform_obj.MobilePhone != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",MobilePhone";
                    return_sqlstring_values += ",@MobilePhone";
                }
                else
                {
                    return_sqlstring_fileds = "MobilePhone";
                    return_sqlstring_values = "@MobilePhone";
                }
            }
            // TransferID and TransferWay are independent of each other: either may be present
            // without the other, each under its own null test.
            if (orderform_obj.TransferID != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",TransferID";
                    return_sqlstring_values += ",@TransferID";
                }
                else
                {
                    return_sqlstring_fileds = "TransferID";
                    return_sqlstring_values = "@TransferID";
                }
            }
            if (orderform_obj.TransferWay != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",TransferWay";
                    return_sqlstring_values += ",@TransferWay";
                }
                else
                {
                    return_sqlstring_fileds = "TransferWay";
                    return_sqlstring_values = "@TransferWay";
                }
            }
            // TransferPrice, AdditionalPrice and CallBefore are always part of the insert.
            // ParameterElse sends the two prices as Decimal and CallBefore as Bit.
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",TransferPrice";
                return_sqlstring_values += ",@TransferPrice";
            }
            else
            {
                return_sqlstring_fileds = "TransferPrice";
                return_sqlstring_values = "@TransferPrice";
            }
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",AdditionalPrice";
                return_sqlstring_values += ",@AdditionalPrice";
            }
            else
            {
                return_sqlstring_fileds = "AdditionalPrice";
                return_sqlstring_values = "@AdditionalPrice";
            }
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",CallBefore";
                return_sqlstring_values += ",@CallBefore";
            }
            else
            {
                return_sqlstring_fileds = "CallBefore";
                return_sqlstring_values = "@CallBefore";
            }
            // ReceiveTime is tested for null, not against the time cutoff used by the four times
            // below, and ParameterElse sends it as NVarChar text.
            if (orderform_obj.ReceiveTime != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",ReceiveTime";
                    return_sqlstring_values += ",@ReceiveTime";
                }
                else
                {
                    return_sqlstring_fileds = "ReceiveTime";
                    return_sqlstring_values = "@ReceiveTime";
                }
            }
            // PostTime is inserted only when it is later than the cutoff. The cutoff is one day
            // after the earliest value that SQL Server's datetime type accepts, so a DateTime left
            // at DateTime.MinValue fails the test and the column is omitted. ParameterElse uses
            // the same cutoff, written as a base date plus one day.
            if (orderform_obj.PostTime > new DateTime(1753, 1, 2))
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",PostTime";
                    return_sqlstring_values += ",@PostTime";
                }
                else
                {
                    return_sqlstring_fileds = "PostTime";
                    return_sqlstring_values = "@PostTime";
                }
            }
            // UpdateTime, DeliverTime and FinishTime each apply the same cutoff rule on their own.
            // A row object with only PostTime past the cutoff inserts PostTime alone from this
            // group of four.
            if (orderform_obj.UpdateTime > new DateTime(1753, 1, 2))
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",UpdateTime";
                    return_sqlstring_values += ",@UpdateTime";
                }
                else
                {
                    return_sqlstring_fileds = "UpdateTime";
                    return_sqlstring_values = "@UpdateTime";
                }
            }
            if (orderform_obj.DeliverTime > new DateTime(1753, 1, 2))
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",DeliverTime";
                    return_sqlstring_values += ",@DeliverTime";
                }
                else
                {
                    return_sqlstring_fileds = "DeliverTime";
                    return_sqlstring_values = "@DeliverTime";
                }
            }
            if (orderform_obj.FinishTime > new DateTime(1753, 1, 2))
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",FinishTime";
                    return_sqlstring_values += ",@FinishTime";
                }
                else
                {
                    return_sqlstring_fileds = "FinishTime";
                    return_sqlstring_values = "@FinishTime";
                }
            }
            // Status and NeedInvoice are inserted unconditionally; ParameterElse types them as Int
            // and Bit.
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",Status";
                return_sqlstring_values += ",@Status";
            }
            else
            {
                return_sqlstring_fileds = "Status";
                return_sqlstring_values = "@Status";
            }
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",NeedInvoice";
                return_sqlstring_values += ",@NeedInvoice";
            }
            else
            {
                return_sqlstring_fileds = "NeedInvoice";
                return_sqlstring_values = "@NeedInvoice";
            }
            // Each of the four invoice columns is optional on its own. Nothing here ties them to
            // NeedInvoice, so a row with NeedInvoice set can still leave out every one of them.
            if (orderform_obj.InvoiceTitle != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",InvoiceTitle";
                    return_sqlstring_values += ",@InvoiceTitle";
                }
                else
                {
                    return_sqlstring_fileds = "InvoiceTitle";
                    return_sqlstring_values = "@InvoiceTitle";
                }
            }
            if (orderform_obj.InvoiceType != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",InvoiceType";
                    return_sqlstring_values += ",@InvoiceType";
                }
                else
                {
                    return_sqlstring_fileds = "InvoiceType";
                    return_sqlstring_values = "@InvoiceType";
                }
            }
            if (orderform_obj.SysInvoiceNo != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",SysInvoiceNo";
                    return_sqlstring_values += ",@SysInvoiceNo";
                }
                else
                {
                    return_sqlstring_fileds = "SysInvoiceNo";
                    return_sqlstring_values = "@SysInvoiceNo";
                }
            }
            if (orderform_obj.TaxInvoiceNo != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",TaxInvoiceNo";
                    return_sqlstring_values += ",@TaxInvoiceNo";
                }
                else
                {
                    return_sqlstring_fileds = "TaxInvoiceNo";
                    return_sqlstring_values = "@TaxInvoiceNo";
                }
            }
            // Comment and Email follow the plain null rule: each is listed only when set, and an
            // empty string still counts as set.
            if (orderform_obj.Comment != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",Comment";
                    return_sqlstring_values += ",@Comment";
                }
                else
                {
                    return_sqlstring_fileds = "Comment";
                    return_sqlstring_values = "@Comment";
                }
            }
            if (orderform_obj.Email != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",Email";
                    return_sqlstring_values += ",@Email";
                }
                else
                {
                    return_sqlstring_fileds = "Email";
                    return_sqlstring_values = "@Email";
                }
            }
            // PaymentTypeID and PaymentType are checked separately. ParameterElse sends the ID as
            // Char and PaymentType as NVarChar.
            if (orderform_obj.PaymentTypeID != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",PaymentTypeID";
                    return_sqlstring_values += ",@PaymentTypeID";
                }
                else
                {
                    return_sqlstring_fileds = "PaymentTypeID";
                    return_sqlstring_values = "@PaymentTypeID";
                }
            }
            if (orderform_obj.PaymentType != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",PaymentType";
                    return_sqlstring_values += ",@PaymentType";
                }
                else
                {
                    return_sqlstring_fileds = "PaymentType";
                    return_sqlstring_values = "@PaymentType";
                }
            }
            // IsCasing is always inserted and is sent as Bit.
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",IsCasing";
                return_sqlstring_values += ",@IsCasing";
            }
            else
            {
                return_sqlstring_fileds = "IsCasing";
                return_sqlstring_values = "@IsCasing";
            }
            // Where a column sits in the list matters only between the two builders, which are
            // always updated together. Parameters are bound by name, so ParameterElse may add them
            // in any order, as long as every listed name exists.
            if (orderform_obj.Words != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",Words";
                    return_sqlstring_values += ",@Words";
                }
                else
                {
                    return_sqlstring_fileds = "Words";
                    return_sqlstring_values = "@Words";
                }
            }

            // FormType is always inserted; ParameterElse types it as TinyInt.
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",FormType";
                return_sqlstring_values += ",@FormType";
            }
            else
            {
                return_sqlstring_fileds = "FormType";
                return_sqlstring_values = "@FormType";
            }

            // CSNo, CSName, HouseCode and MediaCode are all optional. ParameterElse sends CSNo and
            // HouseCode as VarChar and the other two as NVarChar.
            if (orderform_obj.CSNo != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",CSNo";
                    return_sqlstring_values += ",@CSNo";
                }
                else
                {
                    return_sqlstring_fileds = "CSNo";
                    return_sqlstring_values = "@CSNo";
                }
            }
            if (orderform_obj.CSName != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",CSName";
                    return_sqlstring_values += ",@CSName";
                }
                else
                {
                    return_sqlstring_fileds = "CSName";
                    return_sqlstring_values = "@CSName";
                }
            }
            if (orderform_obj.HouseCode != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",HouseCode";
                    return_sqlstring_values += ",@HouseCode";
                }
                else
                {
                    return_sqlstring_fileds = "HouseCode";
                    return_sqlstring_values = "@HouseCode";
                }
            }
            if (orderform_obj.MediaCode != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",MediaCode";
                    return_sqlstring_values += ",@MediaCode";
                }
                else
                {
                    return_sqlstring_fileds = "MediaCode";
                    return_sqlstring_values = "@MediaCode";
                }
            }
            // Every column from WebSource through IsDistribute is always inserted. ParameterElse
            // sends WebSource, AfterSales, ExpressCompanyID and IsDistribute as Int, and IsModify,
            // GotoCancel and IsUrgent as Bit.
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",WebSource";
                return_sqlstring_values += ",@WebSource";
            }
            else
            {
                return_sqlstring_fileds = "WebSource";
                return_sqlstring_values = "@WebSource";
            }

            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",IsModify";
                return_sqlstring_values += ",@IsModify";
            }
            else
            {
                return_sqlstring_fileds = "IsModify";
                return_sqlstring_values = "@IsModify";
            }

            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",GotoCancel";
                return_sqlstring_values += ",@GotoCancel";
            }
            else
            {
                return_sqlstring_fileds = "GotoCancel";
                return_sqlstring_values = "@GotoCancel";
            }

            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",IsUrgent";
                return_sqlstring_values += ",@IsUrgent";
            }
            else
            {
                return_sqlstring_fileds = "IsUrgent";
                return_sqlstring_values = "@IsUrgent";
            }

            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",AfterSales";
                return_sqlstring_values += ",@AfterSales";
            }
            else
            {
                return_sqlstring_fileds = "AfterSales";
                return_sqlstring_values = "@AfterSales";
            }

            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",ExpressCompanyID";
                return_sqlstring_values += ",@ExpressCompanyID";
            }
            else
            {
                return_sqlstring_fileds = "ExpressCompanyID";
                return_sqlstring_values = "@ExpressCompanyID";
            }
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",IsDistribute";
                return_sqlstring_values += ",@IsDistribute";
            }
            else
            {
                return_sqlstring_fileds = "IsDistribute";
                return_sqlstring_values = "@IsDistribute";
            }
            // The two web-source user names are optional and do not depend on WebSource, which is
            // always present.
            if (orderform_obj.WebSourceSon_UserName != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",WebSourceSon_UserName";
                    return_sqlstring_values += ",@WebSourceSon_UserName";
                }
                else
                {
                    return_sqlstring_fileds = "WebSourceSon_UserName";
                    return_sqlstring_values = "@WebSourceSon_UserName";
                }
            }

            if (orderform_obj.WebSourceUserName != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",WebSourceUserName";
                    return_sqlstring_values += ",@WebSourceUserName";
                }
                else
                {
                    return_sqlstring_fileds = "WebSourceUserName";
                    return_sqlstring_values = "@WebSourceUserName";
                }
            }

            // IsNew and PremiumPartPrice close the list unconditionally. With FormCode always
            // first and these always last, the column list is never empty and never starts or ends
            // with a comma.
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",IsNew";
                return_sqlstring_values += ",@IsNew";
            }
            else
            {
                return_sqlstring_fileds = "IsNew";
                return_sqlstring_values = "@IsNew";
            }

            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",PremiumPartPrice";
                return_sqlstring_values += ",@PremiumPartPrice";
            }
            else
            {
                return_sqlstring_fileds = "PremiumPartPrice";
                return_sqlstring_values = "@PremiumPartPrice";
            }

            // With only the mandatory columns, the result reads Insert Into OrderForm
            // (FormCode,UserID,UserType,Price,PaidPrice,...) Values
            // (@FormCode,@UserID,@UserType,@Price,@PaidPrice,...). The double space comes from the
            // base string's trailing space plus the one added here.
            return_sqlstring = return_sqlstring + " (" + return_sqlstring_fileds + ")";
            return_sqlstring = return_sqlstring + " Values (" + return_sqlstring_values + ")";
            #endregion

            #region 参数列表
            // The command holds only text at this point, and every placeholder in it still needs a
            // parameter before it can run.
            SqlCommand Cmd = new SqlCommand(return_sqlstring);
            // ParameterElse adds parameters to this same command object and returns it, so the
            // assignment keeps the same reference. It has to apply the same null and cutoff tests
            // used above, or placeholders and parameters stop matching.
            Cmd = ParameterElse(Cmd, orderform_obj);

            #endregion

            #region 执行SQL
            // Execution is the only step inside the try. The count that sqlUpdate returns is
            // discarded, and any exception it throws is swallowed and reported only as false, with
            // no detail kept.
            SqlConn conn = new SqlConn();
            try
            {
                conn.sqlUpdate(Cmd);
            }
            catch { return_b = false; }
            #endregion


            // True means sqlUpdate returned without throwing. The row count is not inspected.
            return return_b;
        }


        /// <summary>
        /// 增加新记录(此方法 主要用于订单转移到历史库时的执行，意味着它是一个插入动作，如非特殊原因不应修改任何代码)
        /// </summary>
        /// <returns></returns>
        public static bool Insert(Selnotec.login.DatasInfo.DataLayer.DataClasses.OrderForm orderform_obj, bool isRowlock)
        {
            // Same result rule as the one-argument Insert: true unless sqlUpdate throws.
            bool return_b = true;
            string return_sqlstring = "Insert Into OrderForm ";

            // isRowlock adds the ROWLOCK table hint, which asks SQL Server to take row-level locks
            // for this insert. With true the statement starts Insert Into OrderForm  WITH
            // (ROWLOCK) (FormCode,...; with false it is identical to the one-argument Insert.
            if (isRowlock)
            {
                return_sqlstring = return_sqlstring + " WITH (ROWLOCK)";
            }
           
           
            // From here the body repeats the one-argument Insert block for block. Both overloads
            // share ParameterElse, so a column added or removed in one has to be changed in the
            // other and in ParameterElse as well.
            string return_sqlstring_fileds = "";
            string return_sqlstring_values = "";

            #region Insert 语句
            // As in the other overload, FormCode always comes first and sets up the list without a
            // comma.
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",FormCode";
                return_sqlstring_values += ",@FormCode";
            }
            else
            {
                return_sqlstring_fileds = "FormCode";
                return_sqlstring_values = "@FormCode";
            }
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",UserID";
                return_sqlstring_values += ",@UserID";
            }
            else
            {
                return_sqlstring_fileds = "UserID";
                return_sqlstring_values = "@UserID";
            }
            // The null tests in this overload are the same as in the other one, so the same row
            // object yields the same column list whichever overload is called.
            if (orderform_obj.UserName != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",UserName";
                    return_sqlstring_values += ",@UserName";
                }
                else
                {
                    return_sqlstring_fileds = "UserName";
                    return_sqlstring_values = "@UserName";
                }
            }
            if (orderform_obj.UserTrueName != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",UserTrueName";
                    return_sqlstring_values += ",@UserTrueName";
                }
                else
                {
                    return_sqlstring_fileds = "UserTrueName";
                    return_sqlstring_values = "@UserTrueName";
                }
            }
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",UserType";
                return_sqlstring_values += ",@UserType";
            }
            else
            {
                return_sqlstring_fileds = "UserType";
                return_sqlstring_values = "@UserType";
            }
            if (orderform_obj.MoneyType != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",MoneyType";
                    return_sqlstring_values += ",@MoneyType";
                }
                else
                {
                    return_sqlstring_fileds = "MoneyType";
                    return_sqlstring_values = "@MoneyType";
                }
            }
            // Prices are unconditional here too, matching ParameterElse, which both overloads use.
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",Price";
                return_sqlstring_values += ",@Price";
            }
            else
            {
                return_sqlstring_fileds = "Price";
                return_sqlstring_values = "@Price";
            }
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",PaidPrice";
                return_sqlstring_values += ",@PaidPrice";
            }
            else
            {
                return_sqlstring_fileds = "PaidPrice";
                return_sqlstring_values = "@PaidPrice";
            }
            if (orderform_obj.Addressee != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",Addressee";
                    return_sqlstring_values += ",@Addressee";
                }
                else
                {
                    return_sqlstring_fileds = "Addressee";
                    return_sqlstring_values = "@Addressee";
                }
            }
            if (orderform_obj.CountryID != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",CountryID";
                    return_sqlstring_values += ",@CountryID";
                }
                else
                {
                    return_sqlstring_fileds = "CountryID";
                    return_sqlstring_values = "@CountryID";
                }
            }
            if (orderform_obj.Province != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",Province";
                    return_sqlstring_values += ",@Province";
                }
                else
                {
                    return_sqlstring_fileds = "Province";
                    return_sqlstring_values = "@Province";
                }
            }
            if (orderform_obj.City != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",City";
                    return_sqlstring_values += ",@City";
                }
                else
                {
                    return_sqlstring_fileds = "City";
                    return_sqlstring_values = "@City";
                }
            }
            if (orderform_obj.Area != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",Area";
                    return_sqlstring_values += ",@Area";
                }
                else
                {
                    return_sqlstring_fileds = "Area";
                    return_sqlstring_values = "@Area";
                }
            }
            if (orderform_obj.Address != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",Address";
                    return_sqlstring_values += ",@Address";
                }
                else
                {
                    return_sqlstring_fileds = "Address";
                    return_sqlstring_values = "@Address";
                }
            }
            // The address fields keep the same null-only rule, so empty strings are inserted as
            // empty text, not left out.
            if (orderform_obj.Postalcode != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",Postalcode";
                    return_sqlstring_values += ",@Postalcode";
                }
                else
                {
                    return_sqlstring_fileds = "Postalcode";
                    return_sqlstring_values = "@Postalcode";
                }
            }
            if (orderform_obj.Phone != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",Phone";
                    return_sqlstring_values += ",@Phone";
                }
                else
                {
                    return_sqlstring_fileds = "Phone";
                    return_sqlstring_values = "@Phone";
                }
            }
            if (orderform_obj.MobilePhone != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",MobilePhone";
                    return_sqlstring_values += ",@MobilePhone";
                }
                else
                {
                    return_sqlstring_fileds = "MobilePhone";
                    return_sqlstring_values = "@MobilePhone";
                }
            }
            if (orderform_obj.TransferID != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",TransferID";
                    return_sqlstring_values += ",@TransferID";
                }
                else
                {
                    return_sqlstring_fileds = "TransferID";
                    return_sqlstring_values = "@TransferID";
                }
            }
            if (orderform_obj.TransferWay != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",TransferWay";
                    return_sqlstring_values += ",@TransferWay";
                }
                else
                {
                    return_sqlstring_fileds = "TransferWay";
                    return_sqlstring_values = "@TransferWay";
                }
            }
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",TransferPrice";
                return_sqlstring_values += ",@TransferPrice";
            }
            else
            {
                return_sqlstring_fileds = "TransferPrice";
                return_sqlstring_values = "@TransferPrice";
            }
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",AdditionalPrice";
                return_sqlstring_values += ",@AdditionalPrice";
            }
            else
            {
                return_sqlstring_fileds = "AdditionalPrice";
                return_sqlstring_values = "@AdditionalPrice";
            }
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",CallBefore";
                return_sqlstring_values += ",@CallBefore";
            }
            else
            {
                return_sqlstring_fileds = "CallBefore";
                return_sqlstring_values = "@CallBefore";
            }
            // ReceiveTime keeps its null test here rather than the time cutoff, as in the other
            // overload.
            if (orderform_obj.ReceiveTime != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",ReceiveTime";
                    return_sqlstring_values += ",@ReceiveTime";
                }
                else
                {
                    return_sqlstring_fileds = "ReceiveTime";
                    return_sqlstring_values = "@ReceiveTime";
                }
            }
            // Same cutoff as the other Insert and as ParameterElse. The test is strictly
            // greater-than, so a PostTime exactly equal to the cutoff is left out as well.
            if (orderform_obj.PostTime > new DateTime(1753, 1, 2))
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",PostTime";
                    return_sqlstring_values += ",@PostTime";
                }
                else
                {
                    return_sqlstring_fileds = "PostTime";
                    return_sqlstring_values = "@PostTime";
                }
            }
            if (orderform_obj.UpdateTime > new DateTime(1753, 1, 2))
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",UpdateTime";
                    return_sqlstring_values += ",@UpdateTime";
                }
                else
                {
                    return_sqlstring_fileds = "UpdateTime";
                    return_sqlstring_values = "@UpdateTime";
                }
            }
            if (orderform_obj.DeliverTime > new DateTime(1753, 1, 2))
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",DeliverTime";
                    return_sqlstring_values += ",@DeliverTime";
                }
                else
                {
                    return_sqlstring_fileds = "DeliverTime";
                    return_sqlstring_values = "@DeliverTime";
                }
            }
            if (orderform_obj.FinishTime > new DateTime(1753, 1, 2))
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",FinishTime";
                    return_sqlstring_values += ",@FinishTime";
                }
                else
                {
                    return_sqlstring_fileds = "FinishTime";
                    return_sqlstring_values = "@FinishTime";
                }
            }
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",Status";
                return_sqlstring_values += ",@Status";
            }
            else
            {
                return_sqlstring_fileds = "Status";
                return_sqlstring_values = "@Status";
            }
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",NeedInvoice";
                return_sqlstring_values += ",@NeedInvoice";
            }
            else
            {
                return_sqlstring_fileds = "NeedInvoice";
                return_sqlstring_values = "@NeedInvoice";
            }
            // The invoice fields stay optional one by one, exactly as in the other overload.
            if (orderform_obj.InvoiceTitle != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",InvoiceTitle";
                    return_sqlstring_values += ",@InvoiceTitle";
                }
                else
                {
                    return_sqlstring_fileds = "InvoiceTitle";
                    return_sqlstring_values = "@InvoiceTitle";
                }
            }
            if (orderform_obj.InvoiceType != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",InvoiceType";
                    return_sqlstring_values += ",@InvoiceType";
                }
                else
                {
                    return_sqlstring_fileds = "InvoiceType";
                    return_sqlstring_values = "@InvoiceType";
                }
            }
            if (orderform_obj.SysInvoiceNo != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",SysInvoiceNo";
                    return_sqlstring_values += ",@SysInvoiceNo";
                }
                else
                {
                    return_sqlstring_fileds = "SysInvoiceNo";
                    return_sqlstring_values = "@SysInvoiceNo";
                }
            }
            if (orderform_obj.TaxInvoiceNo != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",TaxInvoiceNo";
                    return_sqlstring_values += ",@TaxInvoiceNo";
                }
                else
                {
                    return_sqlstring_fileds = "TaxInvoiceNo";
                    return_sqlstring_values = "@TaxInvoiceNo";
                }
            }
            if (orderform_obj.Comment != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",Comment";
                    return_sqlstring_values += ",@Comment";
                }
                else
                {
                    return_sqlstring_fileds = "Comment";
                    return_sqlstring_values = "@Comment";
                }
            }
            if (orderform_obj.Email != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",Email";
                    return_sqlstring_values += ",@Email";
                }
                else
                {
                    return_sqlstring_fileds = "Email";
                    return_sqlstring_values = "@Email";
                }
            }
            if (orderform_obj.PaymentTypeID != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",PaymentTypeID";
                    return_sqlstring_values += ",@PaymentTypeID";
                }
                else
                {
                    return_sqlstring_fileds = "PaymentTypeID";
                    return_sqlstring_values = "@PaymentTypeID";
                }
            }
            if (orderform_obj.PaymentType != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",PaymentType";
                    return_sqlstring_values += ",@PaymentType";
                }
                else
                {
                    return_sqlstring_fileds = "PaymentType";
                    return_sqlstring_values = "@PaymentType";
                }
            }
            // IsCasing is unconditional in both overloads and in ParameterElse.
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",IsCasing";
                return_sqlstring_values += ",@IsCasing";
            }
            else
            {
                return_sqlstring_fileds = "IsCasing";
                return_sqlstring_values = "@IsCasing";
            }
            if (orderform_obj.Words != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",Words";
                    return_sqlstring_values += ",@Words";
                }
                else
                {
                    return_sqlstring_fileds = "Words";
                    return_sqlstring_values = "@Words";
                }
            }

            // FormType is always inserted here, as in the other overload.
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",FormType";
                return_sqlstring_values += ",@FormType";
            }
            else
            {
                return_sqlstring_fileds = "FormType";
                return_sqlstring_values = "@FormType";
            }

            if (orderform_obj.CSNo != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",CSNo";
                    return_sqlstring_values += ",@CSNo";
                }
                else
                {
                    return_sqlstring_fileds = "CSNo";
                    return_sqlstring_values = "@CSNo";
                }
            }
            if (orderform_obj.CSName != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",CSName";
                    return_sqlstring_values += ",@CSName";
                }
                else
                {
                    return_sqlstring_fileds = "CSName";
                    return_sqlstring_values = "@CSName";
                }
            }
            if (orderform_obj.HouseCode != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",HouseCode";
                    return_sqlstring_values += ",@HouseCode";
                }
                else
                {
                    return_sqlstring_fileds = "HouseCode";
                    return_sqlstring_values = "@HouseCode";
                }
            }
            if (orderform_obj.MediaCode != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",MediaCode";
                    return_sqlstring_values += ",@MediaCode";
                }
                else
                {
                    return_sqlstring_fileds = "MediaCode";
                    return_sqlstring_values = "@MediaCode";
                }
            }
            // The always-present block from WebSource through IsDistribute is the same as in the
            // other overload, so the column lists of the two Inserts differ only in the hint text
            // before them.
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",WebSource";
                return_sqlstring_values += ",@WebSource";
            }
            else
            {
                return_sqlstring_fileds = "WebSource";
                return_sqlstring_values = "@WebSource";
            }

            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",IsModify";
                return_sqlstring_values += ",@IsModify";
            }
            else
            {
                return_sqlstring_fileds = "IsModify";
                return_sqlstring_values = "@IsModify";
            }

            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",GotoCancel";
                return_sqlstring_values += ",@GotoCancel";
            }
            else
            {
                return_sqlstring_fileds = "GotoCancel";
                return_sqlstring_values = "@GotoCancel";
            }

            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",IsUrgent";
                return_sqlstring_values += ",@IsUrgent";
            }
            else
            {
                return_sqlstring_fileds = "IsUrgent";
                return_sqlstring_values = "@IsUrgent";
            }

            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",AfterSales";
                return_sqlstring_values += ",@AfterSales";
            }
            else
            {
                return_sqlstring_fileds = "AfterSales";
                return_sqlstring_values = "@AfterSales";
            }

            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",ExpressCompanyID";
                return_sqlstring_values += ",@ExpressCompanyID";
            }
            else
            {
                return_sqlstring_fileds = "ExpressCompanyID";
                return_sqlstring_values = "@ExpressCompanyID";
            }
            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",IsDistribute";
                return_sqlstring_values += ",@IsDistribute";
            }
            else
            {
                return_sqlstring_fileds = "IsDistribute";
                return_sqlstring_values = "@IsDistribute";
            }
            // The web-source user names stay optional here as well.
            if (orderform_obj.WebSourceSon_UserName != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",WebSourceSon_UserName";
                    return_sqlstring_values += ",@WebSourceSon_UserName";
                }
                else
                {
                    return_sqlstring_fileds = "WebSourceSon_UserName";
                    return_sqlstring_values = "@WebSourceSon_UserName";
                }
            }

            if (orderform_obj.WebSourceUserName != null)
            {
                if (return_sqlstring_fileds != "")
                {
                    return_sqlstring_fileds += ",WebSourceUserName";
                    return_sqlstring_values += ",@WebSourceUserName";
                }
                else
                {
                    return_sqlstring_fileds = "WebSourceUserName";
                    return_sqlstring_values = "@WebSourceUserName";
                }
            }

            if (return_sqlstring_fileds != "")
            {
                return_sqlstring_fileds += ",IsNew";
                return_sqlstring_values += ",@IsNew";
            }
            else
            {
                return_sqlstring_fileds = "IsNew";
                return_sqlstring_values = "@IsNew";
            }

	
			   // PremiumPartPrice is the last column in both Insert overloads and in
			   // ParameterElse. Keeping it unconditional in all three places keeps the final
			   // placeholder bound.
			   if (return_sqlstring_fileds != "")
			   {
			        return_sqlstring_fileds += ",PremiumPartPrice";
			        return_sqlstring_values += ",@PremiumPartPrice";		   }
			   else
			   {
			        return_sqlstring_fileds = "PremiumPartPrice";
			        return_sqlstring_values = "@PremiumPartPrice";		   }

			   // The column and value lists are wrapped the same way as in the other Insert, after
			   // the optional hint.
			   return_sqlstring = return_sqlstring + " (" + return_sqlstring_fileds + ")";
            return_sqlstring = return_sqlstring + " Values (" + return_sqlstring_values + ")";
            #endregion

            #region 参数列表
            // ParameterElse fills the command exactly as it does for the plain insert. The hint
            // lives only in the text, so isRowlock has no effect on the parameters.
            SqlCommand Cmd = new SqlCommand(return_sqlstring);
            Cmd = ParameterElse(Cmd, orderform_obj);

            #endregion

            #region 执行SQL
            SqlConn conn = new SqlConn();
            try
            {
                // Exceptions from sqlUpdate are swallowed here too and reported only as false.
                conn.sqlUpdate(Cmd);
            }
            catch { return_b = false; }
            #endregion


            return return_b;
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <returns></returns>
        public static int Update(Selnotec.login.DatasInfo.DataLayer.DataClasses.OrderForm orderform_obj)
        {

            // Two builders: SET gathers column=@column pairs joined by commas, and WHERE gathers
            // key conditions joined by and.
            string return_sqlString_Set = "";
            string return_sqlString_Where = "";
            // Unlike Insert, the command starts with no text. Parameters are added next to each
            // SET pair, and the text is set only at the end, once both builders are complete.
            SqlCommand Cmd = new SqlCommand();



            #region  参数列表

            // FormCode is the only key. It goes into WHERE and never into SET, so this method
            // cannot change a row's FormCode, and a FormCode that matches no row updates nothing.
            Cmd.Parameters.AddWithValue("@FormCode", orderform_obj.FormCode);
            Cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;

            // With a single key condition the and-joining branch is never taken, so WHERE always
            // ends up as FormCode=@FormCode.
            if (return_sqlString_Where != "")
            {
                return_sqlString_Where = return_sqlString_Where + " and FormCode=@FormCode";
            }
            else
            {
                return_sqlString_Where = return_sqlString_Where + "FormCode=@FormCode";
            }



            // UserID is the first SET pair, so it is written without a leading comma; every later
            // pair finds SET non-empty and gets one.
            Cmd.Parameters.AddWithValue("@UserID", orderform_obj.UserID);
            Cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",UserID=@UserID";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "UserID=@UserID";
            }

            // Null text fields mean something different here than in Insert. A null leaves the
            // stored column unchanged, because it gets neither a SET pair nor a parameter, while
            // an empty string overwrites the column with empty text.
            if (orderform_obj.UserName != null)
            {
                Cmd.Parameters.AddWithValue("@UserName", orderform_obj.UserName);
                Cmd.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",UserName=@UserName";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "UserName=@UserName";
                }
            }

            if (orderform_obj.UserTrueName != null)
            {
                Cmd.Parameters.AddWithValue("@UserTrueName", orderform_obj.UserTrueName);
                Cmd.Parameters["@UserTrueName"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",UserTrueName=@UserTrueName";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "UserTrueName=@UserTrueName";
                }
            }

            // Unconditional fields are always written back, so the row object must carry their
            // current values; a partly filled object overwrites them with whatever it holds.
            Cmd.Parameters.AddWithValue("@UserType", orderform_obj.UserType);
            Cmd.Parameters["@UserType"].SqlDbType = SqlDbType.Int;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",UserType=@UserType";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "UserType=@UserType";
            }

            if (orderform_obj.MoneyType != null)
            {
                Cmd.Parameters.AddWithValue("@MoneyType", orderform_obj.MoneyType);
                Cmd.Parameters["@MoneyType"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",MoneyType=@MoneyType";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "MoneyType=@MoneyType";
                }
            }

            // Price and PaidPrice are sent as Decimal, the same as in ParameterElse.
            Cmd.Parameters.AddWithValue("@Price", orderform_obj.Price);
            Cmd.Parameters["@Price"].SqlDbType = SqlDbType.Decimal;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",Price=@Price";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "Price=@Price";
            }

            Cmd.Parameters.AddWithValue("@PaidPrice", orderform_obj.PaidPrice);
            Cmd.Parameters["@PaidPrice"].SqlDbType = SqlDbType.Decimal;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",PaidPrice=@PaidPrice";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "PaidPrice=@PaidPrice";
            }

            if (orderform_obj.Addressee != null)
            {
                Cmd.Parameters.AddWithValue("@Addressee", orderform_obj.Addressee);
                Cmd.Parameters["@Addressee"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",Addressee=@Addressee";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "Addressee=@Addressee";
                }
            }

            // CountryID is typed Char here, as it is in ParameterElse, so the insert and update
            // paths send the same type for it.
            if (orderform_obj.CountryID != null)
            {
                Cmd.Parameters.AddWithValue("@CountryID", orderform_obj.CountryID);
                Cmd.Parameters["@CountryID"].SqlDbType = SqlDbType.Char;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",CountryID=@CountryID";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "CountryID=@CountryID";
                }
            }

            if (orderform_obj.Province != null)
            {
                Cmd.Parameters.AddWithValue("@Province", orderform_obj.Province);
                Cmd.Parameters["@Province"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",Province=@Province";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "Province=@Province";
                }
            }

            if (orderform_obj.City != null)
            {
                Cmd.Parameters.AddWithValue("@City", orderform_obj.City);
                Cmd.Parameters["@City"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",City=@City";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "City=@City";
                }
            }

            if (orderform_obj.Area != null)
            {
                Cmd.Parameters.AddWithValue("@Area", orderform_obj.Area);
                Cmd.Parameters["@Area"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",Area=@Area";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "Area=@Area";
                }
            }

            if (orderform_obj.Address != null)
            {
                Cmd.Parameters.AddWithValue("@Address", orderform_obj.Address);
                Cmd.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",Address=@Address";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "Address=@Address";
                }
            }

            if (orderform_obj.Postalcode != null)
            {
                Cmd.Parameters.AddWithValue("@Postalcode", orderform_obj.Postalcode);
                Cmd.Parameters["@Postalcode"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",Postalcode=@Postalcode";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "Postalcode=@Postalcode";
                }
            }

            if (orderform_obj.Phone != null)
            {
                Cmd.Parameters.AddWithValue("@Phone", orderform_obj.Phone);
                Cmd.Parameters["@Phone"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",Phone=@Phone";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "Phone=@Phone";
                }
            }

            if (orderform_obj.MobilePhone != null)
            {
                Cmd.Parameters.AddWithValue("@MobilePhone", orderform_obj.MobilePhone);
                Cmd.Parameters["@MobilePhone"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",MobilePhone=@MobilePhone";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "MobilePhone=@MobilePhone";
                }
            }

            if (orderform_obj.TransferID != null)
            {
                Cmd.Parameters.AddWithValue("@TransferID", orderform_obj.TransferID);
                Cmd.Parameters["@TransferID"].SqlDbType = SqlDbType.Char;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",TransferID=@TransferID";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "TransferID=@TransferID";
                }
            }

            if (orderform_obj.TransferWay != null)
            {
                Cmd.Parameters.AddWithValue("@TransferWay", orderform_obj.TransferWay);
                Cmd.Parameters["@TransferWay"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",TransferWay=@TransferWay";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "TransferWay=@TransferWay";
                }
            }

            Cmd.Parameters.AddWithValue("@TransferPrice", orderform_obj.TransferPrice);
            Cmd.Parameters["@TransferPrice"].SqlDbType = SqlDbType.Decimal;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",TransferPrice=@TransferPrice";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "TransferPrice=@TransferPrice";
            }

            Cmd.Parameters.AddWithValue("@AdditionalPrice", orderform_obj.AdditionalPrice);
            Cmd.Parameters["@AdditionalPrice"].SqlDbType = SqlDbType.Decimal;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",AdditionalPrice=@AdditionalPrice";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "AdditionalPrice=@AdditionalPrice";
            }

            // CallBefore is always written and typed Bit.
            Cmd.Parameters.AddWithValue("@CallBefore", orderform_obj.CallBefore);
            Cmd.Parameters["@CallBefore"].SqlDbType = SqlDbType.Bit;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",CallBefore=@CallBefore";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "CallBefore=@CallBefore";
            }

            // ReceiveTime keeps its null test and NVarChar type here, as in ParameterElse.
            if (orderform_obj.ReceiveTime != null)
            {
                Cmd.Parameters.AddWithValue("@ReceiveTime", orderform_obj.ReceiveTime);
                Cmd.Parameters["@ReceiveTime"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",ReceiveTime=@ReceiveTime";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "ReceiveTime=@ReceiveTime";
                }
            }


            // The four times are written with no cutoff test, unlike Insert. Whatever each
            // property holds becomes the new stored value, so all four must hold values the
            // datetime column can store.
            Cmd.Parameters.AddWithValue("@PostTime", orderform_obj.PostTime);
            Cmd.Parameters["@PostTime"].SqlDbType = SqlDbType.DateTime;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",PostTime=@PostTime";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "PostTime=@PostTime";
            }


            Cmd.Parameters.AddWithValue("@UpdateTime", orderform_obj.UpdateTime);
            Cmd.Parameters["@UpdateTime"].SqlDbType = SqlDbType.DateTime;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",UpdateTime=@UpdateTime";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "UpdateTime=@UpdateTime";
            }


            Cmd.Parameters.AddWithValue("@DeliverTime", orderform_obj.DeliverTime);
            Cmd.Parameters["@DeliverTime"].SqlDbType = SqlDbType.DateTime;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",DeliverTime=@DeliverTime";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "DeliverTime=@DeliverTime";
            }


            Cmd.Parameters.AddWithValue("@FinishTime", orderform_obj.FinishTime);
            Cmd.Parameters["@FinishTime"].SqlDbType = SqlDbType.DateTime;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",FinishTime=@FinishTime";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "FinishTime=@FinishTime";
            }

            // Status is always written as Int.
            Cmd.Parameters.AddWithValue("@Status", orderform_obj.Status);
            Cmd.Parameters["@Status"].SqlDbType = SqlDbType.Int;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",Status=@Status";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "Status=@Status";
            }

            Cmd.Parameters.AddWithValue("@NeedInvoice", orderform_obj.NeedInvoice);
            Cmd.Parameters["@NeedInvoice"].SqlDbType = SqlDbType.Bit;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",NeedInvoice=@NeedInvoice";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "NeedInvoice=@NeedInvoice";
            }

            if (orderform_obj.InvoiceTitle != null)
            {
                Cmd.Parameters.AddWithValue("@InvoiceTitle", orderform_obj.InvoiceTitle);
                Cmd.Parameters["@InvoiceTitle"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",InvoiceTitle=@InvoiceTitle";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "InvoiceTitle=@InvoiceTitle";
                }
            }

            if (orderform_obj.InvoiceType != null)
            {
                Cmd.Parameters.AddWithValue("@InvoiceType", orderform_obj.InvoiceType);
                Cmd.Parameters["@InvoiceType"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",InvoiceType=@InvoiceType";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "InvoiceType=@InvoiceType";
                }
            }

            if (orderform_obj.SysInvoiceNo != null)
            {
                Cmd.Parameters.AddWithValue("@SysInvoiceNo", orderform_obj.SysInvoiceNo);
                Cmd.Parameters["@SysInvoiceNo"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",SysInvoiceNo=@SysInvoiceNo";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "SysInvoiceNo=@SysInvoiceNo";
                }
            }

            if (orderform_obj.TaxInvoiceNo != null)
            {
                Cmd.Parameters.AddWithValue("@TaxInvoiceNo", orderform_obj.TaxInvoiceNo);
                Cmd.Parameters["@TaxInvoiceNo"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",TaxInvoiceNo=@TaxInvoiceNo";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "TaxInvoiceNo=@TaxInvoiceNo";
                }
            }

            if (orderform_obj.Comment != null)
            {
                Cmd.Parameters.AddWithValue("@Comment", orderform_obj.Comment);
                Cmd.Parameters["@Comment"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",Comment=@Comment";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "Comment=@Comment";
                }
            }

            // Email and Comment follow the null-means-unchanged rule of this method.
            if (orderform_obj.Email != null)
            {
                Cmd.Parameters.AddWithValue("@Email", orderform_obj.Email);
                Cmd.Parameters["@Email"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",Email=@Email";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "Email=@Email";
                }
            }

            // PaymentTypeID goes out as Char and PaymentType as NVarChar, each only when non-null.
            if (orderform_obj.PaymentTypeID != null)
            {
                Cmd.Parameters.AddWithValue("@PaymentTypeID", orderform_obj.PaymentTypeID);
                Cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.Char;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",PaymentTypeID=@PaymentTypeID";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "PaymentTypeID=@PaymentTypeID";
                }
            }

            if (orderform_obj.PaymentType != null)
            {
                Cmd.Parameters.AddWithValue("@PaymentType", orderform_obj.PaymentType);
                Cmd.Parameters["@PaymentType"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",PaymentType=@PaymentType";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "PaymentType=@PaymentType";
                }
            }

            // IsCasing is always written, as Bit.
            Cmd.Parameters.AddWithValue("@IsCasing", orderform_obj.IsCasing);
            Cmd.Parameters["@IsCasing"].SqlDbType = SqlDbType.Bit;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",IsCasing=@IsCasing";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "IsCasing=@IsCasing";
            }

            if (orderform_obj.Words != null)
            {
                Cmd.Parameters.AddWithValue("@Words", orderform_obj.Words);
                Cmd.Parameters["@Words"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",Words=@Words";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "Words=@Words";
                }
            }


            // FormType is typed TinyInt, as in ParameterElse, so its value has to fit SQL Server's
            // tinyint range of 0 to 255.
            Cmd.Parameters.AddWithValue("@FormType", orderform_obj.FormType);
            Cmd.Parameters["@FormType"].SqlDbType = SqlDbType.TinyInt;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",FormType=@FormType";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "FormType=@FormType";
            }


            // CSNo and HouseCode go out as VarChar, while CSName and MediaCode use NVarChar,
            // matching ParameterElse.
            if (orderform_obj.CSNo != null)
            {
                Cmd.Parameters.AddWithValue("@CSNo", orderform_obj.CSNo);
                Cmd.Parameters["@CSNo"].SqlDbType = SqlDbType.VarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",CSNo=@CSNo";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "CSNo=@CSNo";
                }
            }

            if (orderform_obj.CSName != null)
            {
                Cmd.Parameters.AddWithValue("@CSName", orderform_obj.CSName);
                Cmd.Parameters["@CSName"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",CSName=@CSName";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "CSName=@CSName";
                }
            }

            if (orderform_obj.HouseCode != null)
            {
                Cmd.Parameters.AddWithValue("@HouseCode", orderform_obj.HouseCode);
                Cmd.Parameters["@HouseCode"].SqlDbType = SqlDbType.VarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",HouseCode=@HouseCode";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "HouseCode=@HouseCode";
                }
            }

            if (orderform_obj.MediaCode != null)
            {
                Cmd.Parameters.AddWithValue("@MediaCode", orderform_obj.MediaCode);
                Cmd.Parameters["@MediaCode"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",MediaCode=@MediaCode";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "MediaCode=@MediaCode";
                }
            }

            // WebSource, AfterSales and ExpressCompanyID are always written as Int; IsModify,
            // GotoCancel and IsUrgent are always written as Bit.
            Cmd.Parameters.AddWithValue("@WebSource", orderform_obj.WebSource);
            Cmd.Parameters["@WebSource"].SqlDbType = SqlDbType.Int;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",WebSource=@WebSource";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "WebSource=@WebSource";
            }

            Cmd.Parameters.AddWithValue("@IsModify", orderform_obj.IsModify);
            Cmd.Parameters["@IsModify"].SqlDbType = SqlDbType.Bit;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",IsModify=@IsModify";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "IsModify=@IsModify";
            }

            Cmd.Parameters.AddWithValue("@GotoCancel", orderform_obj.GotoCancel);
            Cmd.Parameters["@GotoCancel"].SqlDbType = SqlDbType.Bit;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",GotoCancel=@GotoCancel";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "GotoCancel=@GotoCancel";
            }

            Cmd.Parameters.AddWithValue("@IsUrgent", orderform_obj.IsUrgent);
            Cmd.Parameters["@IsUrgent"].SqlDbType = SqlDbType.Bit;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",IsUrgent=@IsUrgent";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "IsUrgent=@IsUrgent";
            }

            Cmd.Parameters.AddWithValue("@AfterSales", orderform_obj.AfterSales);
            Cmd.Parameters["@AfterSales"].SqlDbType = SqlDbType.Int;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",AfterSales=@AfterSales";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "AfterSales=@AfterSales";
            }

            Cmd.Parameters.AddWithValue("@ExpressCompanyID", orderform_obj.ExpressCompanyID);
            Cmd.Parameters["@ExpressCompanyID"].SqlDbType = SqlDbType.Int;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",ExpressCompanyID=@ExpressCompanyID";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "ExpressCompanyID=@ExpressCompanyID";
            }
            // IsDistribute is typed Int, not Bit, here and in ParameterElse, as is IsNew.
            Cmd.Parameters.AddWithValue("@IsDistribute", orderform_obj.IsDistribute);
            Cmd.Parameters["@IsDistribute"].SqlDbType = SqlDbType.Int;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",IsDistribute=@IsDistribute";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "IsDistribute=@IsDistribute";
            }

            // Each web-source user name is written only when non-null and is otherwise left as
            // stored.
            if (orderform_obj.WebSourceSon_UserName != null)
            {
                Cmd.Parameters.AddWithValue("@WebSourceSon_UserName", orderform_obj.WebSourceSon_UserName);
                Cmd.Parameters["@WebSourceSon_UserName"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",WebSourceSon_UserName=@WebSourceSon_UserName";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "WebSourceSon_UserName=@WebSourceSon_UserName";
                }
            }

            if (orderform_obj.WebSourceUserName != null)
            {
                Cmd.Parameters.AddWithValue("@WebSourceUserName", orderform_obj.WebSourceUserName);
                Cmd.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",WebSourceUserName=@WebSourceUserName";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "WebSourceUserName=@WebSourceUserName";
                }
            }

            Cmd.Parameters.AddWithValue("@IsNew", orderform_obj.IsNew);
            Cmd.Parameters["@IsNew"].SqlDbType = SqlDbType.Int;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",IsNew=@IsNew";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "IsNew=@IsNew";
            }


            		   // UserID opens SET unconditionally, so SET is never empty, and the finished
            		   // statement stays well formed however many text fields are null.
            		   Cmd.Parameters.AddWithValue("@PremiumPartPrice", orderform_obj.PremiumPartPrice);		   Cmd.Parameters["@PremiumPartPrice"].SqlDbType = SqlDbType.Decimal;
			
			   if (return_sqlString_Set != "")
			   {
			        return_sqlString_Set = return_sqlString_Set + ",PremiumPartPrice=@PremiumPartPrice";
			   }
			   else
			   {
			        return_sqlString_Set = return_sqlString_Set + "PremiumPartPrice=@PremiumPartPrice";
			   }

			   #endregion

            #region 执行sql
            // The text is attached only now. With UserName as the only text field set, the
            // statement reads Update OrderForm Set
            // UserID=@UserID,UserName=@UserName,UserType=@UserType,Price=@Price,... Where
            // FormCode=@FormCode.
            Cmd.CommandText = "Update OrderForm Set " + return_sqlString_Set + " Where " + return_sqlString_Where;

            SqlConn conn = new SqlConn();

            // There is no try here, unlike Insert, so errors from sqlUpdate reach the caller, and
            // its integer result is returned as is.
            return conn.sqlUpdate(Cmd);
            #endregion
        }


        /// <summary>
        /// 修改数据
        /// </summary>
        /// <returns></returns>
        public static int Update(Selnotec.login.DatasInfo.DataLayer.DataClasses.OrderForm orderform_obj, bool isRowlock)
        {

            // The same body as the Update above, except for the optional hint chosen at the end,
            // so changes to the SET list need to be made in both.
            string return_sqlString_Set = "";
            string return_sqlString_Where = "";

            SqlCommand Cmd = new SqlCommand();



            #region  参数列表

            // As in the other Update, FormCode only ever forms the WHERE condition.
            Cmd.Parameters.AddWithValue("@FormCode", orderform_obj.FormCode);
            Cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;

            if (return_sqlString_Where != "")
            {
                return_sqlString_Where = return_sqlString_Where + " and FormCode=@FormCode";
            }
            else
            {
                return_sqlString_Where = return_sqlString_Where + "FormCode=@FormCode";
            }



            Cmd.Parameters.AddWithValue("@UserID", orderform_obj.UserID);
            Cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",UserID=@UserID";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "UserID=@UserID";
            }

            if (orderform_obj.UserName != null)
            {
                Cmd.Parameters.AddWithValue("@UserName", orderform_obj.UserName);
                Cmd.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",UserName=@UserName";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "UserName=@UserName";
                }
            }

            if (orderform_obj.UserTrueName != null)
            {
                Cmd.Parameters.AddWithValue("@UserTrueName", orderform_obj.UserTrueName);
                Cmd.Parameters["@UserTrueName"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",UserTrueName=@UserTrueName";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "UserTrueName=@UserTrueName";
                }
            }

            // UserType and the other unconditional fields are written back on every call, just as
            // in the other overload.
            Cmd.Parameters.AddWithValue("@UserType", orderform_obj.UserType);
            Cmd.Parameters["@UserType"].SqlDbType = SqlDbType.Int;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",UserType=@UserType";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "UserType=@UserType";
            }

            if (orderform_obj.MoneyType != null)
            {
                Cmd.Parameters.AddWithValue("@MoneyType", orderform_obj.MoneyType);
                Cmd.Parameters["@MoneyType"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",MoneyType=@MoneyType";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "MoneyType=@MoneyType";
                }
            }

            Cmd.Parameters.AddWithValue("@Price", orderform_obj.Price);
            Cmd.Parameters["@Price"].SqlDbType = SqlDbType.Decimal;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",Price=@Price";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "Price=@Price";
            }

            Cmd.Parameters.AddWithValue("@PaidPrice", orderform_obj.PaidPrice);
            Cmd.Parameters["@PaidPrice"].SqlDbType = SqlDbType.Decimal;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",PaidPrice=@PaidPrice";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "PaidPrice=@PaidPrice";
            }

            // Optional text fields keep the null-means-unchanged rule here as well.
            if (orderform_obj.Addressee != null)
            {
                Cmd.Parameters.AddWithValue("@Addressee", orderform_obj.Addressee);
                Cmd.Parameters["@Addressee"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",Addressee=@Addressee";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "Addressee=@Addressee";
                }
            }

            if (orderform_obj.CountryID != null)
            {
                Cmd.Parameters.AddWithValue("@CountryID", orderform_obj.CountryID);
                Cmd.Parameters["@CountryID"].SqlDbType = SqlDbType.Char;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",CountryID=@CountryID";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "CountryID=@CountryID";
                }
            }

            if (orderform_obj.Province != null)
            {
                Cmd.Parameters.AddWithValue("@Province", orderform_obj.Province);
                Cmd.Parameters["@Province"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",Province=@Province";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "Province=@Province";
                }
            }

            if (orderform_obj.City != null)
            {
                Cmd.Parameters.AddWithValue("@City", orderform_obj.City);
                Cmd.Parameters["@City"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",City=@City";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "City=@City";
                }
            }

            if (orderform_obj.Area != null)
            {
                Cmd.Parameters.AddWithValue("@Area", orderform_obj.Area);
                Cmd.Parameters["@Area"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",Area=@Area";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "Area=@Area";
                }
            }

            if (orderform_obj.Address != null)
            {
                Cmd.Parameters.AddWithValue("@Address", orderform_obj.Address);
                Cmd.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",Address=@Address";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "Address=@Address";
                }
            }

            if (orderform_obj.Postalcode != null)
            {
                Cmd.Parameters.AddWithValue("@Postalcode", orderform_obj.Postalcode);
                Cmd.Parameters["@Postalcode"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",Postalcode=@Postalcode";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "Postalcode=@Postalcode";
                }
            }

            if (orderform_obj.Phone != null)
            {
                Cmd.Parameters.AddWithValue("@Phone", orderform_obj.Phone);
                Cmd.Parameters["@Phone"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",Phone=@Phone";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "Phone=@Phone";
                }
            }

            if (orderform_obj.MobilePhone != null)
            {
                Cmd.Parameters.AddWithValue("@MobilePhone", orderform_obj.MobilePhone);
                Cmd.Parameters["@MobilePhone"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",MobilePhone=@MobilePhone";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "MobilePhone=@MobilePhone";
                }
            }

            if (orderform_obj.TransferID != null)
            {
                Cmd.Parameters.AddWithValue("@TransferID", orderform_obj.TransferID);
                Cmd.Parameters["@TransferID"].SqlDbType = SqlDbType.Char;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",TransferID=@TransferID";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "TransferID=@TransferID";
                }
            }

            if (orderform_obj.TransferWay != null)
            {
                Cmd.Parameters.AddWithValue("@TransferWay", orderform_obj.TransferWay);
                Cmd.Parameters["@TransferWay"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",TransferWay=@TransferWay";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "TransferWay=@TransferWay";
                }
            }

            Cmd.Parameters.AddWithValue("@TransferPrice", orderform_obj.TransferPrice);
            Cmd.Parameters["@TransferPrice"].SqlDbType = SqlDbType.Decimal;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",TransferPrice=@TransferPrice";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "TransferPrice=@TransferPrice";
            }

            Cmd.Parameters.AddWithValue("@AdditionalPrice", orderform_obj.AdditionalPrice);
            Cmd.Parameters["@AdditionalPrice"].SqlDbType = SqlDbType.Decimal;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",AdditionalPrice=@AdditionalPrice";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "AdditionalPrice=@AdditionalPrice";
            }

            Cmd.Parameters.AddWithValue("@CallBefore", orderform_obj.CallBefore);
            Cmd.Parameters["@CallBefore"].SqlDbType = SqlDbType.Bit;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",CallBefore=@CallBefore";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "CallBefore=@CallBefore";
            }

            if (orderform_obj.ReceiveTime != null)
            {
                Cmd.Parameters.AddWithValue("@ReceiveTime", orderform_obj.ReceiveTime);
                Cmd.Parameters["@ReceiveTime"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",ReceiveTime=@ReceiveTime";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "ReceiveTime=@ReceiveTime";
                }
            }


            // The four times are written without the Insert cutoff here too.
            Cmd.Parameters.AddWithValue("@PostTime", orderform_obj.PostTime);
            Cmd.Parameters["@PostTime"].SqlDbType = SqlDbType.DateTime;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",PostTime=@PostTime";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "PostTime=@PostTime";
            }


            Cmd.Parameters.AddWithValue("@UpdateTime", orderform_obj.UpdateTime);
            Cmd.Parameters["@UpdateTime"].SqlDbType = SqlDbType.DateTime;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",UpdateTime=@UpdateTime";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "UpdateTime=@UpdateTime";
            }


            Cmd.Parameters.AddWithValue("@DeliverTime", orderform_obj.DeliverTime);
            Cmd.Parameters["@DeliverTime"].SqlDbType = SqlDbType.DateTime;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",DeliverTime=@DeliverTime";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "DeliverTime=@DeliverTime";
            }


            Cmd.Parameters.AddWithValue("@FinishTime", orderform_obj.FinishTime);
            Cmd.Parameters["@FinishTime"].SqlDbType = SqlDbType.DateTime;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",FinishTime=@FinishTime";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "FinishTime=@FinishTime";
            }

            Cmd.Parameters.AddWithValue("@Status", orderform_obj.Status);
            Cmd.Parameters["@Status"].SqlDbType = SqlDbType.Int;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",Status=@Status";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "Status=@Status";
            }

            Cmd.Parameters.AddWithValue("@NeedInvoice", orderform_obj.NeedInvoice);
            Cmd.Parameters["@NeedInvoice"].SqlDbType = SqlDbType.Bit;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",NeedInvoice=@NeedInvoice";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "NeedInvoice=@NeedInvoice";
            }

            if (orderform_obj.InvoiceTitle != null)
            {
                Cmd.Parameters.AddWithValue("@InvoiceTitle", orderform_obj.InvoiceTitle);
                Cmd.Parameters["@InvoiceTitle"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",InvoiceTitle=@InvoiceTitle";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "InvoiceTitle=@InvoiceTitle";
                }
            }

            if (orderform_obj.InvoiceType != null)
            {
                Cmd.Parameters.AddWithValue("@InvoiceType", orderform_obj.InvoiceType);
                Cmd.Parameters["@InvoiceType"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",InvoiceType=@InvoiceType";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "InvoiceType=@InvoiceType";
                }
            }

            if (orderform_obj.SysInvoiceNo != null)
            {
                Cmd.Parameters.AddWithValue("@SysInvoiceNo", orderform_obj.SysInvoiceNo);
                Cmd.Parameters["@SysInvoiceNo"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",SysInvoiceNo=@SysInvoiceNo";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "SysInvoiceNo=@SysInvoiceNo";
                }
            }

            if (orderform_obj.TaxInvoiceNo != null)
            {
                Cmd.Parameters.AddWithValue("@TaxInvoiceNo", orderform_obj.TaxInvoiceNo);
                Cmd.Parameters["@TaxInvoiceNo"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",TaxInvoiceNo=@TaxInvoiceNo";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "TaxInvoiceNo=@TaxInvoiceNo";
                }
            }

            if (orderform_obj.Comment != null)
            {
                Cmd.Parameters.AddWithValue("@Comment", orderform_obj.Comment);
                Cmd.Parameters["@Comment"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",Comment=@Comment";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "Comment=@Comment";
                }
            }

            if (orderform_obj.Email != null)
            {
                Cmd.Parameters.AddWithValue("@Email", orderform_obj.Email);
                Cmd.Parameters["@Email"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",Email=@Email";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "Email=@Email";
                }
            }

            if (orderform_obj.PaymentTypeID != null)
            {
                Cmd.Parameters.AddWithValue("@PaymentTypeID", orderform_obj.PaymentTypeID);
                Cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.Char;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",PaymentTypeID=@PaymentTypeID";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "PaymentTypeID=@PaymentTypeID";
                }
            }

            if (orderform_obj.PaymentType != null)
            {
                Cmd.Parameters.AddWithValue("@PaymentType", orderform_obj.PaymentType);
                Cmd.Parameters["@PaymentType"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",PaymentType=@PaymentType";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "PaymentType=@PaymentType";
                }
            }

            // IsCasing is always written here as Bit.
            Cmd.Parameters.AddWithValue("@IsCasing", orderform_obj.IsCasing);
            Cmd.Parameters["@IsCasing"].SqlDbType = SqlDbType.Bit;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",IsCasing=@IsCasing";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "IsCasing=@IsCasing";
            }

            if (orderform_obj.Words != null)
            {
                Cmd.Parameters.AddWithValue("@Words", orderform_obj.Words);
                Cmd.Parameters["@Words"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",Words=@Words";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "Words=@Words";
                }
            }


            Cmd.Parameters.AddWithValue("@FormType", orderform_obj.FormType);
            Cmd.Parameters["@FormType"].SqlDbType = SqlDbType.TinyInt;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",FormType=@FormType";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "FormType=@FormType";
            }


            if (orderform_obj.CSNo != null)
            {
                Cmd.Parameters.AddWithValue("@CSNo", orderform_obj.CSNo);
                Cmd.Parameters["@CSNo"].SqlDbType = SqlDbType.VarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",CSNo=@CSNo";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "CSNo=@CSNo";
                }
            }

            if (orderform_obj.CSName != null)
            {
                Cmd.Parameters.AddWithValue("@CSName", orderform_obj.CSName);
                Cmd.Parameters["@CSName"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",CSName=@CSName";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "CSName=@CSName";
                }
            }

            if (orderform_obj.HouseCode != null)
            {
                Cmd.Parameters.AddWithValue("@HouseCode", orderform_obj.HouseCode);
                Cmd.Parameters["@HouseCode"].SqlDbType = SqlDbType.VarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",HouseCode=@HouseCode";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "HouseCode=@HouseCode";
                }
            }

            if (orderform_obj.MediaCode != null)
            {
                Cmd.Parameters.AddWithValue("@MediaCode", orderform_obj.MediaCode);
                Cmd.Parameters["@MediaCode"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",MediaCode=@MediaCode";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "MediaCode=@MediaCode";
                }
            }

            Cmd.Parameters.AddWithValue("@WebSource", orderform_obj.WebSource);
            Cmd.Parameters["@WebSource"].SqlDbType = SqlDbType.Int;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",WebSource=@WebSource";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "WebSource=@WebSource";
            }

            Cmd.Parameters.AddWithValue("@IsModify", orderform_obj.IsModify);
            Cmd.Parameters["@IsModify"].SqlDbType = SqlDbType.Bit;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",IsModify=@IsModify";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "IsModify=@IsModify";
            }

            Cmd.Parameters.AddWithValue("@GotoCancel", orderform_obj.GotoCancel);
            Cmd.Parameters["@GotoCancel"].SqlDbType = SqlDbType.Bit;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",GotoCancel=@GotoCancel";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "GotoCancel=@GotoCancel";
            }

            Cmd.Parameters.AddWithValue("@IsUrgent", orderform_obj.IsUrgent);
            Cmd.Parameters["@IsUrgent"].SqlDbType = SqlDbType.Bit;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",IsUrgent=@IsUrgent";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "IsUrgent=@IsUrgent";
            }

            Cmd.Parameters.AddWithValue("@AfterSales", orderform_obj.AfterSales);
            Cmd.Parameters["@AfterSales"].SqlDbType = SqlDbType.Int;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",AfterSales=@AfterSales";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "AfterSales=@AfterSales";
            }

            // ExpressCompanyID is always written as Int here, as in the other overload.
            Cmd.Parameters.AddWithValue("@ExpressCompanyID", orderform_obj.ExpressCompanyID);
            Cmd.Parameters["@ExpressCompanyID"].SqlDbType = SqlDbType.Int;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",ExpressCompanyID=@ExpressCompanyID";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "ExpressCompanyID=@ExpressCompanyID";
            }
            Cmd.Parameters.AddWithValue("@IsDistribute", orderform_obj.IsDistribute);
            Cmd.Parameters["@IsDistribute"].SqlDbType = SqlDbType.Int;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",IsDistribute=@IsDistribute";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "IsDistribute=@IsDistribute";
            }

            if (orderform_obj.WebSourceSon_UserName != null)
            {
                Cmd.Parameters.AddWithValue("@WebSourceSon_UserName", orderform_obj.WebSourceSon_UserName);
                Cmd.Parameters["@WebSourceSon_UserName"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",WebSourceSon_UserName=@WebSourceSon_UserName";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "WebSourceSon_UserName=@WebSourceSon_UserName";
                }
            }

            if (orderform_obj.WebSourceUserName != null)
            {
                Cmd.Parameters.AddWithValue("@WebSourceUserName", orderform_obj.WebSourceUserName);
                Cmd.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;

                if (return_sqlString_Set != "")
                {
                    return_sqlString_Set = return_sqlString_Set + ",WebSourceUserName=@WebSourceUserName";
                }
                else
                {
                    return_sqlString_Set = return_sqlString_Set + "WebSourceUserName=@WebSourceUserName";
                }
            }

            Cmd.Parameters.AddWithValue("@IsNew", orderform_obj.IsNew);
            Cmd.Parameters["@IsNew"].SqlDbType = SqlDbType.Int;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",IsNew=@IsNew";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "IsNew=@IsNew";
            }


            // PremiumPartPrice is the last SET pair and is always written, as Decimal.
            Cmd.Parameters.AddWithValue("@PremiumPartPrice", orderform_obj.PremiumPartPrice);
            Cmd.Parameters["@PremiumPartPrice"].SqlDbType = SqlDbType.Decimal;

            if (return_sqlString_Set != "")
            {
                return_sqlString_Set = return_sqlString_Set + ",PremiumPartPrice=@PremiumPartPrice";
            }
            else
            {
                return_sqlString_Set = return_sqlString_Set + "PremiumPartPrice=@PremiumPartPrice";
            }

            #endregion

            #region 执行sql 
            // The hint goes after the table name and before Set. With true, the text starts Update
            // OrderForm With(rowlock) Set UserID=@UserID,...; the parameters are the same either
            // way.
            if (isRowlock)
            {
                Cmd.CommandText = "Update OrderForm With(rowlock) Set " + return_sqlString_Set + " Where " + return_sqlString_Where;
            }
            else
            {
                // With false, the text is exactly that of the one-argument Update.
                Cmd.CommandText = "Update OrderForm Set " + return_sqlString_Set + " Where " + return_sqlString_Where;
            }
            SqlConn conn = new SqlConn();

            // Errors from sqlUpdate reach the caller here as well.
            return conn.sqlUpdate(Cmd);
            #endregion
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="sqlSet">set条件语句</param>
        /// <param name="sqlWhere">where条件语句</param>
        /// <returns></returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere go into the statement verbatim, with no parameters. Where is
            // always emitted, so sqlWhere must be a non-empty condition. Update("Status=2",
            // "FormCode=1001") runs Update OrderForm Set Status=2 Where FormCode=1001, while an
            // empty sqlWhere leaves a statement ending in Where, which SQL Server rejects as a
            // syntax error.
            string return_sqlString = "Update OrderForm Set " + sqlSet + " Where " + sqlWhere + "";
            SqlConn conn = new SqlConn();

            // This overload of sqlUpdate takes a string rather than a command; its result is
            // returned unchanged.
            return conn.sqlUpdate(return_sqlString);
        }


        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="sqlSet">set条件参数语句</param>
        /// <param name="setParameters">非标准的查询语句</param>
        /// <param name="sqlWhere">where条件语句</param>
        /// <returns></returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // Builds the same text as the string-only Update, but sqlSet and sqlWhere may refer to
            // @-named parameters that arrive in setParameters.
            string return_sqlString = "Update OrderForm Set " + sqlSet + " Where " + sqlWhere + "";
            // A fresh command receives the text. setParameters serves only as a container: its
            // CommandText and other settings are not used.
            SqlCommand CmdReturn = new SqlCommand(return_sqlString);

            // Parameters are copied rather than moved, because a SqlParameter can belong to only
            // one parameter collection at a time, so adding the caller's objects directly would
            // throw. Copying also leaves the caller's command unchanged. An empty collection
            // copies nothing, and the statement then runs with its literal values only.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // The new parameter takes only the name, SqlDbType and Size from the source; its
                // value is set on the next line.
                CmdReturn.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                // The copy is found by name to set its value, so the names in setParameters are
                // expected to be distinct.
                CmdReturn.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }


            SqlConn conn = new SqlConn();

            // Runs the command overload of sqlUpdate; its result goes straight to the caller.
            return conn.sqlUpdate(CmdReturn);
        }


        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="sqlSet">set条件语句</param>
        /// <param name="sqlWhere">where条件语句</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // Works like Update(sqlSet, sqlWhere) with an optional ROWLOCK hint. For example,
            // Update_Row("Status=2", "FormCode=1001", true) runs Update OrderForm WITH (ROWLOCK)
            // Set Status=2 Where FormCode=1001, and with false the hint is dropped.
            string return_sqlString = "";

            if (isRowlock)
            {
                return_sqlString = "Update OrderForm WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere + "";
            }
            else
            {
                return_sqlString = "Update OrderForm Set " + sqlSet + " Where " + sqlWhere + "";
            }
            SqlConn conn = new SqlConn();

            // The same string overload of sqlUpdate as Update(sqlSet, sqlWhere); the result is
            // returned unchanged.
            return conn.sqlUpdate(return_sqlString);
        }


        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="sqlSet">set条件参数语句</param>
        /// <param name="setParameters">非标准的查询语句</param>
        /// <param name="sqlWhere">where条件语句</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the parameter copying of the parameterised Update with the optional ROWLOCK
            // hint. The hint changes only the text, not the copied parameters.
            string return_sqlString = "";

            if (isRowlock)
            {
                return_sqlString = "Update OrderForm WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere + "";
            }
            else
            {
                return_sqlString = "Update OrderForm Set " + sqlSet + " Where " + sqlWhere + "";

            }
            SqlCommand CmdReturn = new SqlCommand(return_sqlString);

            // The same copy loop as in the other parameterised Update: name, type and size first,
            // then the value, one parameter at a time in the caller's order.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                CmdReturn.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                CmdReturn.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }


            SqlConn conn = new SqlConn();

            // Errors are not caught here, so they reach the caller.
            return conn.sqlUpdate(CmdReturn);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="sqlWhere">where条件语句</param>
        /// <returns></returns>
        public static int Delete(string sqlWhere)
        {
            // Deletes every row matching sqlWhere, which is inserted verbatim. The Where keyword
            // is always present, so an empty sqlWhere produces text the server rejects rather than
            // a statement that clears the table.
            string return_sqlString = "Delete OrderForm Where " + sqlWhere + "";
            SqlConn conn = new SqlConn();

            // Goes through the same string overload of sqlUpdate as the raw updates; its result is
            // returned unchanged.
            return conn.sqlUpdate(return_sqlString);
        }

        /// <summary>
        /// 变量列表
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, Selnotec.login.DatasInfo.DataLayer.DataClasses.OrderForm orderform_obj)
        {
            // Adds parameters to the caller's command and returns that same object, which both
            // Insert overloads rely on. Each AddWithValue is followed by an explicit SqlDbType,
            // which replaces the type AddWithValue inferred from the value.
            cmd.Parameters.AddWithValue("@FormCode", orderform_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
            cmd.Parameters.AddWithValue("@UserID", orderform_obj.UserID);
            cmd.Parameters["@UserID"].SqlDbType = SqlDbType.Int;
            // Each null test here mirrors the one that guards the same column in both Insert
            // overloads, so a parameter is created exactly when its column is listed.
            if (orderform_obj.UserName != null)
            {
                cmd.Parameters.AddWithValue("@UserName", orderform_obj.UserName);
                cmd.Parameters["@UserName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.UserTrueName != null)
            {
                cmd.Parameters.AddWithValue("@UserTrueName", orderform_obj.UserTrueName);
                cmd.Parameters["@UserTrueName"].SqlDbType = SqlDbType.NVarChar;
            }
            // UserType is added unconditionally, matching its unconditional place in the Insert
            // column lists.
            cmd.Parameters.AddWithValue("@UserType", orderform_obj.UserType);
            cmd.Parameters["@UserType"].SqlDbType = SqlDbType.Int;
            if (orderform_obj.MoneyType != null)
            {
                cmd.Parameters.AddWithValue("@MoneyType", orderform_obj.MoneyType);
                cmd.Parameters["@MoneyType"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@Price", orderform_obj.Price);
            cmd.Parameters["@Price"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@PaidPrice", orderform_obj.PaidPrice);
            cmd.Parameters["@PaidPrice"].SqlDbType = SqlDbType.Decimal;
            if (orderform_obj.Addressee != null)
            {
                cmd.Parameters.AddWithValue("@Addressee", orderform_obj.Addressee);
                cmd.Parameters["@Addressee"].SqlDbType = SqlDbType.NVarChar;
            }
            // CountryID is sent as Char; the Update methods use the same type for it.
            if (orderform_obj.CountryID != null)
            {
                cmd.Parameters.AddWithValue("@CountryID", orderform_obj.CountryID);
                cmd.Parameters["@CountryID"].SqlDbType = SqlDbType.Char;
            }
            if (orderform_obj.Province != null)
            {
                cmd.Parameters.AddWithValue("@Province", orderform_obj.Province);
                cmd.Parameters["@Province"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.City != null)
            {
                cmd.Parameters.AddWithValue("@City", orderform_obj.City);
                cmd.Parameters["@City"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.Area != null)
            {
                cmd.Parameters.AddWithValue("@Area", orderform_obj.Area);
                cmd.Parameters["@Area"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.Address != null)
            {
                cmd.Parameters.AddWithValue("@Address", orderform_obj.Address);
                cmd.Parameters["@Address"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.Postalcode != null)
            {
                cmd.Parameters.AddWithValue("@Postalcode", orderform_obj.Postalcode);
                cmd.Parameters["@Postalcode"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.Phone != null)
            {
                cmd.Parameters.AddWithValue("@Phone", orderform_obj.Phone);
                cmd.Parameters["@Phone"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.MobilePhone != null)
            {
                cmd.Parameters.AddWithValue("@MobilePhone", orderform_obj.MobilePhone);
                cmd.Parameters["@MobilePhone"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.TransferID != null)
            {
                cmd.Parameters.AddWithValue("@TransferID", orderform_obj.TransferID);
                cmd.Parameters["@TransferID"].SqlDbType = SqlDbType.Char;
            }
            if (orderform_obj.TransferWay != null)
            {
                cmd.Parameters.AddWithValue("@TransferWay", orderform_obj.TransferWay);
                cmd.Parameters["@TransferWay"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@TransferPrice", orderform_obj.TransferPrice);
            cmd.Parameters["@TransferPrice"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@AdditionalPrice", orderform_obj.AdditionalPrice);
            cmd.Parameters["@AdditionalPrice"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@CallBefore", orderform_obj.CallBefore);
            cmd.Parameters["@CallBefore"].SqlDbType = SqlDbType.Bit;
            // ReceiveTime is added only when non-null, as NVarChar, matching the Insert test for
            // it.
            if (orderform_obj.ReceiveTime != null)
            {
                cmd.Parameters.AddWithValue("@ReceiveTime", orderform_obj.ReceiveTime);
                cmd.Parameters["@ReceiveTime"].SqlDbType = SqlDbType.NVarChar;
            }
           
            // The base date plus one day is the same instant as the cutoff written directly in the
            // Insert methods, so the strict greater-than test includes and excludes exactly the
            // same times here as there.
            if (orderform_obj.PostTime > new DateTime(1753, 1, 1).AddDays(1))
            {
                cmd.Parameters.AddWithValue("@PostTime", orderform_obj.PostTime);
                cmd.Parameters["@PostTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (orderform_obj.UpdateTime > new DateTime(1753, 1, 1).AddDays(1))
            {
                cmd.Parameters.AddWithValue("@UpdateTime", orderform_obj.UpdateTime);
                cmd.Parameters["@UpdateTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (orderform_obj.DeliverTime > new DateTime(1753, 1, 1).AddDays(1))
            {
                cmd.Parameters.AddWithValue("@DeliverTime", orderform_obj.DeliverTime);
                cmd.Parameters["@DeliverTime"].SqlDbType = SqlDbType.DateTime;
            }
            if (orderform_obj.FinishTime > new DateTime(1753, 1, 1).AddDays(1))
            {
                cmd.Parameters.AddWithValue("@FinishTime", orderform_obj.FinishTime);
                cmd.Parameters["@FinishTime"].SqlDbType = SqlDbType.DateTime;
            }
            // Status and NeedInvoice are always added, matching their unconditional columns in
            // Insert.
            cmd.Parameters.AddWithValue("@Status", orderform_obj.Status);
            cmd.Parameters["@Status"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@NeedInvoice", orderform_obj.NeedInvoice);
            cmd.Parameters["@NeedInvoice"].SqlDbType = SqlDbType.Bit;
            if (orderform_obj.InvoiceTitle != null)
            {
                cmd.Parameters.AddWithValue("@InvoiceTitle", orderform_obj.InvoiceTitle);
                cmd.Parameters["@InvoiceTitle"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.InvoiceType != null)
            {
                cmd.Parameters.AddWithValue("@InvoiceType", orderform_obj.InvoiceType);
                cmd.Parameters["@InvoiceType"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.SysInvoiceNo != null)
            {
                cmd.Parameters.AddWithValue("@SysInvoiceNo", orderform_obj.SysInvoiceNo);
                cmd.Parameters["@SysInvoiceNo"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.TaxInvoiceNo != null)
            {
                cmd.Parameters.AddWithValue("@TaxInvoiceNo", orderform_obj.TaxInvoiceNo);
                cmd.Parameters["@TaxInvoiceNo"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.Comment != null)
            {
                cmd.Parameters.AddWithValue("@Comment", orderform_obj.Comment);
                cmd.Parameters["@Comment"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.Email != null)
            {
                cmd.Parameters.AddWithValue("@Email", orderform_obj.Email);
                cmd.Parameters["@Email"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.PaymentTypeID != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTypeID", orderform_obj.PaymentTypeID);
                cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.Char;
            }
            if (orderform_obj.PaymentType != null)
            {
                cmd.Parameters.AddWithValue("@PaymentType", orderform_obj.PaymentType);
                cmd.Parameters["@PaymentType"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@IsCasing", orderform_obj.IsCasing);
            cmd.Parameters["@IsCasing"].SqlDbType = SqlDbType.Bit;
            if (orderform_obj.Words != null)
            {
                cmd.Parameters.AddWithValue("@Words", orderform_obj.Words);
                cmd.Parameters["@Words"].SqlDbType = SqlDbType.NVarChar;
            }
            // FormType is added as TinyInt with no check, like its column.
            cmd.Parameters.AddWithValue("@FormType", orderform_obj.FormType);
            cmd.Parameters["@FormType"].SqlDbType = SqlDbType.TinyInt;
            // CSNo and HouseCode use VarChar while CSName and MediaCode use NVarChar, the same
            // split as in Update.
            if (orderform_obj.CSNo != null)
            {
                cmd.Parameters.AddWithValue("@CSNo", orderform_obj.CSNo);
                cmd.Parameters["@CSNo"].SqlDbType = SqlDbType.VarChar;
            }
            if (orderform_obj.CSName != null)
            {
                cmd.Parameters.AddWithValue("@CSName", orderform_obj.CSName);
                cmd.Parameters["@CSName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.HouseCode != null)
            {
                cmd.Parameters.AddWithValue("@HouseCode", orderform_obj.HouseCode);
                cmd.Parameters["@HouseCode"].SqlDbType = SqlDbType.VarChar;
            }
            if (orderform_obj.MediaCode != null)
            {
                cmd.Parameters.AddWithValue("@MediaCode", orderform_obj.MediaCode);
                cmd.Parameters["@MediaCode"].SqlDbType = SqlDbType.NVarChar;
            }
            // This run of unconditional parameters matches the WebSource through IsDistribute
            // block of both Insert lists one for one.
            cmd.Parameters.AddWithValue("@WebSource", orderform_obj.WebSource);
            cmd.Parameters["@WebSource"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@IsModify", orderform_obj.IsModify);
            cmd.Parameters["@IsModify"].SqlDbType = SqlDbType.Bit;
            cmd.Parameters.AddWithValue("@GotoCancel", orderform_obj.GotoCancel);
            cmd.Parameters["@GotoCancel"].SqlDbType = SqlDbType.Bit;
            cmd.Parameters.AddWithValue("@IsUrgent", orderform_obj.IsUrgent);
            cmd.Parameters["@IsUrgent"].SqlDbType = SqlDbType.Bit;
            cmd.Parameters.AddWithValue("@AfterSales", orderform_obj.AfterSales);
            cmd.Parameters["@AfterSales"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@ExpressCompanyID", orderform_obj.ExpressCompanyID);
            cmd.Parameters["@ExpressCompanyID"].SqlDbType = SqlDbType.Int;
            cmd.Parameters.AddWithValue("@IsDistribute", orderform_obj.IsDistribute);
            cmd.Parameters["@IsDistribute"].SqlDbType = SqlDbType.Int;
            // The two web-source user names keep the same null tests as their Insert columns.
            if (orderform_obj.WebSourceSon_UserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceSon_UserName", orderform_obj.WebSourceSon_UserName);
                cmd.Parameters["@WebSourceSon_UserName"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderform_obj.WebSourceUserName != null)
            {
                cmd.Parameters.AddWithValue("@WebSourceUserName", orderform_obj.WebSourceUserName);
                cmd.Parameters["@WebSourceUserName"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@IsNew", orderform_obj.IsNew);
            cmd.Parameters["@IsNew"].SqlDbType = SqlDbType.Int;
			   // PremiumPartPrice is added last and unconditionally, matching its place in both
			   // Insert column lists.
			   cmd.Parameters.AddWithValue("@PremiumPartPrice", orderform_obj.PremiumPartPrice);		   cmd.Parameters["@PremiumPartPrice"].SqlDbType = SqlDbType.Decimal;	

			   // Returns the command it was given, now carrying a parameter for every placeholder
			   // in its Insert text.
			   return cmd;
        }
    }
}
