/*
 * Builds and runs SQL Server statements against the OrderPay_Log table. Reads return DataTables,
 * inserts return a bool, and updates and deletes return the SqlConn.sqlUpdate result. Paged reads
 * hand their arguments to a Pagination_Currency object run by Exec.Pagination_Currencys, while
 * plain reads, string-based updates and deletes splice caller text for WHERE, ORDER BY and SET
 * straight into the statement. Entity inserts and updates write OrderCode, PayMoney, IsPay and
 * PayDateTime as typed parameters, and ID is used only in the update's WHERE. Each call opens a
 * new SqlConn, and the class keeps no state between calls.
 */
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.login.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// 实现OrderPay_Log的数据库操作类(DBO)
    /// </summary>
    public class OrderPay_Log
    {
        /// <summary>
        /// 得到分页结果集[返回是DataTable结果集]
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Copies every argument onto a Pagination_Currency object, including the incoming
            // RecordCount, so the pagination call sees whatever count the caller already holds.
            Pagination_Currency p = new Pagination_Currency();
            p.TableName = TableName;
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            p.RecordCount = RecordCount;

            DataTable dt = Exec.Pagination_Currencys(p);
            // Reading p.RecordCount before the call would only echo the caller's input; reading it
            // here picks up any value Exec.Pagination_Currencys left on p and hands it back
            // through the ref parameter.
            RecordCount = p.RecordCount;

            return dt;
        }

        /// <summary>
        /// 得到OrderPay_Log分页结果集[返回是DataTable结果集]
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Same as the overload above with TableName fixed to OrderPay_Log, so only the key
            // name, column list, filter, sort and paging vary.
            Pagination_Currency p = new Pagination_Currency();
            p.TableName = "OrderPay_Log";
            p.Fields = Fields;
            p.PKName = PKName;
            p.sqlWhere = sqlWhere;
            p.sqlSort = sqlSort;
            p.IndexPage = IndexPage;
            p.PageSize = PageSize;
            p.RecordCount = RecordCount;

            DataTable dt = Exec.Pagination_Currencys(p);
            RecordCount = p.RecordCount;

            return dt;
        }

        /// <summary>
        /// 得到OrderPay_Log分页结果集[返回是DataTable结果集]
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes ID as the key name and * as the field list; e.g. Select_("IsPay=1", "ID
            // desc", 2, 20, ref n) forwards those two defaults plus the caller's filter, sort and
            // page values.
            return Select_("ID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 得到OrderPay_Log分页结果集[返回是DataTable结果集]
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty filter and sort strings; how they are treated is decided inside
            // Exec.Pagination_Currencys.
            return Select_("ID","*","","", IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 得到OrderPay_Log表数据结果集[返回是DataTable结果集]
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        /// <param name="Sort">排序</param>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();

            // Filter and sort text are appended verbatim, so they must be valid SQL fragments, and
            // only the exact empty string skips a clause; e.g. Select("IsPay=1", "PayDateTime
            // desc") runs SELECT * FROM OrderPay_Log WHERE IsPay=1 Order by PayDateTime desc.
            string strSql = "SELECT * FROM OrderPay_Log";

            if (sqlWhere != "")
                strSql = strSql + " WHERE " + sqlWhere;
            if (Sort != "")
                strSql = strSql + " Order by " + Sort;

            dt = new SqlConn().sqlExecute(strSql);

            return dt;
        }

        /// <summary>
        /// 得到OrderPay_Log表数据结果集[返回是DataTable结果集]
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }

        /// <summary>
        /// 得到OrderPay_Log表数据结果集[返回是DataTable结果集]
        /// </summary>
        public static DataTable Select()
        {
            return Select("", "");
        }

        /// <summary>
        /// Inserts one row from the entity and returns true, or false when sqlUpdate throws; the
        /// exception itself is discarded, so callers learn only that the insert failed.
        /// orderpay_log_obj.ID is never written.
        /// </summary>
        public static bool Insert(DataClasses.OrderPay_Log orderpay_log_obj)
        {
            bool insResult = true;
            string strSql = "Insert Into OrderPay_Log ";
            string strField = "";
            string strParams = "";

            // strField starts empty, so the first column takes the else branch and each later one
            // is appended after a comma, giving OrderCode,PayMoney,IsPay,PayDateTime matched by
            // @OrderCode,@PayMoney,@IsPay,@PayDateTime.
            if (strField != "")
                    {
                    strField += ",OrderCode";
                        strParams += ",@OrderCode";
                    }
            else
                    {
                    strField = "OrderCode";
                        strParams = "@OrderCode";
                    }

            if (strField != "")
                    {
                    strField += ",PayMoney";
                        strParams += ",@PayMoney";
                    }
            else
                    {
                    strField = "PayMoney";
                        strParams = "@PayMoney";
                    }

            if (strField != "")
                {
                    strField += ",IsPay";
                    strParams += ",@IsPay";
                }
            else
                {
                    strField = "IsPay";
                    strParams = "@IsPay";
                }

                if (strField != "")
                {
                    strField += ",PayDateTime";
                    strParams += ",@PayDateTime";
                }
            else
                {
                    strField = "PayDateTime";
                    strParams = "@PayDateTime";
                }


            // Yields Insert Into OrderPay_Log  (OrderCode,PayMoney,IsPay,PayDateTime) Values
            // (@OrderCode,@PayMoney,@IsPay,@PayDateTime); these placeholder names must match the
            // ones ParameterElse adds.
            strSql += " (" + strField + ")";
            strSql += " Values (" + strParams + ")";

            SqlCommand cmd = new SqlCommand(strSql);

            // ParameterElse adds to cmd and returns that same instance, so this assignment keeps
            // the same command object.
            cmd = ParameterElse(cmd, orderpay_log_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                insResult = false;
            }
            return insResult;

        }

        /// <summary>
        /// Same as the one-argument Insert, with the option of a ROWLOCK table hint, which asks SQL
        /// Server for row-level locks; failures are again caught and reported only as false.
        /// </summary>
        public static bool Insert(DataClasses.OrderPay_Log orderpay_log_obj, bool isRowlock)
        {
            bool insResult = true;
            string strSql = "Insert Into OrderPay_Log ";

            if (isRowlock)
            {
                    // The hint has to follow the table name and come before the column list, which
                    // is why it is appended before the fields are added to strSql.
                    strSql += " WITH (ROWLOCK)";
            }

            string strField = "";
            string strParams = "";

            if (strField != "")
                    {
                    strField += ",OrderCode";
                        strParams += ",@OrderCode";
                    }
            else
                    {
                    strField = "OrderCode";
                        strParams = "@OrderCode";
                    }

            if (strField != "")
                    {
                    strField += ",PayMoney";
                        strParams += ",@PayMoney";
                    }
            else
                    {
                    strField = "PayMoney";
                        strParams = "@PayMoney";
                    }

            if (strField != "")
                    {
                    strField += ",IsPay";
                        strParams += ",@IsPay";
                    }
            else
                    {
                    strField = "IsPay";
                        strParams = "@IsPay";
                    }

                if (strField != "")
                        {
                    strField += ",PayDateTime";
                            strParams += ",@PayDateTime";
                        }
                else
                        {
                    strField = "PayDateTime";
                            strParams = "@PayDateTime";
                        }


            strSql += " (" + strField + ")";
            strSql += " Values (" + strParams + ")";

            SqlCommand cmd = new SqlCommand(strSql);

            cmd = ParameterElse(cmd, orderpay_log_obj);
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                insResult = false;
            }

            return insResult;

        }



        /// <summary>
		/// 修改OrderPay_Log表数据[传入整个OrderPay_Log实体数据集]
		/// </summary>
		/// <param name="orderpay_log_obj">OrderPay_Log实体数据集</param>
		public static int Update(DataClasses.OrderPay_Log orderpay_log_obj)
        {
            // strSql collects the SET assignments and strWhere the filter; ID goes to WHERE and
            // the other four columns go to SET, giving Update OrderPay_Log Set
            // OrderCode=@OrderCode,PayMoney=@PayMoney,IsPay=@IsPay,PayDateTime=@PayDateTime Where
            // ID=@ID.
            string strSql = "";
            string strWhere = "";
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.AddWithValue("@ID",orderpay_log_obj.ID);
			// AddWithValue infers a type from the CLR value; each SqlDbType line right after it
			// replaces that guess with a fixed type (Int, BigInt, Decimal, Bit, DateTime), looked
			// up by the name just added.
			cmd.Parameters["@ID"].SqlDbType=SqlDbType.Int;
			if (strWhere!="")
                {
				strWhere+=" and ID=@ID";
                }
			else
                {
                    strWhere+="ID=@ID";
                }
                    cmd.Parameters.AddWithValue("@OrderCode",orderpay_log_obj.OrderCode);
			cmd.Parameters["@OrderCode"].SqlDbType=SqlDbType.BigInt;
			if (strSql!="")
                {
				strSql+=",OrderCode=@OrderCode";
                }
			else
                {
                    strSql+="OrderCode=@OrderCode";
                }
                    cmd.Parameters.AddWithValue("@PayMoney",orderpay_log_obj.PayMoney);
			cmd.Parameters["@PayMoney"].SqlDbType=SqlDbType.Decimal;
			if (strSql!="")
                {
				strSql+=",PayMoney=@PayMoney";
                }
			else
                {
                    strSql+="PayMoney=@PayMoney";
                }
                    cmd.Parameters.AddWithValue("@IsPay",orderpay_log_obj.IsPay);
			cmd.Parameters["@IsPay"].SqlDbType=SqlDbType.Bit;
			if (strSql!="")
                {
				strSql+=",IsPay=@IsPay";
                }
			else
                {
                    strSql+="IsPay=@IsPay";
                }
                    cmd.Parameters.AddWithValue("@PayDateTime",orderpay_log_obj.PayDateTime);
			cmd.Parameters["@PayDateTime"].SqlDbType=SqlDbType.DateTime;
			if (strSql!="")
                {
				strSql+=",PayDateTime=@PayDateTime";
                }
			else
                {
                    strSql+="PayDateTime=@PayDateTime";
                }

            cmd.CommandText = "Update OrderPay_Log Set " + strSql + " Where " + strWhere;

            // Every column is overwritten from the entity, so properties the caller did not fill
            // are written too; the result is whatever SqlConn.sqlUpdate returns for the command.
            return new SqlConn().sqlUpdate(cmd);

        }

        /// <summary>
		/// 修改OrderPay_Log表数据[传入整个OrderPay_Log实体数据集]
		/// </summary>
		/// <param name="orderpay_log_obj">OrderPay_Log实体数据集</param>
        /// <param name="isRowlock">是否加行锁</param>
        public static int Update(DataClasses.OrderPay_Log orderpay_log_obj, bool isRowlock)
        {
            // Builds the same SET text, WHERE text and parameters as the one-argument Update; only
            // the table hint differs.
            string strSql = "";
            string strWhere = "";


            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID",orderpay_log_obj.ID);
			cmd.Parameters["@ID"].SqlDbType=SqlDbType.Int;
			if (strWhere!="")
                {
				strWhere+=" and ID=@ID";
                }
			else
                {
                    strWhere+="ID=@ID";
                }
                    cmd.Parameters.AddWithValue("@OrderCode",orderpay_log_obj.OrderCode);
			cmd.Parameters["@OrderCode"].SqlDbType=SqlDbType.BigInt;
			if (strSql!="")
                {
				strSql+=",OrderCode=@OrderCode";
                }
			else
                {
                    strSql+="OrderCode=@OrderCode";
                }
                    cmd.Parameters.AddWithValue("@PayMoney",orderpay_log_obj.PayMoney);
			cmd.Parameters["@PayMoney"].SqlDbType=SqlDbType.Decimal;
			if (strSql!="")
                {
				strSql+=",PayMoney=@PayMoney";
                }
			else
                {
                    strSql+="PayMoney=@PayMoney";
                }
                    cmd.Parameters.AddWithValue("@IsPay",orderpay_log_obj.IsPay);
			cmd.Parameters["@IsPay"].SqlDbType=SqlDbType.Bit;
			if (strSql!="")
                {
				strSql+=",IsPay=@IsPay";
                }
			else
                {
                    strSql+="IsPay=@IsPay";
                }
                    cmd.Parameters.AddWithValue("@PayDateTime",orderpay_log_obj.PayDateTime);
			cmd.Parameters["@PayDateTime"].SqlDbType=SqlDbType.DateTime;
			if (strSql!="")
                {
				strSql+=",PayDateTime=@PayDateTime";
                }
			else
                {
                    strSql+="PayDateTime=@PayDateTime";
                }

            // With(rowlock) sits between the table name and Set, the position where SQL Server
            // takes a table hint in an UPDATE.
            if (isRowlock)
            {
                cmd.CommandText = "Update OrderPay_Log With(rowlock) Set " + strSql + " Where " + strWhere;
            }
            else
            {
                cmd.CommandText = "Update OrderPay_Log Set " + strSql + " Where " + strWhere;
            }

            return new SqlConn().sqlUpdate(cmd);

        }

        /// <summary>
        /// 修改OrderPay_Log表数据[传入sqlSet]
        /// </summary>
        /// <param name="sqlSet">SetsqlSet</param>
        /// <param name="sqlWhere">条件sqlWhere</param>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are spliced in as given and Where is always emitted, so both
            // must be non-empty SQL fragments; e.g. Update("IsPay=1", "OrderCode=5") runs Update
            // OrderPay_Log Set IsPay=1 Where OrderCode=5.
            string strSql = "Update OrderPay_Log Set " + sqlSet + " Where " + sqlWhere;

            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        /// 修改OrderPay_Log表数据[传入sqlSet]
        /// </summary>
        /// <param name="sqlSet">SetsqlSet</param>
        /// <param name="setParameters">附加参数</param>
        /// <param name="sqlWhere">条件sqlWhere</param>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // sqlSet and sqlWhere may name placeholders such as @PayMoney, whose values come from
            // setParameters.
            string strSql = "Update OrderPay_Log Set " + sqlSet + " Where " + sqlWhere;

            SqlCommand cmd = new SqlCommand(strSql);

            // A SqlParameter cannot sit in two commands' collections at once, so each one is
            // rebuilt on cmd from its name, SqlDbType, Size and Value. Direction, precision and
            // scale are not copied and keep the new parameter's defaults, and setParameters only
            // carries the values and is never executed.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 修改OrderPay_Log表数据[传入sqlSet]
        /// </summary>
        /// <param name="sqlSet">SetsqlSet</param>
        /// <param name="sqlWhere">条件sqlWhere</param>
        /// <param name="isRowlock">是否加行锁</param>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string strSql = "";

            // Same statement as Update(sqlSet, sqlWhere), with WITH (ROWLOCK) between the table
            // name and Set when isRowlock is true.
            if (isRowlock)
            {
                strSql = "Update OrderPay_Log WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update OrderPay_Log Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(strSql);
        }

        /// <summary>
        /// 修改OrderPay_Log表数据[传入sqlSet]
        /// </summary>
        /// <param name="sqlSet">SetsqlSet</param>
        /// <param name="setParameters">附加参数</param>
        /// <param name="sqlWhere">条件sqlWhere</param>
        /// <param name="isRowlock">是否加行锁</param>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string strSql = "";

            // Combines the rowlock choice of Update_Row with the parameter copying of
            // Update(sqlSet, setParameters, sqlWhere).
            if (isRowlock)
            {
                strSql = "Update OrderPay_Log WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update OrderPay_Log Set " + sqlSet + " Where " + sqlWhere;
            }

            SqlCommand cmd = new SqlCommand(strSql);

            // Same copy as in Update: only name, type, size and value are carried over to cmd.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 删除OrderPay_Log表数据
        /// </summary>
        /// <param name="sqlWhere">条件</param>
        public static int Delete(string sqlWhere)
        {
            // Where is always emitted, so sqlWhere must hold a condition; the result is whatever
            // SqlConn.sqlUpdate returns for the statement.
            string strSql = "Delete OrderPay_Log Where " + sqlWhere;

            return new SqlConn().sqlUpdate(strSql);
        }

        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.OrderPay_Log orderpay_log_obj)
        {
            // Each type assignment follows its AddWithValue so the indexer finds the parameter
            // just added by name and overrides its inferred type.
            cmd.Parameters.AddWithValue("@OrderCode", orderpay_log_obj.OrderCode);
            cmd.Parameters["@OrderCode"].SqlDbType = SqlDbType.BigInt;
            cmd.Parameters.AddWithValue("@PayMoney", orderpay_log_obj.PayMoney);
            cmd.Parameters["@PayMoney"].SqlDbType = SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@IsPay", orderpay_log_obj.IsPay);
            cmd.Parameters["@IsPay"].SqlDbType = SqlDbType.Bit;
            cmd.Parameters.AddWithValue("@PayDateTime", orderpay_log_obj.PayDateTime);
            cmd.Parameters["@PayDateTime"].SqlDbType = SqlDbType.DateTime;

            return cmd;
        }
    }
}
