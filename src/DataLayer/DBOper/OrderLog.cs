/*
 * Reads and writes rows of the OrderLog table through static methods that build SQL text and pass
 * it to SqlConn or, for paged reads, to Exec.Pagination_Currencys. The Select_ overloads fill a
 * Pagination_Currency object and hand the total row count back by ref, while Select builds a plain
 * SELECT from optional WHERE and ORDER BY fragments. Insert and the object-based Update build
 * their column lists from the fields of a DataClasses.OrderLog, leaving out null strings and, on
 * insert, too-early LogTime values, and bind every value as a typed parameter. Insert relies on
 * ParameterElse to add parameters under the same conditions it uses for its column list. The
 * string-based Update, Update_Row and Delete join caller-supplied SET and WHERE text directly into
 * the statement.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;

namespace Selnotec.login.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    ///Talbe：OrderLog
    ///TalbeDesc：物流订单状态表
    ///DB:.
    ///Date：2010/6/11 15:18:23
    /// </summary>
    public class OrderLog
    {
        /// <summary>
        /// Paged read from any table. Every paging setting, including the incoming RecordCount,
        /// goes into a Pagination_Currency object; after Exec.Pagination_Currencys returns, the
        /// object's RecordCount is copied back into the ref argument, so callers read the total
        /// through it.
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency Parameter = new Pagination_Currency();
            Parameter.TableName=TableName;
            Parameter.Fields = Fields;
            Parameter.PKName = PKName;
            Parameter.sqlWhere = sqlWhere;
            Parameter.sqlSort = sqlSort;
            Parameter.IndexPage = IndexPage;
            Parameter.PageSize = PageSize;
            Parameter.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(Parameter);
            RecordCount = Parameter.RecordCount;
            return dt;
        }
        /// <summary>
        /// Same paged read with the table fixed to OrderLog; the two shorter Select_ overloads end
        /// up here.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency Parameter = new Pagination_Currency();
            Parameter.TableName = "OrderLog";
            Parameter.Fields = Fields;
            Parameter.PKName =PKName;
            Parameter.sqlWhere = sqlWhere;
            Parameter.sqlSort = sqlSort;
            Parameter.IndexPage = IndexPage;
            Parameter.PageSize = PageSize;
            Parameter.RecordCount = RecordCount;
            DataTable dt = Exec.Pagination_Currencys(Parameter);
            RecordCount = Parameter.RecordCount;
            return dt;
        }
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Defaults the key column to LogID and the field list to "*".
            return Select_("LogID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
	    public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
              // Empty where and sort strings are passed on unchanged, e.g. Select_(1, 20, ref n)
              // asks for page 1 of 20 rows taken from all OrderLog rows.
              return Select_("LogID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// Non-paged read. An empty sqlWhere or Sort drops that clause, so Select("", "") runs
        /// SELECT * FROM OrderLog; both strings are appended as raw SQL text, so they must already
        /// be valid SQL fragments.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string sqlStr = "SELECT * FROM OrderLog";
            if (sqlWhere != "")
            {
                sqlStr = sqlStr + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlStr = sqlStr + " Order by " + Sort;
            }
            dt = new SqlConn().sqlExecute(sqlStr);
            return dt;
        }

        public static DataTable Select(string sqlWhere)
        {
            return Select(sqlWhere, "");
        }
        public static DataTable Select()
        {
            return Select("", "");
        }
        /// <summary>
        /// Inserts one row and returns true, or false if sqlUpdate throws any exception; the
        /// exception itself is not passed on, so the caller only sees the flag.
        /// </summary>
        public static bool Insert(DataClasses.OrderLog orderlog_obj)
        {
            bool b_ret = true;

            string sqlStr = "Insert Into OrderLog ";
            string Keys="";
            string Values="";
            SqlCommand cmd;
            
				// Keys and Values grow in step, and the if/else puts a comma only before entries
				// after the first. LogID and FormCode are always included, so this first test
				// always takes the else path.
				if(Keys!=""){Keys+=",LogID";Values+=",@LogID";}else{Keys="LogID";Values="@LogID";}
            
				if(Keys!=""){Keys+=",FormCode";Values+=",@FormCode";}else{Keys="FormCode";Values="@FormCode";}
            // Null strings are left out of the column list rather than written as NULL, e.g. with
            // only IP set among the optional fields the statement becomes Insert Into OrderLog
            // (LogID,FormCode,IP) Values (@LogID,@FormCode,@IP).
            if(orderlog_obj.Operater!=null)
            {
				if(Keys!=""){Keys+=",Operater";Values+=",@Operater";}else{Keys="Operater";Values="@Operater";}
            }
            if(orderlog_obj.IP!=null)
            {
				if(Keys!=""){Keys+=",IP";Values+=",@IP";}else{Keys="IP";Values="@IP";}
            }
            if(orderlog_obj.LogTxt!=null)
            {
				if(Keys!=""){Keys+=",LogTxt";Values+=",@LogTxt";}else{Keys="LogTxt";Values="@LogTxt";}
            }
            // LogTime is included only when later than 2 January 1753; a DateTime left at its
            // default of 1 January 0001 is skipped, which keeps values below the
            // SqlDbType.DateTime lower bound of 1 January 1753 out of the statement.
            if(orderlog_obj.LogTime > new DateTime(1753, 1, 2))
            {
				if(Keys!=""){Keys+=",LogTime";Values+=",@LogTime";}else{Keys="LogTime";Values="@LogTime";}
            }
              sqlStr = sqlStr + " (" + Keys + ")";
              sqlStr = sqlStr + " Values (" + Values + ")";
              cmd = new SqlCommand(sqlStr);
              // ParameterElse applies the same null and date tests as the column list above, so
              // every placeholder in Values gets exactly one parameter; changing one set of tests
              // without the other leaves a placeholder unbound or adds a parameter the statement
              // never uses.
              cmd = ParameterElse(cmd, orderlog_obj);
              try
              {
                  new SqlConn().sqlUpdate(cmd);
              }
              catch
              {
                  b_ret = false;
              }
            return b_ret;
            
        }
        /// <summary>
        /// Same as Insert, with an optional WITH (ROWLOCK) table hint placed after the table name
        /// and before the column list.
        /// </summary>
        public static bool Insert(DataClasses.OrderLog orderlog_obj, bool isRowlock)
        {
            bool b_ret = true;

            string sqlStr = "Insert Into OrderLog " ;
            if (isRowlock)
            {
                sqlStr += " WITH (ROWLOCK)";
            }
              string Keys="";
              string Values="";
              SqlCommand cmd;
            
				if(Keys!=""){Keys+=",LogID";Values+=",@LogID";}else{Keys="LogID";Values="@LogID";}
            
				if(Keys!=""){Keys+=",FormCode";Values+=",@FormCode";}else{Keys="FormCode";Values="@FormCode";}
            if(orderlog_obj.Operater!=null)
            {
				if(Keys!=""){Keys+=",Operater";Values+=",@Operater";}else{Keys="Operater";Values="@Operater";}
            }
            if(orderlog_obj.IP!=null)
            {
				if(Keys!=""){Keys+=",IP";Values+=",@IP";}else{Keys="IP";Values="@IP";}
            }
            if(orderlog_obj.LogTxt!=null)
            {
				if(Keys!=""){Keys+=",LogTxt";Values+=",@LogTxt";}else{Keys="LogTxt";Values="@LogTxt";}
            }
            if(orderlog_obj.LogTime > new DateTime(1753, 1, 2))
            {
				if(Keys!=""){Keys+=",LogTime";Values+=",@LogTime";}else{Keys="LogTime";Values="@LogTime";}
            }
              sqlStr = sqlStr + " (" + Keys + ")";
              sqlStr = sqlStr + " Values (" + Values + ")";
              cmd = new SqlCommand(sqlStr);
              cmd = ParameterElse(cmd, orderlog_obj);
              try
              {
                  new SqlConn().sqlUpdate(cmd);
              }
              catch
              {
                  b_ret = false;
              }
            return b_ret;
            
        }
        /// <summary>
        /// Updates the row whose LogID matches and returns the count from sqlUpdate. LogID appears
        /// only in the WHERE clause; FormCode and LogTime are always set, and any null string field
        /// keeps its current value in the row.
        /// </summary>
        public static int Update(DataClasses.OrderLog orderlog_obj)
        {
            string setkeys="";
            string wherekeys="";

            SqlCommand cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@LogID",orderlog_obj.LogID);
				cmd.Parameters["@LogID"].SqlDbType = SqlDbType.Int;
				if(wherekeys!=""){wherekeys+=" and LogID=@LogID";}else{wherekeys+="LogID=@LogID";}
				cmd.Parameters.AddWithValue("@FormCode",orderlog_obj.FormCode);
				cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
				if(setkeys!=""){setkeys+=",FormCode=@FormCode";}else{setkeys+="FormCode=@FormCode";}
            if(orderlog_obj.Operater!=null)
            {
				cmd.Parameters.AddWithValue("@Operater",orderlog_obj.Operater);
				cmd.Parameters["@Operater"].SqlDbType = SqlDbType.NVarChar;
				if(setkeys!=""){setkeys+=",Operater=@Operater";}else{setkeys+="Operater=@Operater";}
            }
            if(orderlog_obj.IP!=null)
            {
				cmd.Parameters.AddWithValue("@IP",orderlog_obj.IP);
				cmd.Parameters["@IP"].SqlDbType = SqlDbType.NVarChar;
				if(setkeys!=""){setkeys+=",IP=@IP";}else{setkeys+="IP=@IP";}
            }
            if(orderlog_obj.LogTxt!=null)
            {
				cmd.Parameters.AddWithValue("@LogTxt",orderlog_obj.LogTxt);
				cmd.Parameters["@LogTxt"].SqlDbType = SqlDbType.NVarChar;
				if(setkeys!=""){setkeys+=",LogTxt=@LogTxt";}else{setkeys+="LogTxt=@LogTxt";}
            }
				// Unlike Insert, LogTime has no date check here, so callers must supply a value
				// within the SqlDbType.DateTime range.
				cmd.Parameters.AddWithValue("@LogTime",orderlog_obj.LogTime);
				cmd.Parameters["@LogTime"].SqlDbType = SqlDbType.DateTime;
				if(setkeys!=""){setkeys+=",LogTime=@LogTime";}else{setkeys+="LogTime=@LogTime";}
            // Example: with Operater and IP null and LogTxt set, the text is Update OrderLog Set
            // FormCode=@FormCode,LogTxt=@LogTxt,LogTime=@LogTime Where LogID=@LogID.
            cmd.CommandText = "Update OrderLog Set " + setkeys + " Where " + wherekeys;
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Same as the Update above; isRowlock adds With(rowlock) after the table name.
        /// </summary>
        public static int Update(DataClasses.OrderLog orderlog_obj, bool isRowlock)
        {
            string setkeys="";
            string wherekeys="";

            SqlCommand cmd = new SqlCommand();
				cmd.Parameters.AddWithValue("@LogID",orderlog_obj.LogID);
				cmd.Parameters["@LogID"].SqlDbType = SqlDbType.Int;
				if(wherekeys!=""){wherekeys+=" and LogID=@LogID";}else{wherekeys+="LogID=@LogID";}
				cmd.Parameters.AddWithValue("@FormCode",orderlog_obj.FormCode);
				cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
				if(setkeys!=""){setkeys+=",FormCode=@FormCode";}else{setkeys+="FormCode=@FormCode";}
            if(orderlog_obj.Operater!=null)
            {
				cmd.Parameters.AddWithValue("@Operater",orderlog_obj.Operater);
				cmd.Parameters["@Operater"].SqlDbType = SqlDbType.NVarChar;
				if(setkeys!=""){setkeys+=",Operater=@Operater";}else{setkeys+="Operater=@Operater";}
            }
            if(orderlog_obj.IP!=null)
            {
				cmd.Parameters.AddWithValue("@IP",orderlog_obj.IP);
				cmd.Parameters["@IP"].SqlDbType = SqlDbType.NVarChar;
				if(setkeys!=""){setkeys+=",IP=@IP";}else{setkeys+="IP=@IP";}
            }
            if(orderlog_obj.LogTxt!=null)
            {
				cmd.Parameters.AddWithValue("@LogTxt",orderlog_obj.LogTxt);
				cmd.Parameters["@LogTxt"].SqlDbType = SqlDbType.NVarChar;
				if(setkeys!=""){setkeys+=",LogTxt=@LogTxt";}else{setkeys+="LogTxt=@LogTxt";}
            }
				cmd.Parameters.AddWithValue("@LogTime",orderlog_obj.LogTime);
				cmd.Parameters["@LogTime"].SqlDbType = SqlDbType.DateTime;
				if(setkeys!=""){setkeys+=",LogTime=@LogTime";}else{setkeys+="LogTime=@LogTime";}
            if (isRowlock)
            {
                cmd.CommandText = "Update OrderLog With(rowlock) Set " + setkeys + " Where " + wherekeys;
            }
            else
            {
                cmd.CommandText = "Update OrderLog Set " + setkeys + " Where " + wherekeys;
            }
            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 按条件进行更改
        /// </summary>
        /// <param name="sqlSet">更改内容</param>
        /// <param name="sqlWhere">更改条件</param>
        /// <returns>返回影响记录数</returns>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // Both fragments are joined in as raw text with no check, so sqlSet must be a valid
            // assignment list and sqlWhere a valid condition.
            string sqlStr = "Update OrderLog Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlStr);
        }
        /// <summary>
        /// Copies each parameter of setParameters into a new command by name, SqlDbType, Size and
        /// Value only; other settings such as Direction are not carried over, and the command text
        /// of setParameters is not used.
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string sqlStr = "Update OrderLog Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(sqlStr);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            return new SqlConn().sqlUpdate(cmd);
        }
        /// <summary>
        /// 按条件进行更改ROWLOCK(防止数据库锁死)
        /// </summary>
        /// <param name="sqlSet">更改内容</param>
        /// <param name="sqlWhere">更改条件</param>
        /// <param name="isRowlock">是否防止数据库锁死</param>
        /// <returns>返回影响记录数</returns>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            // The flag chooses between two statements that differ only by the WITH (ROWLOCK) hint
            // after the table name.
            string sqlStr = "";
            if (isRowlock)
            {
                sqlStr = "Update OrderLog WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlStr = "Update OrderLog Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(sqlStr);
        }

        /// <summary>
        /// Combines the row-lock choice of Update_Row with the parameter copy of the SqlCommand
        /// overload of Update.
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string sqlStr = "";
            if (isRowlock)
            {
                sqlStr = "Update OrderLog WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                sqlStr = "Update OrderLog Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(sqlStr);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }

            return new SqlConn().sqlUpdate(cmd);
        }

        public static int Delete(string sqlWhere)
        {
            // Deletes every row matching sqlWhere and returns sqlUpdate's count; the condition is
            // appended as raw text.
            string sqlStr = "Delete OrderLog Where " + sqlWhere;
            return new SqlConn().sqlUpdate(sqlStr);
        }
       
        #region 处理参数
        /// <summary>
        /// 处理非必填的参数
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.OrderLog orderlog_obj)
        {
				// LogID and FormCode are always bound, typed as Int and BigInt, matching their
				// unconditional place in Insert's column list. The method adds to the command it
				// receives and returns that same object, so the reassignment in Insert keeps the
				// same command.
				cmd.Parameters.AddWithValue("@LogID",orderlog_obj.LogID);
				cmd.Parameters["@LogID"].SqlDbType = SqlDbType.Int;
				cmd.Parameters.AddWithValue("@FormCode",orderlog_obj.FormCode);
				cmd.Parameters["@FormCode"].SqlDbType = SqlDbType.BigInt;
            if(!(orderlog_obj.Operater==null))
            {
				cmd.Parameters.AddWithValue("@Operater",orderlog_obj.Operater);
				cmd.Parameters["@Operater"].SqlDbType = SqlDbType.NVarChar;
            }
            if(!(orderlog_obj.IP==null))
            {
				cmd.Parameters.AddWithValue("@IP",orderlog_obj.IP);
				cmd.Parameters["@IP"].SqlDbType = SqlDbType.NVarChar;
            }
            if(!(orderlog_obj.LogTxt==null))
            {
				cmd.Parameters.AddWithValue("@LogTxt",orderlog_obj.LogTxt);
				cmd.Parameters["@LogTxt"].SqlDbType = SqlDbType.NVarChar;
            }
            // Uses the same 2 January 1753 threshold as Insert's column check; the two must stay
            // equal or the LogTime placeholder and its parameter fall out of step.
            if(orderlog_obj.LogTime > new DateTime(1753, 1, 2))
            {
				cmd.Parameters.AddWithValue("@LogTime",orderlog_obj.LogTime);
				cmd.Parameters["@LogTime"].SqlDbType = SqlDbType.DateTime;
            }
            return cmd;
        }
        #endregion
    }
}
