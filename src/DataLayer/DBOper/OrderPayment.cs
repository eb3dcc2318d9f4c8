/*
 * Reads and writes rows of the OrderPayment table through static methods that build SQL text and
 * pass it to SqlConn, or to the shared pagination routine for paged reads. Paged reads fill a
 * Pagination_Currency parameter object and return a table plus a record count. Plain reads compose
 * SELECT text with optional WHERE and ORDER BY clauses. Insert and the object-based Update include
 * a column when it is always written or when the matching property of the DataClasses.OrderPayment
 * object is non-null, and bind each included placeholder as a typed parameter. The string-based
 * Update, Update_Row and Delete overloads place caller-written SET and WHERE fragments into the
 * statement as given. The class holds no state, so its methods can be called in any order.
 */
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Parameter = Selnotec.SqlProc.Parameter;
using Selnotec.login.DatasInfo.DataLayer.DataClasses;
using System;
using System.Data;
using System.Data.SqlClient;
/// <summary>
///OrderPayment 的摘要说明
/// </summary>
///
namespace Selnotec.login.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Has no fields. Every method is static, builds its own command and creates a new SqlConn for
    /// each call, so nothing is shared between calls.
    /// </summary>
    public class OrderPayment
    {
        /// <summary>
        /// Empty constructor. Instances carry no state, and every member is reached through the
        /// class itself.
        /// </summary>
        public OrderPayment()
        {

        }

        #region  分页方法

        /// <summary>
        /// 分页获取OrderPayment所有符合条件的记录
        /// </summary>
        /// <param name="TableName">表名称</param>
        /// <param name="PKName">唯一键</param>
        /// <param name="Fields">要获取的字段名称</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序条件</param>
        /// <param name="IndexPage">第几页</param>
        /// <param name="PageSize">每页的大小 </param>
        /// <param name="RecordCount">记录数</param>
        /// <returns></returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, Int32 IndexPage, Int32 PageSize, ref Int32 RecordCount)
        {
            // All the paging settings travel to the pagination routine as this one object.
            // RecordCount is copied in as well, so the routine receives the caller's current
            // value.
            Parameter.Pagination_Currency paParameter = new Parameter.Pagination_Currency();
            paParameter.TableName = TableName;
            paParameter.Fields = Fields;
            paParameter.PKName = PKName;
            paParameter.sqlWhere = sqlWhere;
            paParameter.sqlSort = sqlSort;
            paParameter.IndexPage = IndexPage;
            paParameter.PageSize = PageSize;
            paParameter.RecordCount = RecordCount;

            // Pagination_Currencys receives the whole parameter object, and the table it returns
            // is passed back to the caller as is.
            DataTable dtTable = Exec.Pagination_Currencys(paParameter);
            // Reads the count back out of the same object after the call. Whatever value the
            // routine left in RecordCount reaches the caller through ref; if it was not changed,
            // the caller gets back the value it passed in.
            RecordCount = paParameter.RecordCount;
            return dtTable;
        }

        /// <summary>
        /// 分页获取OrderPayment所有符合条件的记录
        /// </summary>
        /// <param name="PKName">唯一建</param>
        /// <param name="Fields">查询的字段名称</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序方式</param>
        /// <param name="IndexPage">第几页</param>
        /// <param name="PageSize">每页的大小 </param>
        /// <param name="RecordCount">记录数</param>
        /// <returns></returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, Int32 IndexPage, Int32 PageSize, ref Int32 RecordCount)
        {
            // Same flow as the overload above, except the table name is fixed. Callers cannot page
            // over any other table through this overload.
            Selnotec.SqlProc.Parameter.Pagination_Currency paParameter = new Selnotec.SqlProc.Parameter.Pagination_Currency();
            paParameter.TableName = "OrderPayment";
            paParameter.Fields = Fields;
            paParameter.PKName = PKName;
            paParameter.sqlWhere = sqlWhere;
            paParameter.sqlSort = sqlSort;
            paParameter.IndexPage = IndexPage;
            paParameter.PageSize = PageSize;
            paParameter.RecordCount = RecordCount;

            DataTable dtTable = Selnotec.SqlProc.Exec.Pagination_Currencys(paParameter);
            RecordCount = paParameter.RecordCount;
            return dtTable;
        }

        /// <summary>
        /// 分页获取OrderPayment所有符合条件的记录
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序方式</param>
        /// <param name="IndexPage">第几页</param>
        /// <param name="PageSize">每页的大小</param>
        /// <param name="RecordCount">纪录数</param>

        /// <returns></returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, Int32 IndexPage, Int32 PageSize, ref Int32 RecordCount)
        {
            // Fills in AutoID as the key and * as the field list, then passes the rest through
            // unchanged. For example, Select_("IsCancel=0", "", 1, 10, ref n) reaches the overload
            // above as ("AutoID", "*", "IsCancel=0", "", 1, 10, ref n).
            return Select_("AutoID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref  RecordCount);
        }

        /// <summary>
        /// 获取OrderPayment所有符合条件的记录
        /// </summary>
        /// <param name="IndexPage">第几页</param>
        /// <param name="PageSize">每页的大小 </param>
        /// <param name="RecordCount">纪录数</param>
        /// <returns></returns>
        public static DataTable Select_(Int32 IndexPage, Int32 PageSize, ref Int32 RecordCount)
        {
            // Passes empty strings for both the condition and the sort. How they are treated is
            // left to the pagination routine.
            return Select_("AutoID", "*", "", "", IndexPage, PageSize, ref  RecordCount);
        }
        #endregion

        #region 获取OrderPayment表的记录
        /// <summary>
        /// OrderPayment表查询接口
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="Sort">排序字段</param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // This empty table is replaced by the result of sqlExecute below.
            DataTable dtOrderPayment = new DataTable();
            // Example: with sqlWhere "IsCancel=0" and Sort "PaymentTime desc", the text becomes
            // SELECT * FROM OrderPayment WHERE IsCancel=0 Order by PaymentTime desc.
            string strSql = "SELECT * FROM OrderPayment";
            // Each clause is added only when its argument is not exactly "". A null argument is
            // not equal to "", so it still appends the keyword with nothing after it.
            if (sqlWhere != "")
                strSql += " WHERE " + sqlWhere;
            if (Sort != "")
                strSql += " Order by " + Sort;
            // The text is sent through sqlExecute with no parameters. Any values inside sqlWhere
            // must already be written into the string by the caller.
            SqlConn SqlHelper = new SqlConn();
            dtOrderPayment = SqlHelper.sqlExecute(strSql);
            return dtOrderPayment;
        }
        /// <summary>
        /// OrderPayment表查询接口
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere)
        {
            // An empty sort skips the Order by clause, so rows come back in whatever order the
            // server returns them.
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// OrderPayment表查询接口
        /// </summary>
        /// <returns></returns>
        public static DataTable Select()
        {
            // Both arguments are empty, so the query is the bare SELECT * with no filter and no
            // ordering.
            return Select("", "");
        }
        #endregion

        #region 插入一行记录到 OrderPayment表
        /// <summary>
        /// 插入一行记录到 OrderPayment
        /// </summary>
        /// <param name="orderpayment_obj"></param>
        /// <returns></returns>
        public static Boolean Insert(DataClasses.OrderPayment orderpayment_obj)
        {
            // Starts as true and becomes false only when sqlUpdate throws. The exception itself is
            // not passed on, so callers see only this flag.
            Boolean isSucc = true;
            string strSql = "Insert Into OrderPayment ";
            //不允许为空的字段

            string strFiledName = "", strFiledValue = "";
            // strFiledName is still empty here, so the else branch runs and FormCode opens both
            // lists without a leading comma. The same comma check in every later block keeps the
            // column list and the value list in step.
            if (strFiledName != "") { strFiledName += ",FormCode"; strFiledValue += ",@FormCode"; }
            else { strFiledName = "FormCode"; strFiledValue = "@FormCode"; }
            // An optional column is listed only when its property is non-null. A null property
            // leaves the column out of the insert entirely, so the table's own handling of an
            // omitted column applies, and ParameterElse skips the parameter under the same test.
            if (orderpayment_obj.PaymentTypeID != null)
            {
                if (strFiledName != "") { strFiledName += ",PaymentTypeID"; strFiledValue += ",@PaymentTypeID"; }
                else { strFiledName = "PaymentTypeID"; strFiledValue = "@PaymentTypeID"; }
            }
            if (orderpayment_obj.PaymentBank != null)
            {
                if (strFiledName != "") { strFiledName += ",PaymentBank"; strFiledValue += ",@PaymentBank"; }
                else { strFiledName = "PaymentBank"; strFiledValue = "@PaymentBank"; }
            }
            if (orderpayment_obj.PaymentComment != null)
            {
                if (strFiledName != "") { strFiledName += ",PaymentComment"; strFiledValue += ",@PaymentComment"; }
                else { strFiledName = "PaymentComment"; strFiledValue = "@PaymentComment"; }
            }
            // PaymentSum and PaymentTime, like FormCode and IsCancel, are always listed, whatever
            // their values.
            if (strFiledName != "") { strFiledName += ",PaymentSum"; strFiledValue += ",@PaymentSum"; }
            else { strFiledName = "PaymentSum"; strFiledValue = "@PaymentSum"; }
            if (strFiledName != "") { strFiledName += ",PaymentTime"; strFiledValue += ",@PaymentTime"; }
            else { strFiledName = "PaymentTime"; strFiledValue = "@PaymentTime"; }
            if (orderpayment_obj.CardNum != null)
            {
                if (strFiledName != "") { strFiledName += ",CardNum"; strFiledValue += ",@CardNum"; }
                else { strFiledName = "CardNum"; strFiledValue = "@CardNum"; }
            }
            if (orderpayment_obj.MoneyType != null)
            {
                if (strFiledName != "") { strFiledName += ",MoneyType"; strFiledValue += ",@MoneyType"; }
                else { strFiledName = "MoneyType"; strFiledValue = "@MoneyType"; }
            }
            if (orderpayment_obj.InputMan != null)
            {
                if (strFiledName != "") { strFiledName += ",InputMan"; strFiledValue += ",@InputMan"; }
                else { strFiledName = "InputMan"; strFiledValue = "@InputMan"; }
            }
            if (orderpayment_obj.ByPeople != null)
            {
                if (strFiledName != "") { strFiledName += ",ByPeople"; strFiledValue += ",@ByPeople"; }
                else { strFiledName = "ByPeople"; strFiledValue = "@ByPeople"; }
            }
            if (strFiledName != "") { strFiledName += ",IsCancel"; strFiledValue += ",@IsCancel"; }
            else { strFiledName = "IsCancel"; strFiledValue = "@IsCancel"; }
            // Worked example: with only PaymentTypeID and CardNum set among the optional fields,
            // the statement becomes Insert Into OrderPayment
            // (FormCode,PaymentTypeID,PaymentSum,PaymentTime,CardNum,IsCancel) Values
            // (@FormCode,@PaymentTypeID,@PaymentSum,@PaymentTime,@CardNum,@IsCancel).
            strSql += " (" + strFiledName + ")";
            strSql += " Values (" + strFiledValue + ")";
            SqlCommand cmd;
            cmd = new SqlCommand(strSql);
            // ParameterElse must add exactly the placeholders listed above. If the column set or a
            // null test is changed here without the same change there, a placeholder is left with
            // no value, the statement fails, and Insert returns false.
            cmd = ParameterElse(cmd, orderpayment_obj);
            try
            {
                // AutoID is never listed, so this method never writes it. The integer that
                // sqlUpdate returns is discarded; only the absence of an exception counts as
                // success.
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                isSucc = false;
            }
            return isSucc;
        }

        /// <summary>
        /// 插入一行记录到 OrderPayment
        /// </summary>
        /// <param name="orderpayment_obj"></param>
        /// <param name="isRowlock">是否采用行锁</param>
        /// <returns></returns>
        public static Boolean Insert(DataClasses.OrderPayment orderpayment_obj, bool isRowlock)
        {
            Boolean isSucc = true;
            string strSql = "Insert Into OrderPayment ";
            // With isRowlock, the hint WITH (ROWLOCK) sits between the table name and the column
            // list and asks SQL Server for row-level locks. The rest of the statement is built
            // exactly as in the overload above.
            if (isRowlock)
            {
                strSql += "WITH (ROWLOCK)";
            }
            //不允许为空的字段

            string strFiledName = "", strFiledValue = "";
            // This column-building sequence repeats the one-argument Insert and must be kept
            // identical to it and to ParameterElse.
            if (strFiledName != "") { strFiledName += ",FormCode"; strFiledValue += ",@FormCode"; }
            else { strFiledName = "FormCode"; strFiledValue = "@FormCode"; }
            if (orderpayment_obj.PaymentTypeID != null)
            {
                if (strFiledName != "") { strFiledName += ",PaymentTypeID"; strFiledValue += ",@PaymentTypeID"; }
                else { strFiledName = "PaymentTypeID"; strFiledValue = "@PaymentTypeID"; }
            }
            if (orderpayment_obj.PaymentBank != null)
            {
                if (strFiledName != "") { strFiledName += ",PaymentBank"; strFiledValue += ",@PaymentBank"; }
                else { strFiledName = "PaymentBank"; strFiledValue = "@PaymentBank"; }
            }
            if (orderpayment_obj.PaymentComment != null)
            {
                if (strFiledName != "") { strFiledName += ",PaymentComment"; strFiledValue += ",@PaymentComment"; }
                else { strFiledName = "PaymentComment"; strFiledValue = "@PaymentComment"; }
            }
            if (strFiledName != "") { strFiledName += ",PaymentSum"; strFiledValue += ",@PaymentSum"; }
            else { strFiledName = "PaymentSum"; strFiledValue = "@PaymentSum"; }
            if (strFiledName != "") { strFiledName += ",PaymentTime"; strFiledValue += ",@PaymentTime"; }
            else { strFiledName = "PaymentTime"; strFiledValue = "@PaymentTime"; }
            if (orderpayment_obj.CardNum != null)
            {
                if (strFiledName != "") { strFiledName += ",CardNum"; strFiledValue += ",@CardNum"; }
                else { strFiledName = "CardNum"; strFiledValue = "@CardNum"; }
            }
            if (orderpayment_obj.MoneyType != null)
            {
                if (strFiledName != "") { strFiledName += ",MoneyType"; strFiledValue += ",@MoneyType"; }
                else { strFiledName = "MoneyType"; strFiledValue = "@MoneyType"; }
            }
            if (orderpayment_obj.InputMan != null)
            {
                if (strFiledName != "") { strFiledName += ",InputMan"; strFiledValue += ",@InputMan"; }
                else { strFiledName = "InputMan"; strFiledValue = "@InputMan"; }
            }
            if (orderpayment_obj.ByPeople != null)
            {
                if (strFiledName != "") { strFiledName += ",ByPeople"; strFiledValue += ",@ByPeople"; }
                else { strFiledName = "ByPeople"; strFiledValue = "@ByPeople"; }
            }
            if (strFiledName != "") { strFiledName += ",IsCancel"; strFiledValue += ",@IsCancel"; }
            else { strFiledName = "IsCancel"; strFiledValue = "@IsCancel"; }
            strSql += " (" + strFiledName + ")";
            strSql += " Values (" + strFiledValue + ")";
            SqlCommand cmd;
            cmd = new SqlCommand(strSql);
            cmd = ParameterElse(cmd, orderpayment_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                isSucc = false;
            }
            return isSucc;
        }
        #endregion

        #region 更新 OrderPayment表表记录
        /// <summary>
        /// 更新 OrderPayment
        /// </summary>
        /// <param name="orderpayment_obj"></param>
        /// <returns></returns>
        public static Int32 Update(DataClasses.OrderPayment orderpayment_obj)
        {
            #region  参数部分

            // sqlSet collects the SET assignments and sqlWhere the key condition. Parameters are
            // added to cmd in the same pass, so each assignment stays paired with its parameter.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            // AutoID goes only into the WHERE clause, so it selects the row and is never itself
            // changed. sqlWhere is still empty at this point, so the else branch writes the
            // condition without a leading "and".
            cmd.Parameters.AddWithValue("@AutoID", orderpayment_obj.AutoID);
            // SqlDbType is set after AddWithValue to replace the type inferred from the .NET value
            // with the column's own type.
            cmd.Parameters["@AutoID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "") sqlWhere += " and AutoID=@AutoID";
            else sqlWhere += "AutoID=@AutoID";
            cmd.Parameters.AddWithValue("@FormCode", orderpayment_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
            if (sqlSet != "") sqlSet += ",FormCode=@FormCode";
            else sqlSet += "FormCode=@FormCode";
            // A null optional property leaves its column out of SET, so the stored value is kept
            // rather than cleared. This method therefore cannot set these columns to NULL.
            if (orderpayment_obj.PaymentTypeID != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTypeID", orderpayment_obj.PaymentTypeID);
                cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.Char;
                if (sqlSet != "") sqlSet += ",PaymentTypeID=@PaymentTypeID";
                else sqlSet += "PaymentTypeID=@PaymentTypeID";
            }
            if (orderpayment_obj.PaymentBank != null)
            {
                cmd.Parameters.AddWithValue("@PaymentBank", orderpayment_obj.PaymentBank);
                cmd.Parameters["@PaymentBank"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "") sqlSet += ",PaymentBank=@PaymentBank";
                else sqlSet += "PaymentBank=@PaymentBank";
            }
            if (orderpayment_obj.PaymentComment != null)
            {
                cmd.Parameters.AddWithValue("@PaymentComment", orderpayment_obj.PaymentComment);
                cmd.Parameters["@PaymentComment"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "") sqlSet += ",PaymentComment=@PaymentComment";
                else sqlSet += "PaymentComment=@PaymentComment";
            }
            // PaymentSum, PaymentTime, FormCode and IsCancel are always assigned. The object must
            // carry their current values even when only an optional field is meant to change.
            cmd.Parameters.AddWithValue("@PaymentSum", orderpayment_obj.PaymentSum);
            cmd.Parameters["@PaymentSum"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "") sqlSet += ",PaymentSum=@PaymentSum";
            else sqlSet += "PaymentSum=@PaymentSum";
            cmd.Parameters.AddWithValue("@PaymentTime", orderpayment_obj.PaymentTime);
            cmd.Parameters["@PaymentTime"].SqlDbType = SqlDbType.DateTime;
            if (sqlSet != "") sqlSet += ",PaymentTime=@PaymentTime";
            else sqlSet += "PaymentTime=@PaymentTime";
            if (orderpayment_obj.CardNum != null)
            {
                cmd.Parameters.AddWithValue("@CardNum", orderpayment_obj.CardNum);
                cmd.Parameters["@CardNum"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "") sqlSet += ",CardNum=@CardNum";
                else sqlSet += "CardNum=@CardNum";
            }
            if (orderpayment_obj.MoneyType != null)
            {
                cmd.Parameters.AddWithValue("@MoneyType", orderpayment_obj.MoneyType);
                cmd.Parameters["@MoneyType"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "") sqlSet += ",MoneyType=@MoneyType";
                else sqlSet += "MoneyType=@MoneyType";
            }
            if (orderpayment_obj.InputMan != null)
            {
                cmd.Parameters.AddWithValue("@InputMan", orderpayment_obj.InputMan);
                cmd.Parameters["@InputMan"].SqlDbType = SqlDbType.VarChar;
                if (sqlSet != "") sqlSet += ",InputMan=@InputMan";
                else sqlSet += "InputMan=@InputMan";
            }
            if (orderpayment_obj.ByPeople != null)
            {
                cmd.Parameters.AddWithValue("@ByPeople", orderpayment_obj.ByPeople);
                cmd.Parameters["@ByPeople"].SqlDbType = SqlDbType.VarChar;
                if (sqlSet != "") sqlSet += ",ByPeople=@ByPeople";
                else sqlSet += "ByPeople=@ByPeople";
            }
            cmd.Parameters.AddWithValue("@IsCancel", orderpayment_obj.IsCancel);
            cmd.Parameters["@IsCancel"].SqlDbType = SqlDbType.Bit;
            if (sqlSet != "") sqlSet += ",IsCancel=@IsCancel";
            else sqlSet += "IsCancel=@IsCancel";
            #endregion

            // Example: with only PaymentBank set among the optional fields, the text is Update
            // OrderPayment Set
            // FormCode=@FormCode,PaymentBank=@PaymentBank,PaymentSum=@PaymentSum,PaymentTime=@PaymentTime,IsCancel=@IsCancel
            // Where AutoID=@AutoID.
            cmd.CommandText = "Update OrderPayment Set " + sqlSet + " Where " + sqlWhere;
            // Returns whatever integer sqlUpdate gives back. Unlike Insert, this method does not
            // catch exceptions, so they reach the caller.
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 更新 OrderPayment
        /// </summary>
        /// <param name="orderpayment_obj"></param>
        /// <param name="isRowlock">是否采用行锁</param>
        /// <returns></returns>
        public static Int32 Update(DataClasses.OrderPayment orderpayment_obj, bool isRowlock)
        {
            #region  参数部分

            // Builds the same SET list, WHERE clause and parameters as the overload above, so the
            // two must be changed together.
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@AutoID", orderpayment_obj.AutoID);
            cmd.Parameters["@AutoID"].SqlDbType = SqlDbType.Int;
            if (sqlWhere != "") sqlWhere += " and AutoID=@AutoID";
            else sqlWhere += "AutoID=@AutoID";
            cmd.Parameters.AddWithValue("@FormCode", orderpayment_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
            if (sqlSet != "") sqlSet += ",FormCode=@FormCode";
            else sqlSet += "FormCode=@FormCode";
            if (orderpayment_obj.PaymentTypeID != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTypeID", orderpayment_obj.PaymentTypeID);
                cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.Char;
                if (sqlSet != "") sqlSet += ",PaymentTypeID=@PaymentTypeID";
                else sqlSet += "PaymentTypeID=@PaymentTypeID";
            }
            if (orderpayment_obj.PaymentBank != null)
            {
                cmd.Parameters.AddWithValue("@PaymentBank", orderpayment_obj.PaymentBank);
                cmd.Parameters["@PaymentBank"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "") sqlSet += ",PaymentBank=@PaymentBank";
                else sqlSet += "PaymentBank=@PaymentBank";
            }
            if (orderpayment_obj.PaymentComment != null)
            {
                cmd.Parameters.AddWithValue("@PaymentComment", orderpayment_obj.PaymentComment);
                cmd.Parameters["@PaymentComment"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "") sqlSet += ",PaymentComment=@PaymentComment";
                else sqlSet += "PaymentComment=@PaymentComment";
            }
            cmd.Parameters.AddWithValue("@PaymentSum", orderpayment_obj.PaymentSum);
            cmd.Parameters["@PaymentSum"].SqlDbType = SqlDbType.Decimal;
            if (sqlSet != "") sqlSet += ",PaymentSum=@PaymentSum";
            else sqlSet += "PaymentSum=@PaymentSum";
            cmd.Parameters.AddWithValue("@PaymentTime", orderpayment_obj.PaymentTime);
            cmd.Parameters["@PaymentTime"].SqlDbType = SqlDbType.DateTime;
            if (sqlSet != "") sqlSet += ",PaymentTime=@PaymentTime";
            else sqlSet += "PaymentTime=@PaymentTime";
            if (orderpayment_obj.CardNum != null)
            {
                cmd.Parameters.AddWithValue("@CardNum", orderpayment_obj.CardNum);
                cmd.Parameters["@CardNum"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "") sqlSet += ",CardNum=@CardNum";
                else sqlSet += "CardNum=@CardNum";
            }
            if (orderpayment_obj.MoneyType != null)
            {
                cmd.Parameters.AddWithValue("@MoneyType", orderpayment_obj.MoneyType);
                cmd.Parameters["@MoneyType"].SqlDbType = SqlDbType.NVarChar;
                if (sqlSet != "") sqlSet += ",MoneyType=@MoneyType";
                else sqlSet += "MoneyType=@MoneyType";
            }
            if (orderpayment_obj.InputMan != null)
            {
                cmd.Parameters.AddWithValue("@InputMan", orderpayment_obj.InputMan);
                cmd.Parameters["@InputMan"].SqlDbType = SqlDbType.VarChar;
                if (sqlSet != "") sqlSet += ",InputMan=@InputMan";
                else sqlSet += "InputMan=@InputMan";
            }
            if (orderpayment_obj.ByPeople != null)
            {
                cmd.Parameters.AddWithValue("@ByPeople", orderpayment_obj.ByPeople);
                cmd.Parameters["@ByPeople"].SqlDbType = SqlDbType.VarChar;
                if (sqlSet != "") sqlSet += ",ByPeople=@ByPeople";
                else sqlSet += "ByPeople=@ByPeople";
            }
            cmd.Parameters.AddWithValue("@IsCancel", orderpayment_obj.IsCancel);
            cmd.Parameters["@IsCancel"].SqlDbType = SqlDbType.Bit;
            if (sqlSet != "") sqlSet += ",IsCancel=@IsCancel";
            else sqlSet += "IsCancel=@IsCancel";
            #endregion
            // Only the statement text differs between the branches: With(rowlock) follows the
            // table name as a SQL Server hint for row-level locks.
            if (isRowlock)
            {
                cmd.CommandText = "Update OrderPayment With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                cmd.CommandText = "Update OrderPayment Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 按条件更新数据
        /// </summary>
        /// <param name="sqlSet">更新设置</param>
        /// <param name="sqlWhere">更新限制条件</param>
        /// <returns></returns>
        public static Int32 Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are inserted verbatim with no parameters, so the caller writes
            // the full assignment list and condition, values included. An empty sqlWhere leaves
            // Where with nothing after it.
            string strSql = "Update OrderPayment Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        /// 按条件更新数据
        /// </summary>
        /// <param name="sqlSet">更新设置</param>
        /// <param name="setParameters">参数</param>
        /// <param name="sqlWhere">更新限制条件</param>
        /// <returns></returns>
        public static Int32 Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // Here the fragments may name placeholders whose values come from setParameters. Only
            // its Parameters collection is used; its own CommandText and connection are ignored.
            string strSql = "Update OrderPayment Set " + sqlSet + " Where " + sqlWhere;
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql);
            // A SqlParameter can belong to only one collection at a time, so each one is recreated
            // on cmd from its name, SqlDbType and Size, and its Value is then copied. Direction,
            // precision and scale are not carried over and take their defaults.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 按条件更新数据
        /// </summary>
        /// <param name="sqlSet">更新设置</param>
        /// <param name="sqlWhere">更新限制条件</param>
        /// <param name="isRowlock">是否采用行锁</param>
        /// <returns></returns>
        public static Int32 Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // Behaves like Update(sqlSet, sqlWhere) when isRowlock is false. When it is true, the
            // WITH (ROWLOCK) hint is placed after the table name.
            string strSql = "";
            if (isRowlock)
            {
                strSql = "Update OrderPayment WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update OrderPayment Set " + sqlSet + " Where " + sqlWhere;
            }

            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        /// 按条件更新数据
        /// </summary>
        /// <param name="sqlSet">更新设置</param>
        /// <param name="setParameters">参数</param>
        /// <param name="sqlWhere">更新限制条件</param>
        /// <param name="isRowlock">是否采用行锁</param>
        /// <returns></returns>
        public static Int32 Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the row-lock choice of the overload above with the parameter copying of
            // Update(sqlSet, setParameters, sqlWhere).
            string strSql = "";
            if (isRowlock)
            {
                strSql = "Update OrderPayment WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update OrderPayment Set " + sqlSet + " Where " + sqlWhere;
            }
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSql);
            // Parameters are copied field by field for the same reason as in the overload without
            // the lock, and the same fields are left at their defaults.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        #endregion

        /// <summary>
        /// Deletes every row that matches sqlWhere, which is placed verbatim after Where. The
        /// caller's condition is the only limit on how many rows are removed, and the result of
        /// sqlUpdate is returned unchanged.
        /// </summary>
        public static Int32 Delete(string sqlWhere)
        {
            string strSql = "Delete OrderPayment Where " + sqlWhere;
            return new SqlConn().sqlUpdate(strSql);
        }

        #region  
        /// <summary>
        /// Binds a typed parameter for each placeholder that Insert lists, using the same null
        /// tests, and returns the same command it was given after adding to its collection. Within
        /// this class only the Insert overloads call it; Update builds its parameters inline.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.OrderPayment orderpayment_obj)
        {
            // FormCode, PaymentSum, PaymentTime and IsCancel are bound unconditionally, matching
            // the columns that Insert always lists.
            cmd.Parameters.AddWithValue("@FormCode", orderpayment_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
            if (orderpayment_obj.PaymentTypeID != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTypeID", orderpayment_obj.PaymentTypeID);
                cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.Char;
            }
            if (orderpayment_obj.PaymentBank != null)
            {
                cmd.Parameters.AddWithValue("@PaymentBank", orderpayment_obj.PaymentBank);
                cmd.Parameters["@PaymentBank"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderpayment_obj.PaymentComment != null)
            {
                cmd.Parameters.AddWithValue("@PaymentComment", orderpayment_obj.PaymentComment);
                cmd.Parameters["@PaymentComment"].SqlDbType = SqlDbType.NVarChar;
            }
            cmd.Parameters.AddWithValue("@PaymentSum", orderpayment_obj.PaymentSum);
            cmd.Parameters["@PaymentSum"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@PaymentTime", orderpayment_obj.PaymentTime);
            cmd.Parameters["@PaymentTime"].SqlDbType = SqlDbType.DateTime;
            if (orderpayment_obj.CardNum != null)
            {
                cmd.Parameters.AddWithValue("@CardNum", orderpayment_obj.CardNum);
                cmd.Parameters["@CardNum"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderpayment_obj.MoneyType != null)
            {
                cmd.Parameters.AddWithValue("@MoneyType", orderpayment_obj.MoneyType);
                cmd.Parameters["@MoneyType"].SqlDbType = SqlDbType.NVarChar;
            }
            if (orderpayment_obj.InputMan != null)
            {
                cmd.Parameters.AddWithValue("@InputMan", orderpayment_obj.InputMan);
                cmd.Parameters["@InputMan"].SqlDbType = SqlDbType.VarChar;
            }
            if (orderpayment_obj.ByPeople != null)
            {
                cmd.Parameters.AddWithValue("@ByPeople", orderpayment_obj.ByPeople);
                cmd.Parameters["@ByPeople"].SqlDbType = SqlDbType.VarChar;
            }
            cmd.Parameters.AddWithValue("@IsCancel", orderpayment_obj.IsCancel);
            cmd.Parameters["@IsCancel"].SqlDbType = SqlDbType.Bit;
            return cmd;
        }
        #endregion
    }
}
