/*
 * Data access for the OrderSuit table, built on ADO.NET SqlCommand objects and the SqlConn and
 * Exec helpers. Paged reads fill a Pagination_Currency object and hand it to Exec, while plain
 * reads, updates and deletes build SQL text and pass it to SqlConn. The entity-based Insert and
 * Update overloads build their column lists to match the parameters that ParameterElse or their
 * own code adds, so a column is named only when its parameter exists. Every method is static and
 * opens a new SqlConn per call, so no state is shared between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Parameter = Selnotec.SqlProc.Parameter;


namespace Selnotec.login.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Static helpers for reading and writing OrderSuit rows; the simpler overloads delegate to
    /// fuller ones with fixed defaults.
    /// </summary>
    public class OrderSuit
    {
        /// <summary>
        /// Fills a pagination request for any table and runs it through Exec. RecordCount is passed
        /// in and then overwritten with whatever value the call leaves in pcObj.RecordCount, so
        /// callers read the total from it afterwards.
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)

        {
            Parameter.Pagination_Currency pcObj = new Parameter.Pagination_Currency();
            pcObj.TableName = TableName;
            pcObj.Fields = Fields;
            pcObj.PKName = PKName;
            pcObj.sqlWhere = sqlWhere;
            pcObj.sqlSort = sqlSort;
            pcObj.IndexPage = IndexPage;
            pcObj.PageSize = PageSize;
            pcObj.RecordCount = RecordCount;
            DataTable dt_record = Exec.Pagination_Currencys(pcObj);
            RecordCount = pcObj.RecordCount;
            return dt_record;
        }

        /// <summary>
        /// Same as the general paged read, with the table name fixed to OrderSuit.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Parameter.Pagination_Currency pcObj = new Parameter.Pagination_Currency();
            pcObj.TableName = "OrderSuit";
            pcObj.Fields = Fields;
            pcObj.PKName = PKName;
            pcObj.sqlWhere = sqlWhere;
            pcObj.sqlSort = sqlSort;
            pcObj.IndexPage = IndexPage;
            pcObj.PageSize = PageSize;
            pcObj.RecordCount = RecordCount;
            DataTable dt_record = Exec.Pagination_Currencys(pcObj);
            RecordCount = pcObj.RecordCount;
            return dt_record;
        }

        /// <summary>
        /// Defaults the key column to FormCode and the field list to all columns.
        /// </summary>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            return OrderSuit.Select_("FormCode", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }
        
        /// <summary>
        /// Paged read of the whole table: empty filter and empty sort are passed down.
        /// </summary>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            return OrderSuit.Select_("FormCode", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// Builds the query text by concatenation: an empty sqlWhere or Sort leaves out its clause.
        /// For example, ("FormCode=5", "SuitRowNo") gives "SELECT * FROM OrderSuit WHERE FormCode=5
        /// Order by SuitRowNo". Both strings go into the SQL unchanged.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable data = new DataTable();
            string sqlcmd = "SELECT * FROM OrderSuit";
            if (sqlWhere != "")
            {
                sqlcmd = sqlcmd + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                sqlcmd = sqlcmd + " Order by " + Sort;
            }
            data = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sqlcmd);
            return data;
        }

        public static DataTable Select(string sqlWhere)
        {
            return OrderSuit.Select(sqlWhere, "");
        }

        public static DataTable Select()
        {
            return OrderSuit.Select("", "");
        }

        /// <summary>
        /// Inserts one row and reports success as a bool. Any exception from the insert is caught
        /// and turned into false, so the caller gets no error detail.
        /// </summary>
        public static bool Insert(DataClasses.OrderSuit ordersuit_obj)
        {
            bool boolFlag = true;
			string sqlcmdStr = "Insert Into OrderSuit ";
			string Field = "";
            string Values = "";
            // Field starts empty, so FormCode always takes the else branch and becomes the first
            // column. FormCode, SuitRowNo, VPrice and Price are always listed.
            if(Field!=""){
				Field+=",FormCode";
				Values+=",@FormCode";
			}else{
				Field="FormCode";
				Values="@FormCode";
			}
			if(Field!=""){
				Field+=",SuitRowNo";
				Values+=",@SuitRowNo";
			}else{
				Field="SuitRowNo";
				Values="@SuitRowNo";
			}
            // SuitCode and SuitName are listed only when not null. These checks must stay the same
            // as in ParameterElse, or the SQL names a placeholder that has no parameter.
            if(ordersuit_obj.SuitCode!=null){
				if(Field!=""){
					Field+=",SuitCode";
					Values+=",@SuitCode";
				}else{
					Field="SuitCode";
					Values="@SuitCode";
				}
			}
            if(ordersuit_obj.SuitName!=null){
				if(Field!=""){
					Field+=",SuitName";
					Values+=",@SuitName";
				}else{
					Field="SuitName";
					Values="@SuitName";
				}
			}
			if(Field!=""){
				Field+=",VPrice";
				Values+=",@VPrice";
			}else{
				Field="VPrice";
				Values="@VPrice";
			}
			if(Field!=""){
				Field+=",Price";
				Values+=",@Price";
			}else{
				Field="Price";
				Values="@Price";
			}
			// With SuitCode null and SuitName set, this gives
			// "(FormCode,SuitRowNo,SuitName,VPrice,Price) Values
			// (@FormCode,@SuitRowNo,@SuitName,@VPrice,@Price)".
			sqlcmdStr=sqlcmdStr+" ("+Field+")";
			sqlcmdStr=sqlcmdStr+" Values ("+Values+")";  
			SqlCommand cmd = new SqlCommand(sqlcmdStr);
			// Adds the parameter values under the same names used in the Values list.
			cmd = ParameterElse(cmd,ordersuit_obj);
			try
			{
				new SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				boolFlag = false;
			}
			return boolFlag;
       }

		 /// <summary>
		 /// Same as Insert, with an optional ROWLOCK table hint written after the table name when
		 /// isRowlock is true.
		 /// </summary>
		 public static bool Insert(DataClasses.OrderSuit ordersuit_obj,bool isRowlock)
        {
            bool boolFlag = true;
			string sqlcmdStr = "Insert Into OrderSuit ";
			if(isRowlock)
			{
				sqlcmdStr += " WITH (ROWLOCK)";
			}
			string Field = "";
            string Values = "";
            if(Field!=""){
				Field+=",FormCode";
				Values+=",@FormCode";
			}else{
				Field="FormCode";
				Values="@FormCode";
			}
			if(Field!=""){
				Field+=",SuitRowNo";
				Values+=",@SuitRowNo";
			}else{
				Field="SuitRowNo";
				Values="@SuitRowNo";
			}
            if(ordersuit_obj.SuitCode!=null){
				if(Field!=""){
					Field+=",SuitCode";
					Values+=",@SuitCode";
				}else{
					Field="SuitCode";
					Values="@SuitCode";
				}
			}
            if(ordersuit_obj.SuitName!=null){
				if(Field!=""){
					Field+=",SuitName";
					Values+=",@SuitName";
				}else{
					Field="SuitName";
					Values="@SuitName";
				}
			}
			if(Field!=""){
				Field+=",VPrice";
				Values+=",@VPrice";
			}else{
				Field="VPrice";
				Values="@VPrice";
			}
			if(Field!=""){
				Field+=",Price";
				Values+=",@Price";
			}else{
				Field="Price";
				Values="@Price";
			}
			sqlcmdStr=sqlcmdStr+" ("+Field+")";
			sqlcmdStr=sqlcmdStr+" Values ("+Values+")";  
			SqlCommand cmd = new SqlCommand(sqlcmdStr);
			cmd = ParameterElse(cmd,ordersuit_obj);
			try
			{
				new SqlConn().sqlUpdate(cmd);
			}
			catch
			{
				boolFlag = false;
			}
			return boolFlag;
       }
       
        /// <summary>
        /// Updates rows by building the WHERE and SET parts side by side. FormCode and SuitRowNo
        /// always go into WHERE, and SuitCode joins them when it is not null. SuitName (when not
        /// null), VPrice and Price go into SET. Exceptions are not caught here, unlike Insert.
        /// </summary>
        public static int Update(DataClasses.OrderSuit ordersuit_obj)
        {
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@FormCode", ordersuit_obj.FormCode);
            // AddWithValue infers a type from the value; setting SqlDbType afterwards fixes it to
            // the column's type.
            cmd.Parameters["@FormCode"].SqlDbType=SqlDbType.BigInt;
            if(sqlWhere!=""){
				sqlWhere+=" and FormCode=@FormCode";
			}else{
				sqlWhere+="FormCode=@FormCode";
			}
            cmd.Parameters.AddWithValue("@SuitRowNo", ordersuit_obj.SuitRowNo);
            cmd.Parameters["@SuitRowNo"].SqlDbType=SqlDbType.Int;
            if(sqlWhere!=""){
				sqlWhere+=" and SuitRowNo=@SuitRowNo";
			}else{
				sqlWhere+="SuitRowNo=@SuitRowNo";
			}
            // SuitCode is a match condition here, not a value to set, so this overload cannot
            // change a row's SuitCode.
            if(ordersuit_obj.SuitCode!=null){
				cmd.Parameters.AddWithValue("@SuitCode", ordersuit_obj.SuitCode);
				cmd.Parameters["@SuitCode"].SqlDbType=SqlDbType.VarChar;
				if(sqlWhere!=""){
					sqlWhere+=" and SuitCode=@SuitCode";
				}else{
					sqlWhere+="SuitCode=@SuitCode";
				}
			}
            if(ordersuit_obj.SuitName!=null){
				cmd.Parameters.AddWithValue("@SuitName", ordersuit_obj.SuitName);
				cmd.Parameters["@SuitName"].SqlDbType=SqlDbType.NVarChar;
				if(sqlSet!=""){
					sqlSet+=",SuitName=@SuitName";
				}else{
				sqlSet+="SuitName=@SuitName";
				}
			}
            // VPrice and Price are always added, so sqlSet is never empty and the Set clause is
            // always well formed.
            cmd.Parameters.AddWithValue("@VPrice", ordersuit_obj.VPrice);
            cmd.Parameters["@VPrice"].SqlDbType=SqlDbType.Decimal;
            if(sqlSet!=""){
				sqlSet+=",VPrice=@VPrice";
			}else{
				sqlSet+="VPrice=@VPrice";
			}
            cmd.Parameters.AddWithValue("@Price", ordersuit_obj.Price);
            cmd.Parameters["@Price"].SqlDbType=SqlDbType.Decimal;
            if(sqlSet!=""){
				sqlSet+=",Price=@Price";
			}else{
				sqlSet+="Price=@Price";
			}
            // With SuitCode "S1" and SuitName null, this gives "Update OrderSuit Set
            // VPrice=@VPrice,Price=@Price Where FormCode=@FormCode and SuitRowNo=@SuitRowNo and
            // SuitCode=@SuitCode".
            cmd.CommandText = "Update OrderSuit Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(cmd);
        }
        
        /// <summary>
        /// Same as Update, but adds a rowlock table hint after the table name when isRowlock is
        /// true.
        /// </summary>
        public static int Update(DataClasses.OrderSuit ordersuit_obj,bool isRowlock)
        {
            string sqlSet = "";
            string sqlWhere = "";
            SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@FormCode", ordersuit_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType=SqlDbType.BigInt;
            if(sqlWhere!=""){
				sqlWhere+=" and FormCode=@FormCode";
			}else{
				sqlWhere+="FormCode=@FormCode";
			}
            cmd.Parameters.AddWithValue("@SuitRowNo", ordersuit_obj.SuitRowNo);
            cmd.Parameters["@SuitRowNo"].SqlDbType=SqlDbType.Int;
            if(sqlWhere!=""){
				sqlWhere+=" and SuitRowNo=@SuitRowNo";
			}else{
				sqlWhere+="SuitRowNo=@SuitRowNo";
			}
            if(ordersuit_obj.SuitCode!=null){
				cmd.Parameters.AddWithValue("@SuitCode", ordersuit_obj.SuitCode);
				cmd.Parameters["@SuitCode"].SqlDbType=SqlDbType.VarChar;
				if(sqlWhere!=""){
					sqlWhere+=" and SuitCode=@SuitCode";
				}else{
					sqlWhere+="SuitCode=@SuitCode";
				}
			}
            if(ordersuit_obj.SuitName!=null){
				cmd.Parameters.AddWithValue("@SuitName", ordersuit_obj.SuitName);
				cmd.Parameters["@SuitName"].SqlDbType=SqlDbType.NVarChar;
				if(sqlSet!=""){
					sqlSet+=",SuitName=@SuitName";
				}else{
				sqlSet+="SuitName=@SuitName";
				}
			}
            cmd.Parameters.AddWithValue("@VPrice", ordersuit_obj.VPrice);
            cmd.Parameters["@VPrice"].SqlDbType=SqlDbType.Decimal;
            if(sqlSet!=""){
				sqlSet+=",VPrice=@VPrice";
			}else{
				sqlSet+="VPrice=@VPrice";
			}
            cmd.Parameters.AddWithValue("@Price", ordersuit_obj.Price);
            cmd.Parameters["@Price"].SqlDbType=SqlDbType.Decimal;
            if(sqlSet!=""){
				sqlSet+=",Price=@Price";
			}else{
				sqlSet+="Price=@Price";
			}
			if(isRowlock)
			{
				cmd.CommandText = "Update OrderSuit With(rowlock) Set " + sqlSet + " Where " + sqlWhere;
			}
			else{
				cmd.CommandText = "Update OrderSuit Set " + sqlSet + " Where " + sqlWhere;
			}
            return new SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// Runs a caller-built SET and WHERE as plain text with no parameters. The Where keyword is
        /// always written, so sqlWhere must hold a condition.
        /// </summary>
        public static int Update(string sqlSet, string sqlWhere)
        {
            string update = "Update OrderSuit Set " + sqlSet + " Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(update);
        }

        /// <summary>
        /// Lets callers pass parameters for their own SET/WHERE text by carrying them in a spare
        /// SqlCommand.
        /// </summary>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string update = "Update OrderSuit Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd_Update = new SqlCommand(update);
            // Makes new parameters rather than moving the caller's objects, since an ADO.NET
            // SqlParameter can belong to only one collection. Only name, SqlDbType, Size and Value
            // are copied; other settings such as Direction are not carried over.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd_Update.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd_Update.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd_Update);
        }

        /// <summary>
        /// Text-only update with an optional ROWLOCK hint; the hint goes after the table name and
        /// before Set.
        /// </summary>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string update = "";
            if (isRowlock)
            {
                update = "Update OrderSuit WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                update = "Update OrderSuit Set " + sqlSet + " Where " + sqlWhere;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(update);
        }

        /// <summary>
        /// Combines the ROWLOCK option with parameters copied from setParameters, as in the
        /// parameterised Update overload.
        /// </summary>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string update = "";
            if (isRowlock)
            {
                update = "Update OrderSuit WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                update = "Update OrderSuit Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd_Update = new SqlCommand(update);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd_Update.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd_Update.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd_Update);
        }

        /// <summary>
        /// Deletes every row matching the caller's condition text. The Where keyword is always
        /// written, so sqlWhere must hold a condition.
        /// </summary>
        public static int Delete(string sqlWhere)
        {
            string delete = "Delete OrderSuit Where " + sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(delete);
        }

        /// <summary>
        /// Adds the Insert parameters to cmd and returns the same command object. The null checks
        /// on SuitCode and SuitName must match the ones in Insert that decide the column list.
        /// </summary>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.OrderSuit ordersuit_obj)
        {
            cmd.Parameters.AddWithValue("@FormCode", ordersuit_obj.FormCode);
            cmd.Parameters["@FormCode"].SqlDbType=SqlDbType.BigInt;
            cmd.Parameters.AddWithValue("@SuitRowNo", ordersuit_obj.SuitRowNo);
            cmd.Parameters["@SuitRowNo"].SqlDbType=SqlDbType.Int;
            // Null SuitCode or SuitName gets no parameter at all; Insert then leaves that column
            // out of its statement.
            if(ordersuit_obj.SuitCode!=null){
				cmd.Parameters.AddWithValue("@SuitCode", ordersuit_obj.SuitCode);
				cmd.Parameters["@SuitCode"].SqlDbType=SqlDbType.VarChar;
			}
            if(ordersuit_obj.SuitName!=null){
				cmd.Parameters.AddWithValue("@SuitName", ordersuit_obj.SuitName);
				cmd.Parameters["@SuitName"].SqlDbType=SqlDbType.NVarChar;
			}
            // VPrice and Price are always added with Decimal type, matching the columns Insert
            // always lists.
            cmd.Parameters.AddWithValue("@VPrice", ordersuit_obj.VPrice);
            cmd.Parameters["@VPrice"].SqlDbType=SqlDbType.Decimal;
            cmd.Parameters.AddWithValue("@Price", ordersuit_obj.Price);
            cmd.Parameters["@Price"].SqlDbType=SqlDbType.Decimal;
            return cmd;
        }

    }
}
