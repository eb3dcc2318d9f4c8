/*
 * Reads and writes rows of the OrderDetail table: paged and unpaged selects, inserts and updates
 * built from a DataClasses.OrderDetail object, updates from caller-written SQL fragments, and
 * deletes. Paged reads copy their arguments into a Pagination_Currency object, hand it to
 * Exec.Pagination_Currencys, and read the total back from it. The shorter Select_ and Select
 * overloads fill in defaults and forward to the fuller ones. Insert builds its column and
 * placeholder lists from which object fields are non-null, then has ParameterElse bind parameters
 * under the same null tests, so those two must change together. The class has no fields, and every
 * write opens a new SqlConn and calls sqlUpdate, so nothing carries over between calls.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Selnotec.PMethod.Sql;

using Selnotec.login.DatasInfo.DataLayer.DataClasses;
using Selnotec.login.DatasInfo.DataLayer.DataMap;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.login.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// A holder of static methods only, with no state, so each call depends only on its own
    /// arguments and the database.
    /// </summary>
    public class OrderDetail
    {
        #region 公共查询(分页版)
        /// <summary>
        /// 获取数据列表(分页版) 实体类
        /// </summary>
        /// <param name="TableName">查询表名</param>
        /// <param name="PKName">主键字段名(主键字段名的排序一定要在 sqlSort 变量的首位)</param>
        /// <param name="Fields">查询字段列表字符串[如:  "customer_id,customer_desc,time_send"]</param>
        /// <param name="sqlWhere">查询条件[如: "cost_id='3'" / ""]</param>
        /// <param name="sqlSort">查询排序[如:  "time_recv,cost_id desc"]</param>
        /// <param name="IndexPage">当前第X页码[如:0/1/2/3]</param>
        /// <param name="PageSize">当前页的每页记录数量[如: 20]</param>
        /// <param name="RecordCount">查询记录总数</param>
        /// <returns></returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize,  ref int RecordCount)
        {
            // Copies every argument, including the incoming RecordCount, into one
            // Pagination_Currency object, which is the only thing the paging call receives.
            // Nothing here checks that PKName leads sqlSort or that PageSize is positive, so those
            // preconditions rest on the caller.
            Pagination_Currency pag_cur = new Pagination_Currency();
            pag_cur.TableName = TableName;
            pag_cur.Fields = Fields;
            pag_cur.PKName = PKName;
            pag_cur.sqlWhere = sqlWhere;
            pag_cur.sqlSort = sqlSort;
            pag_cur.IndexPage = IndexPage;
            pag_cur.PageSize = PageSize;
            pag_cur.RecordCount = RecordCount;

            DataTable retDataTable = Exec.Pagination_Currencys(pag_cur);

            // The total is read back from pag_cur after the call rather than taken from the
            // returned table, so the caller's ref variable gets whatever count the paging call
            // left on the object; if the call leaves it untouched, the caller gets its own input
            // back.
            RecordCount = pag_cur.RecordCount;//获得返回记录总数
            return retDataTable;         
        }

        /// <summary>
        /// 获取数据列表(分页版) 实体类
        /// </summary>
        /// <param name="PKName">主键字段名(主键字段名的排序一定要在 sqlSort 变量的首位)</param>
        /// <param name="Fields">查询字段列表字符串[如:  "customer_id,customer_desc,time_send"]</param>
        /// <param name="sqlWhere">查询条件[如: "cost_id='3'" / ""]</param>
        /// <param name="sqlSort">查询排序[如:  "time_recv,cost_id desc"]</param>
        /// <param name="IndexPage">当前第X页码[如:0/1/2/3]</param>
        /// <param name="PageSize">当前页的每页记录数量[如: 20]</param>
        /// <param name="RecordCount">查询记录总数</param>
        /// <returns></returns>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Same steps as the table-taking overload, with the table fixed to OrderDetail. The
            // two bodies are separate copies, so a change to one has to be made to the other by
            // hand.
            Pagination_Currency pag_cur = new Pagination_Currency();
            pag_cur.TableName = "OrderDetail";
            pag_cur.Fields = Fields;
            pag_cur.PKName = PKName;
            pag_cur.sqlWhere = sqlWhere;
            pag_cur.sqlSort = sqlSort;
            pag_cur.IndexPage = IndexPage;
            pag_cur.PageSize = PageSize;
            pag_cur.RecordCount = RecordCount;

            DataTable retDataTable = Exec.Pagination_Currencys(pag_cur);

            RecordCount = pag_cur.RecordCount;//获得返回记录总数
            return retDataTable;  
        }

        /// <summary>
        /// 获取数据列表(分页版) 实体类
        /// </summary>
        /// <param name="sqlWhere">查询条件[如: "cost_id='3'" / ""]</param>
        /// <param name="sqlSort">查询排序[如:  "time_recv,cost_id desc"]</param>
        /// <param name="IndexPage">当前第X页码[如:0/1/2/3]</param>
        /// <param name="PageSize">当前页的每页记录数量[如: 20]</param>
        /// <param name="RecordCount">查询记录总数</param>
        /// <returns></returns>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Fixes the key to FormCode and the field list to every column, then reaches the
            // seven-argument overload and so the OrderDetail table. Example: Select_("", "FormCode
            // desc", 1, 20, ref n) pages over all rows with FormCode as the key and leading sort
            // column, and leaves the total in n.
            return Select_("FormCode", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 获取数据列表(分页版) 实体类
        /// </summary>
        /// <param name="IndexPage">当前第X页码[如:0/1/2/3]</param>
        /// <param name="PageSize">当前页的每页记录数量[如: 20]</param>
        /// <param name="RecordCount">查询记录总数</param>
        /// <returns></returns>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes an empty filter and an empty sort, so it relies on the paging call accepting
            // an empty sqlSort together with the FormCode key.
            return Select_("FormCode", "*", "", "", IndexPage, PageSize, ref RecordCount);

        }
        #endregion



        #region 数据查询
        /// <summary>
        /// 查询OrderDetail
        /// </summary>
        /// <param name="sqlWhere">查询的条件,包含对应WHERE关键字后的所有条件语句</param>
        /// <param name="Sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            // The table made here is replaced by sqlExecute's result below, so the caller always
            // receives the table the query returns.
            DataTable Dt = new DataTable();

            string sql = "SELECT * FROM OrderDetail";
            // Only an exact empty string leaves out the WHERE or ORDER BY clause. Both fragments
            // are appended verbatim, so they must be complete SQL. Example: Select("FormCode=5",
            // "SuitRowNo") runs "SELECT * FROM OrderDetail WHERE FormCode=5 Order by SuitRowNo".
            if (sqlWhere != "")
            {
                sql = sql + " WHERE " + sqlWhere;
            }

            if (Sort != "")
            {
                sql = sql + " Order by " + Sort;
            }
            Dt = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sql);

            return Dt;
        }

        /// <summary>
        /// 查询OrderDetail
        /// </summary>
        /// <param name="sqlWhere">查询的条件,包含对应WHERE关键字后的所有条件语句</param>
        /// <returns>返回DataTable</returns>
        public static DataTable Select(string sqlWhere)
        {
            // Sends an empty sort, so rows come back in whatever order the database returns them.
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 查询OrderDetail
        /// </summary>
        /// <returns>返回DataTable</returns>
        public static DataTable Select()
        {
            // Empty filter and empty sort, which gives the plain "SELECT * FROM OrderDetail".
            return Select("", "");
        }
        #endregion

        #region 数据修改

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="orderdetail_obj">对象参数</param>
        /// <returns></returns>
        public static bool Insert(DataClasses.OrderDetail orderdetail_obj)
        {
            // Reports true unless the write throws. The count that sqlUpdate returns is ignored,
            // so success here means only that no exception was raised.
            bool ret = true;
            string str = "Insert Into OrderDetail ";
            // field and fieldValue grow in lockstep, one column name and one @placeholder at a
            // time, so position n in each list names the same column. FormCode, OrderAmount,
            // SellPrice, PremiumID and SuitRowNo are added every time. ProductCode, ProductName,
            // Unit, Size and SuitCode are added only when non-null, which leaves those columns to
            // whatever the table supplies for an omitted column.
            string field = "";//field为字段集合;
            string fieldValue = "";//fieldValue为字段值集合;

            //FormCode
            if (field != "")
            {
                field += ",FormCode";
                fieldValue += ",@FormCode";
            }
            else
            {
                // FormCode is the first column and is always added, so field is non-empty from
                // here on and every later column takes the comma branch.
                field = "FormCode";
                fieldValue = "@FormCode";
            }
            //ProductCode
            if (orderdetail_obj.ProductCode!=null)
            {
                if (field != "")
                {
                    field += ",ProductCode";
                    fieldValue += ",@ProductCode";
                }
                else
                {
                    field = "ProductCode";
                    fieldValue = "@ProductCode";
                }
            }
            //ProductName
            if (orderdetail_obj.ProductName!=null)
            {
                if (field != "")
                {
                    field += ",ProductName";
                    fieldValue += ",@ProductName";
                }
                else
                {
                    field = "ProductName";
                    fieldValue = "@ProductName";
                }
            }
            //Unit
            if (orderdetail_obj.Unit!=null)
            {
                if (field != "")
                {
                    field += ",Unit";
                    fieldValue += ",@Unit";
                }
                else
                {
                    field = "Unit";
                    fieldValue = "@Unit";
                }
            }
            //OrderAmount
            if (field != "")
            {
                field += ",OrderAmount";
                fieldValue += ",@OrderAmount";
            }
            else
            {
                field = "OrderAmount";
                fieldValue = "@OrderAmount";
            }
            //SellPrice
            if (field != "")
            {
                field += ",SellPrice";
                fieldValue += ",@SellPrice";
            }
            else
            {
                field = "SellPrice";
                fieldValue = "@SellPrice";
            }
            //PremiumID
            if (field != "")
            {
                field += ",PremiumID";
                fieldValue += ",@PremiumID";
            }
            else
            {
                field = "PremiumID";
                fieldValue = "@PremiumID";
            }
            //Size
            if (orderdetail_obj.Size!=null)
            {
                if (field != "")
                {
                    field += ",Size";
                    fieldValue += ",@Size";
                }
                else
                {
                    field = "Size";
                    fieldValue = "@Size";
                }
            }
            //SuitCode
            if (orderdetail_obj.SuitCode!=null)
            {
                if (field != "")
                {
                    field += ",SuitCode";
                    fieldValue += ",@SuitCode";
                }
                else
                {
                    field = "SuitCode";
                    fieldValue = "@SuitCode";
                }
            }
            //SuitRowNo
            if (field != "")
            {
                field += ",SuitRowNo";
                fieldValue += ",@SuitRowNo";
            }
            else
            {
                field = "SuitRowNo";
                fieldValue = "@SuitRowNo";
            }

            // Example: an object where ProductCode is the only non-null string gives "Insert Into
            // OrderDetail  (FormCode,ProductCode,OrderAmount,SellPrice,PremiumID,SuitRowNo) Values
            // (@FormCode,@ProductCode,@OrderAmount,@SellPrice,@PremiumID,@SuitRowNo)".
            str = str + " (" + field + ")";
            str = str + " Values (" + fieldValue + ")";

            // ParameterElse, called next, binds a value for exactly the placeholders built above
            // because it tests the same fields for null. If a column is added here but not there,
            // its placeholder has no value, the statement fails, and the catch below turns that
            // failure into false.
            SqlCommand cmd = new SqlCommand(str);
            //其他scalar类型参数
            cmd = ParameterElse(cmd,orderdetail_obj);
            //插入			
            try
            {
                // Any exception from opening the connection or running the statement is caught and
                // reported only as false. The caller never sees the exception's detail.
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="orderdetail_obj">对象参数</param>
        /// <param name="isRowlock">针对大数据量的插入操作，是否使用WITH(ROWLOCK)锁机制，建议插入百万级数据时使用</param>
        /// <returns></returns>
        public static bool Insert(DataClasses.OrderDetail orderdetail_obj, bool isRowlock)
        {
            bool ret = true;
            string str = "Insert Into OrderDetail ";
            // WITH (ROWLOCK) is a SQL Server table hint that asks for row-level locks. It goes
            // between the table name and the column list, giving "Insert Into OrderDetail  WITH
            // (ROWLOCK) (FormCode,...)". The column-building steps below repeat the plain Insert,
            // and both must stay in step with ParameterElse.
            if (isRowlock == true)
            {
                str += " WITH (ROWLOCK)";
            }

            string field = "";//field为字段集合;
            string fieldValue = "";//fieldValue为字段值集合;

            //FormCode
            if (field != "")
            {
                field += ",FormCode";
                fieldValue += ",@FormCode";
            }
            else
            {
                field = "FormCode";
                fieldValue = "@FormCode";
            }
            //ProductCode
            if (orderdetail_obj.ProductCode!=null)
            {
                if (field != "")
                {
                    field += ",ProductCode";
                    fieldValue += ",@ProductCode";
                }
                else
                {
                    field = "ProductCode";
                    fieldValue = "@ProductCode";
                }
            }
            //ProductName
            if (orderdetail_obj.ProductName!=null)
            {
                if (field != "")
                {
                    field += ",ProductName";
                    fieldValue += ",@ProductName";
                }
                else
                {
                    field = "ProductName";
                    fieldValue = "@ProductName";
                }
            }
            //Unit
            if (orderdetail_obj.Unit!=null)
            {
                if (field != "")
                {
                    field += ",Unit";
                    fieldValue += ",@Unit";
                }
                else
                {
                    field = "Unit";
                    fieldValue = "@Unit";
                }
            }
            //OrderAmount
            if (field != "")
            {
                field += ",OrderAmount";
                fieldValue += ",@OrderAmount";
            }
            else
            {
                field = "OrderAmount";
                fieldValue = "@OrderAmount";
            }
            //SellPrice
            if (field != "")
            {
                field += ",SellPrice";
                fieldValue += ",@SellPrice";
            }
            else
            {
                field = "SellPrice";
                fieldValue = "@SellPrice";
            }
            //PremiumID
            if (field != "")
            {
                field += ",PremiumID";
                fieldValue += ",@PremiumID";
            }
            else
            {
                field = "PremiumID";
                fieldValue = "@PremiumID";
            }
            //Size
            if (orderdetail_obj.Size!=null)
            {
                if (field != "")
                {
                    field += ",Size";
                    fieldValue += ",@Size";
                }
                else
                {
                    field = "Size";
                    fieldValue = "@Size";
                }
            }
            //SuitCode
            if (orderdetail_obj.SuitCode!=null)
            {
                if (field != "")
                {
                    field += ",SuitCode";
                    fieldValue += ",@SuitCode";
                }
                else
                {
                    field = "SuitCode";
                    fieldValue = "@SuitCode";
                }
            }
            //SuitRowNo
            if (field != "")
            {
                field += ",SuitRowNo";
                fieldValue += ",@SuitRowNo";
            }
            else
            {
                field = "SuitRowNo";
                fieldValue = "@SuitRowNo";
            }

            str = str + " (" + field + ")";
            str = str + " Values (" + fieldValue + ")";

            // Parameters are bound and failures handled as in the plain Insert: ParameterElse
            // fills the placeholders, and any exception becomes false.
            SqlCommand cmd = new SqlCommand(str);
            //其他scalar类型参数
            cmd = ParameterElse(cmd,orderdetail_obj);

            //插入			
            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                ret = false;
            }

            return ret;
        }



        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="orderdetail_obj">对象参数</param>
        /// <returns></returns>
        public static int Update(DataClasses.OrderDetail orderdetail_obj)
        {
            // Splits the object's fields between the two clauses. FormCode and SuitRowNo, plus
            // ProductCode and SuitCode when non-null, go into the WHERE filter. OrderAmount,
            // SellPrice and PremiumID, plus ProductName, Unit and Size when non-null, go into SET.
            // Each parameter is bound at the moment its piece of text is added, so every
            // placeholder has a value.
            string field = "";//修改的字段
            string where = "";//修改的条件

            SqlCommand cmd = new SqlCommand();


            //FormCode
            cmd.Parameters.AddWithValue("@FormCode", orderdetail_obj.FormCode);
            // AddWithValue infers a type from the CLR value. Setting SqlDbType straight after
            // fixes it to the type written here, BigInt for FormCode, and the later fields follow
            // the same pattern.
            cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
            if (where != "")
            {
                where = where + " and FormCode=@FormCode";
            }
            else
            {
                where = "FormCode=@FormCode";
            }
            //ProductCode
            if (orderdetail_obj.ProductCode!=null)
            {
                // Only a non-null ProductCode narrows the filter. When it is null, every row
                // matching the other key fields is updated, whatever its ProductCode.
                cmd.Parameters.AddWithValue("@ProductCode", orderdetail_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (where != "")
                {
                    where = where + " and ProductCode=@ProductCode";
                }
                else
                {
                    where = "ProductCode=@ProductCode";
                }
            }
            //ProductName
            if (orderdetail_obj.ProductName!=null)
            {
                // A null ProductName is left out of SET, so the stored value stays as it is. For
                // the same reason this method cannot write NULL into ProductName, Unit or Size.
                cmd.Parameters.AddWithValue("@ProductName", orderdetail_obj.ProductName);
                cmd.Parameters["@ProductName"].SqlDbType = SqlDbType.NVarChar;
                if (field != "")
                {
                    field = field + ",ProductName=@ProductName";
                }
                else
                {
                    field = "ProductName=@ProductName";
                }
            }
            //Unit
            if (orderdetail_obj.Unit!=null)
            {
                cmd.Parameters.AddWithValue("@Unit", orderdetail_obj.Unit);
                // Unit is typed NChar here, in the other Update and in ParameterElse, so a change
                // to the column's type means changing all three.
                cmd.Parameters["@Unit"].SqlDbType = SqlDbType.NChar;
                if (field != "")
                {
                    field = field + ",Unit=@Unit";
                }
                else
                {
                    field = "Unit=@Unit";
                }
            }
            //OrderAmount
            cmd.Parameters.AddWithValue("@OrderAmount", orderdetail_obj.OrderAmount);
            // OrderAmount is added to SET every time, so field is never empty when the statement
            // text is assembled.
            cmd.Parameters["@OrderAmount"].SqlDbType = SqlDbType.Int;
            if (field != "")
            {
                field = field + ",OrderAmount=@OrderAmount";
            }
            else
            {
                field = "OrderAmount=@OrderAmount";
            }
            //SellPrice
            cmd.Parameters.AddWithValue("@SellPrice", orderdetail_obj.SellPrice);
            cmd.Parameters["@SellPrice"].SqlDbType = SqlDbType.Decimal;
            if (field != "")
            {
                field = field + ",SellPrice=@SellPrice";
            }
            else
            {
                field = "SellPrice=@SellPrice";
            }
            //PremiumID
            cmd.Parameters.AddWithValue("@PremiumID", orderdetail_obj.PremiumID);
            cmd.Parameters["@PremiumID"].SqlDbType = SqlDbType.Int;
            if (field != "")
            {
                field = field + ",PremiumID=@PremiumID";
            }
            else
            {
                field = "PremiumID=@PremiumID";
            }
            //Size
            if (orderdetail_obj.Size!=null)
            {
                cmd.Parameters.AddWithValue("@Size", orderdetail_obj.Size);
                cmd.Parameters["@Size"].SqlDbType = SqlDbType.NVarChar;
                if (field != "")
                {
                    field = field + ",Size=@Size";
                }
                else
                {
                    field = "Size=@Size";
                }
            }
            //SuitCode
            if (orderdetail_obj.SuitCode!=null)
            {
                // SuitCode is a filter key like ProductCode. It is matched in WHERE, not written
                // in SET.
                cmd.Parameters.AddWithValue("@SuitCode", orderdetail_obj.SuitCode);
                cmd.Parameters["@SuitCode"].SqlDbType = SqlDbType.NVarChar;
                if (where != "")
                {
                    where = where + " and SuitCode=@SuitCode";
                }
                else
                {
                    where = "SuitCode=@SuitCode";
                }
            }
            //SuitRowNo
            cmd.Parameters.AddWithValue("@SuitRowNo", orderdetail_obj.SuitRowNo);
            cmd.Parameters["@SuitRowNo"].SqlDbType = SqlDbType.Int;
            if (where != "")
            {
                where = where + " and SuitRowNo=@SuitRowNo";
            }
            else
            {
                where = "SuitRowNo=@SuitRowNo";
            }
            // Example: with ProductCode, ProductName, Unit and Size null and SuitCode "S1", the
            // text is "Update OrderDetail Set
            // OrderAmount=@OrderAmount,SellPrice=@SellPrice,PremiumID=@PremiumID Where
            // FormCode=@FormCode and SuitCode=@SuitCode and SuitRowNo=@SuitRowNo".
            cmd.CommandText = "Update OrderDetail Set " + field + " Where " + where;
            // Returns the count from sqlUpdate. Unlike Insert, exceptions are not caught here and
            // reach the caller.
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="orderdetail_obj">对象参数</param>
        /// <param name="isRowlock">针对大数据量的修改操作，是否使用WITH(ROWLOCK)锁机制，建议更新百万级数据时使用</param>
        /// <returns></returns>
        public static int Update(DataClasses.OrderDetail orderdetail_obj, bool isRowlock)
        {
            // Builds the same SET and WHERE clauses, with the same parameters, as
            // Update(orderdetail_obj). The only difference is the table hint chosen at the end, so
            // edits to the clause-building steps belong in both methods.
            string field = "";//修改的字段
            string where = "";//修改的条件

            SqlCommand cmd = new SqlCommand();


            //FormCode
            cmd.Parameters.AddWithValue("@FormCode", orderdetail_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
            if (where != "")
            {
                where = where + " and FormCode=@FormCode";
            }
            else
            {
                where = "FormCode=@FormCode";
            }
            //ProductCode
            if (orderdetail_obj.ProductCode!=null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", orderdetail_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
                if (where != "")
                {
                    where = where + " and ProductCode=@ProductCode";
                }
                else
                {
                    where = "ProductCode=@ProductCode";
                }
            }
            //ProductName
            if (orderdetail_obj.ProductName!=null)
            {
                cmd.Parameters.AddWithValue("@ProductName", orderdetail_obj.ProductName);
                cmd.Parameters["@ProductName"].SqlDbType = SqlDbType.NVarChar;
                if (field != "")
                {
                    field = field + ",ProductName=@ProductName";
                }
                else
                {
                    field = "ProductName=@ProductName";
                }
            }
            //Unit
            if (orderdetail_obj.Unit!=null)
            {
                cmd.Parameters.AddWithValue("@Unit", orderdetail_obj.Unit);
                cmd.Parameters["@Unit"].SqlDbType = SqlDbType.NChar;
                if (field != "")
                {
                    field = field + ",Unit=@Unit";
                }
                else
                {
                    field = "Unit=@Unit";
                }
            }
            //OrderAmount
            cmd.Parameters.AddWithValue("@OrderAmount", orderdetail_obj.OrderAmount);
            cmd.Parameters["@OrderAmount"].SqlDbType = SqlDbType.Int;
            if (field != "")
            {
                field = field + ",OrderAmount=@OrderAmount";
            }
            else
            {
                field = "OrderAmount=@OrderAmount";
            }
            //SellPrice
            cmd.Parameters.AddWithValue("@SellPrice", orderdetail_obj.SellPrice);
            cmd.Parameters["@SellPrice"].SqlDbType = SqlDbType.Decimal;
            if (field != "")
            {
                field = field + ",SellPrice=@SellPrice";
            }
            else
            {
                field = "SellPrice=@SellPrice";
            }
            //PremiumID
            cmd.Parameters.AddWithValue("@PremiumID", orderdetail_obj.PremiumID);
            cmd.Parameters["@PremiumID"].SqlDbType = SqlDbType.Int;
            if (field != "")
            {
                field = field + ",PremiumID=@PremiumID";
            }
            else
            {
                field = "PremiumID=@PremiumID";
            }
            //Size
            if (orderdetail_obj.Size!=null)
            {
                cmd.Parameters.AddWithValue("@Size", orderdetail_obj.Size);
                cmd.Parameters["@Size"].SqlDbType = SqlDbType.NVarChar;
                if (field != "")
                {
                    field = field + ",Size=@Size";
                }
                else
                {
                    field = "Size=@Size";
                }
            }
            //SuitCode
            if (orderdetail_obj.SuitCode!=null)
            {
                cmd.Parameters.AddWithValue("@SuitCode", orderdetail_obj.SuitCode);
                cmd.Parameters["@SuitCode"].SqlDbType = SqlDbType.NVarChar;
                if (where != "")
                {
                    where = where + " and SuitCode=@SuitCode";
                }
                else
                {
                    where = "SuitCode=@SuitCode";
                }
            }
            //SuitRowNo
            cmd.Parameters.AddWithValue("@SuitRowNo", orderdetail_obj.SuitRowNo);
            cmd.Parameters["@SuitRowNo"].SqlDbType = SqlDbType.Int;
            if (where != "")
            {
                where = where + " and SuitRowNo=@SuitRowNo";
            }
            else
            {
                where = "SuitRowNo=@SuitRowNo";
            }
            if (isRowlock == true)
            {
                // The rowlock hint sits after the table name and before Set. The flag changes only
                // the statement text, not the parameters.
                cmd.CommandText = "Update OrderDetail With(rowlock) Set " + field + " Where " + where;
            }
            else
            {
                cmd.CommandText = "Update OrderDetail Set " + field + " Where " + where;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }


        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="sqlSet">修改数据列,参数以逗号分隔(如:"ColumnName1=@ColumnName1,ColumnName2=@ColumnName2")</param>
        /// <param name="sqlWhere">修改的条件,字段参数</param>
        /// <returns></returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are inserted verbatim and no parameters are attached, so any
            // values must be written into the text itself. sqlWhere must be non-empty because the
            // Where keyword is always emitted. This uses the string overload of sqlUpdate.
            string str = "Update OrderDetail Set " + sqlSet + " Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(str);
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="sqlSet">修改数据列,参数以逗号分隔(如:"ColumnName1=@ColumnName1,ColumnName2=@ColumnName2")</param>
        /// <param name="setParameters">修改数据列的参数</param>
        /// <param name="sqlWhere">修改的条件</param>
        /// <returns></returns>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // setParameters only carries parameters and is never executed. Its parameters are
            // rebuilt on a new command because an ADO.NET SqlParameter can belong to only one
            // parameter collection at a time.
            string str = "Update OrderDetail Set " + sqlSet + " Where " + sqlWhere;

            SqlCommand cmd = new SqlCommand(str);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                // Only the name, SqlDbType, Size and Value of each parameter are carried over to
                // the new command.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                // Example: a carrier holding @SellPrice as Decimal with value 9.5 yields a new
                // Decimal @SellPrice on cmd with value 9.5, matching "SellPrice=@SellPrice" in
                // sqlSet.
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 修改数据行
        /// </summary>
        /// <param name="sqlSet">修改数据列,参数以逗号分隔(如:"ColumnName1=@ColumnName1,ColumnName2=@ColumnName2")</param>
        /// <param name="sqlWhere">修改的条件,字段参数</param>
        /// <param name="isRowlock">针对大数据量的修改操作，是否使用WITH(ROWLOCK)锁机制，建议更新百万级数据时使用</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string str = "";
            // With isRowlock false the text matches Update(sqlSet, sqlWhere). With true, WITH
            // (ROWLOCK) goes after the table name. In both cases sqlWhere must be non-empty.
            if (isRowlock == true)
            {
                str = "Update OrderDetail WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                str = "Update OrderDetail Set " + sqlSet + " Where " + sqlWhere;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(str);
        }

        /// <summary>
        /// 修改数据行
        /// </summary>
        /// <param name="sqlSet">修改数据列,参数以逗号分隔(如:"ColumnName1=@ColumnName1,ColumnName2=@ColumnName2")</param>
        /// <param name="setParameters">修改数据列的参数</param>
        /// <param name="sqlWhere">修改的条件</param>
        /// <param name="isRowlock">针对大数据量的修改操作，是否使用WITH(ROWLOCK)锁机制，建议更新百万级数据时使用</param>
        /// <returns></returns>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string str = "";
            // The hint is chosen the same way as in the string-only Update_Row.
            if (isRowlock == true)
            {
                str = "Update OrderDetail WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                str = "Update OrderDetail Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(str);
            // Parameters are copied from the carrier command in the same way as in Update(sqlSet,
            // setParameters, sqlWhere).
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }
        #endregion

        #region 数据删除
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="sqlWhere">删除的条件,字段参数</param>
        /// <returns></returns>
        public static int Delete(string sqlWhere)
        {
            // sqlWhere is the whole filter and is appended verbatim. It must be non-empty because
            // Where is always emitted. The number of rows that sqlUpdate reports is returned.
            string str = "Delete OrderDetail Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(str);
        }
        #endregion

        #region ParameterElse(OrderDetail是OrderDetail非空类型的参数加载)
        /// <summary>
        /// OrderDetail非空类型的参数加载
        /// </summary>
        /// <param name="cmd">参数命令集</param>
        /// <param name="orderdetail_obj">对象参数</param>
        /// <returns></returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.OrderDetail orderdetail_obj)
        {
            //FormCode
            cmd.Parameters.AddWithValue("@FormCode", orderdetail_obj.FormCode);
            // Binds one typed parameter for each placeholder that Insert emits: FormCode,
            // OrderAmount, SellPrice, PremiumID and SuitRowNo every time, and the five string
            // fields only when non-null, using the same null tests as Insert. It adds to the
            // command it was given and returns that same command, so Insert's reassignment keeps
            // the same object.
            cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
            //ProductCode
            if (orderdetail_obj.ProductCode!=null)
            {
                cmd.Parameters.AddWithValue("@ProductCode", orderdetail_obj.ProductCode);
                cmd.Parameters["@ProductCode"].SqlDbType = SqlDbType.NVarChar;
            }
            //ProductName
            if (orderdetail_obj.ProductName!=null)
            {
                cmd.Parameters.AddWithValue("@ProductName", orderdetail_obj.ProductName);
                cmd.Parameters["@ProductName"].SqlDbType = SqlDbType.NVarChar;
            }
            //Unit
            if (orderdetail_obj.Unit!=null)
            {
                cmd.Parameters.AddWithValue("@Unit", orderdetail_obj.Unit);
                cmd.Parameters["@Unit"].SqlDbType = SqlDbType.NChar;
            }
            //OrderAmount
            cmd.Parameters.AddWithValue("@OrderAmount", orderdetail_obj.OrderAmount);
            cmd.Parameters["@OrderAmount"].SqlDbType = SqlDbType.Int;
            //SellPrice
            cmd.Parameters.AddWithValue("@SellPrice", orderdetail_obj.SellPrice);
            cmd.Parameters["@SellPrice"].SqlDbType = SqlDbType.Decimal;
            //PremiumID
            cmd.Parameters.AddWithValue("@PremiumID", orderdetail_obj.PremiumID);
            cmd.Parameters["@PremiumID"].SqlDbType = SqlDbType.Int;
            //Size
            if (orderdetail_obj.Size!=null)
            {
                cmd.Parameters.AddWithValue("@Size", orderdetail_obj.Size);
                cmd.Parameters["@Size"].SqlDbType = SqlDbType.NVarChar;
            }
            //SuitCode
            if (orderdetail_obj.SuitCode!=null)
            {
                cmd.Parameters.AddWithValue("@SuitCode", orderdetail_obj.SuitCode);
                cmd.Parameters["@SuitCode"].SqlDbType = SqlDbType.NVarChar;
            }
            //SuitRowNo
            cmd.Parameters.AddWithValue("@SuitRowNo", orderdetail_obj.SuitRowNo);
            // SuitRowNo is bound last, matching the last column that Insert appends. Order does
            // not matter for named parameters, but matching Insert's order makes the two lists
            // easy to compare.
            cmd.Parameters["@SuitRowNo"].SqlDbType = SqlDbType.Int;

            return cmd;
        }
        #endregion
        
    }
}
