/*
 * Reads and writes rows of the Brand table with static methods that build SQL text from strings
 * and run it as ADO.NET commands. Paged reads fill a Pagination_Currency object, hand it to
 * Exec.Pagination_Currencys, and read the total count back from that object afterwards. Plain
 * reads, free-form updates and deletes splice caller-supplied clauses into the statement and run
 * it through a new SqlConn per call. Insert builds its column list from the same null test on
 * Brand_ that ParameterElse uses to add parameters, so the placeholders and parameters stay in
 * step. The class has no fields, so calls share no state and need no particular order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.login.DatasInfo.DataLayer.DataClasses;
using Selnotec.login.DatasInfo.DataLayer.DataMap;
namespace Selnotec.login.DatasInfo.DataLayer.DBOper
{
    /// <summary>
    /// Overloads mostly differ by filling in defaults or by adding a ROWLOCK table hint. The
    /// defaults are the table name from DataMap.Brand.__TableName, the key BrandID and the field
    /// list *.
    /// </summary>
    public class Brand
    {
        #region 获取 分页存储过程
        /// <summary>
        /// 获得一页数据(带存储过程)
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">显示的字段</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序顺序</param>
        /// <param name="IndexPage">显示第几页</param>
        /// <param name="PageSize">每页显示的数据数</param>
        /// <param name="RecordCount"> 数据总数(返回值) </param>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // The caller's RecordCount is copied in with the other settings because it is passed
            // by ref.
            Pagination_Currency param = new Pagination_Currency();
            param.TableName         = TableName;
            param.Fields            = Fields;
            param.PKName            = PKName;
            param.sqlWhere          = sqlWhere;
            param.sqlSort           = sqlSort;
            param.IndexPage         = IndexPage;
            param.PageSize          = PageSize;
            param.RecordCount       = RecordCount;
            DataTable dt            = Exec.Pagination_Currencys(param);
            // Reading param.RecordCount after the call is how the total reaches the caller through
            // the ref argument; without this line the caller would keep its own input value.
            RecordCount             = param.RecordCount;
            return dt;
        }

        /// <summary>
        /// 获得一页数据(带存储过程)
        /// </summary>
        /// <param name="PKName">主键名</param>
        /// <param name="Fields">显示的字段</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序顺序</param>
        /// <param name="IndexPage">显示第几页</param>
        /// <param name="PageSize">每页显示的数据数</param>
        /// <param name="RecordCount"> 数据总数(返回值) </param>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency param = new Pagination_Currency();
            // Identical to the overload above except that the table is fixed to
            // DataMap.Brand.__TableName, so this overload cannot page another table.
            param.TableName         = DataMap.Brand.__TableName;
            param.Fields            = Fields;
            param.PKName            = PKName;
            param.sqlWhere          = sqlWhere;
            param.sqlSort           = sqlSort;
            param.IndexPage         = IndexPage;
            param.PageSize          = PageSize;
            param.RecordCount       = RecordCount;
            DataTable dt            = Exec.Pagination_Currencys(param);
            RecordCount             = param.RecordCount;
            return dt;
        }
       
        /// <summary>
        /// 获得一页数据(带存储过程)(默认主键是BrandID,返回字段是*)
        /// </summary>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">排序顺序</param>
        /// <param name="IndexPage">显示第几页</param>
        /// <param name="PageSize">每页显示的数据数</param>
        /// <param name="RecordCount"> 数据总数(返回值) </param>
        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Fills in BrandID as the key and * as the field list. For example, Select_("",
            // "BrandID desc", 1, 20, ref n) pages all of Brand sorted by BrandID descending, 20
            // rows per page.
            return Select_("BrandID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// 获得一页数据(带存储过程)(默认主键是BrandID,返回字段是*)
        /// </summary>
        /// <param name="IndexPage">显示第几页</param>
        /// <param name="PageSize">每页显示的数据数</param>
        /// <param name="RecordCount"> 数据总数(返回值) </param>
        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Empty strings for both the condition and the sort are passed through unchanged; how
            // they are treated is decided by Pagination_Currencys.
            return Select_("BrandID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }
        #endregion

        #region 获取
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable   dt      = new DataTable();
            // The table name is written literally here, while the other methods take it from
            // DataMap.Brand.__TableName; renaming the table means changing both.
            string      sqlStr  = "SELECT * FROM Brand";

            // Only the exact empty string skips a clause. For example, Select("Brand like 'A%'",
            // "InputTime desc") runs SELECT * FROM Brand WHERE Brand like 'A%' Order by InputTime
            // desc.
            if (sqlWhere != "") { sqlStr += " WHERE " + sqlWhere; };
            if (Sort != "")     { sqlStr += " Order by " + Sort; };

            // The text runs without parameters, so any values in sqlWhere must already be written
            // into it as literals.
            dt                  = new Selnotec.PMethod.Sql.SqlConn().sqlExecute(sqlStr);
            return dt;
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        public static DataTable Select(string sqlWhere)
        {
            // An empty Sort leaves out Order by, so row order is whatever the database returns.
            return Select(sqlWhere, "");
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        public static DataTable Select()
        {
            // With both clauses empty the query is SELECT * FROM Brand, returning every row.
            return Select("", "");
        }
        #endregion


        #region 添加
        /// <summary>
        /// 添加 (因为不知道那些字段不可为空，所以都必须为非空值（除了id，因为是自动增长))
        /// </summary>
        /// <param name="brand_obj">要添加的对象</param>
        /// <returns>添加是否成功</returns>
		public static bool Insert(Selnotec.login.DatasInfo.DataLayer.DataClasses.Brand brand_obj)
        {
			// b starts true and becomes false only if the insert throws. The value sqlUpdate
			// returns is ignored, so an insert that affects no rows still reports true.
			bool    b                              = true;
            string  Sql                            = "Insert Into "+DataMap.Brand.__TableName+" ";
            string  Sql_Fields                     = "";
            string  Sql_Values                     = "";

					// Sql_Fields is still empty at this point, so the else branch is the one that
					// runs when Brand_ is set. When Brand_ is null, the Brand column is left out
					// of the statement.
					if ( null != brand_obj.Brand_ ) { if ( Sql_Fields != "" ) { Sql_Fields += ",Brand" ; Sql_Values += ",@Brand" ; } 
																        else {Sql_Fields  = "Brand" ; Sql_Values  = "@Brand" ; }  } 

                    // InputTime is always inserted. With Brand_ set the text becomes
                    // (Brand,InputTime) Values (@Brand,@InputTime); with Brand_ null it becomes
                    // (InputTime) Values (@InputTime).
                    if ( Sql_Fields != "" ) { Sql_Fields += ",InputTime" ; Sql_Values += ",@InputTime" ; } 
																        else {Sql_Fields  = "InputTime" ; Sql_Values  = "@InputTime" ; }

            // The column list and the placeholder list are appended in the same order, so they
            // pair up position by position.
            Sql                                    = Sql + " (" + Sql_Fields + ")";
            Sql                                    = Sql + " Values (" + Sql_Values + ")";

            SqlCommand cmd                         = new SqlCommand(Sql);

            // ParameterElse repeats the Brand_ null test, so @Brand is added exactly when it
            // appears in Values. Changing one test without the other would leave a placeholder
            // without a parameter, or a parameter without a placeholder.
            cmd                                    = ParameterElse(cmd,brand_obj);

            try
            {
                // Any exception from the database call is caught and reported only as false; the
                // caller gets no error detail.
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                b=false;
            }
            return b;
        }


        /// <summary>
        /// 添加 (因为不知道那些字段不可为空，所以都必须为非空值（除了id，因为是自动增长))
        /// </summary>
        /// <param name="brand_obj">要添加的对象</param>               
        /// <param name="isRowlock">是否需要对行锁定，true锁定</param>
        /// <returns>添加是否成功</returns>
		public static bool Insert(Selnotec.login.DatasInfo.DataLayer.DataClasses.Brand brand_obj, bool isRowlock)
        {
			bool    b                              = true;
            string  Sql                            = "Insert Into "+DataMap.Brand.__TableName+" ";
            
            // The hint follows the table name, giving Insert Into <table>  WITH (ROWLOCK)
            // (columns) Values (placeholders).
            if ( isRowlock ) { Sql += " WITH (ROWLOCK)"; }

            string  Sql_Fields                     = "";
            string  Sql_Values                     = "";

					// Unlike the overload without isRowlock, the column names here come from
					// DataMap.Brand. The placeholder names stay @Brand and @InputTime because
					// ParameterElse adds its parameters under those names.
					if ( null != brand_obj.Brand_ ) { if ( Sql_Fields != "" ) { Sql_Fields += "," + DataMap.Brand.Brand_ ; Sql_Values += ",@Brand" ; } 
																        else {Sql_Fields  =  DataMap.Brand.Brand_ ; Sql_Values  = "@Brand" ; }  } 

                    if ( Sql_Fields != "" ) { Sql_Fields += "," + DataMap.Brand.InputTime ; Sql_Values += ",@InputTime" ; } 
																        else {Sql_Fields  =  DataMap.Brand.InputTime ; Sql_Values  = "@InputTime" ; }

            Sql                                    = Sql + " (" + Sql_Fields + ")";
            Sql                                    = Sql + " Values (" + Sql_Values + ")";

            SqlCommand cmd                         = new SqlCommand(Sql);

            cmd                                    = ParameterElse(cmd,brand_obj);

            try
            {
                new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                // Failures are turned into false here as well, so both Insert overloads report
                // errors the same way.
                b=false;
            }
            return b;
        }
        #endregion


        #region 修改

        /// <summary>
        /// 修改 (完全修改)
        /// </summary>
        /// <param name="brand_obj">要修改的对象</param>
        /// <returns>受影响的行数</returns>
		public static int  Update(Selnotec.login.DatasInfo.DataLayer.DataClasses.Brand brand_obj)
        {
            string      Sql_Set     = "";
            string      Sql_Where   = "";
            SqlCommand  cmd         = new SqlCommand();

           		// Sql_Where starts empty, so it always becomes BrandID=@BrandID; the object's
           		// BrandID alone picks the row. A BrandID that matches no row updates nothing.
           		cmd.Parameters.AddWithValue("@BrandID",brand_obj.BrandID); cmd.Parameters["@BrandID"].SqlDbType = SqlDbType.Int ;
                    if ( Sql_Where != "" ) { Sql_Where += " and BrandID=@BrandID" ; } else { Sql_Where += "BrandID=@BrandID" ; }

					// A null Brand_ leaves Brand out of SET, so the stored value is kept rather
					// than set to NULL.
					if ( null != brand_obj.Brand_ ) { cmd.Parameters.AddWithValue("@Brand",brand_obj.Brand_); cmd.Parameters["@Brand"].SqlDbType = SqlDbType.VarChar ;
                    if ( Sql_Set != "" ) { Sql_Set += ",Brand=@Brand" ; } else { Sql_Set += "Brand=@Brand" ; }   }

                    // InputTime is always assigned, which also keeps SET from being empty. For
                    // example, with Brand_ null the statement is Update <table> Set
                    // InputTime=@InputTime Where BrandID=@BrandID.
                    cmd.Parameters.AddWithValue("@InputTime",brand_obj.InputTime); cmd.Parameters["@InputTime"].SqlDbType = SqlDbType.DateTime ;
                    if ( Sql_Set != "" ) { Sql_Set += ",InputTime=@InputTime" ; } else { Sql_Set += "InputTime=@InputTime" ; }

            cmd.CommandText = "Update " + DataMap.Brand.__TableName+" Set "+ Sql_Set + " Where "+ Sql_Where;

            // There is no try block here, so unlike Insert a database error reaches the caller.
            // The result is whatever sqlUpdate returns for the command.
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        /// <summary>
        /// 修改(完全修改)
        /// </summary>
        /// <param name="brand_obj">要修改的对象</param>        
        /// <param name="isRowlock">是否需要对行锁定，true锁定</param>
        /// <returns>受影响的行数</returns>
		public static int  Update(Selnotec.login.DatasInfo.DataLayer.DataClasses.Brand brand_obj, bool isRowlock)
        {
            string      Sql_Set     = "";
            string      Sql_Where   = "";
            SqlCommand  cmd         = new SqlCommand();


           		cmd.Parameters.AddWithValue("@BrandID",brand_obj.BrandID); cmd.Parameters["@BrandID"].SqlDbType = SqlDbType.Int ;
                    if ( Sql_Where != "" ) { Sql_Where += " and BrandID=@BrandID" ; } else { Sql_Where += "BrandID=@BrandID" ; }

					if ( null != brand_obj.Brand_ ) { cmd.Parameters.AddWithValue("@Brand",brand_obj.Brand_); cmd.Parameters["@Brand"].SqlDbType = SqlDbType.VarChar ;
                    if ( Sql_Set != "" ) { Sql_Set += ",Brand=@Brand" ; } else { Sql_Set += "Brand=@Brand" ; }   }

                    cmd.Parameters.AddWithValue("@InputTime",brand_obj.InputTime); cmd.Parameters["@InputTime"].SqlDbType = SqlDbType.DateTime ;
                    if ( Sql_Set != "" ) { Sql_Set += ",InputTime=@InputTime" ; } else { Sql_Set += "InputTime=@InputTime" ; }

            // With(rowlock) sits between the table name and Set; apart from that, the parameters
            // and clauses match Update(brand_obj).
            if ( isRowlock ) { cmd.CommandText = "Update " + DataMap.Brand.__TableName+" With(rowlock) Set "+ Sql_Set + " Where "+ Sql_Where; }
                        else { cmd.CommandText = "Update " + DataMap.Brand.__TableName+" Set "+ Sql_Set + " Where "+ Sql_Where; }

            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }


        /// <summary>
        /// 修改(根据输入条件修改)
        /// </summary>
        /// <param name="sqlSet">设置的列</param>
        /// <param name="sqlWhere">设置条件</param>
        /// <returns>受影响的行数</returns>
        public static int   Update(string sqlSet, string sqlWhere)
        {
            // Both clauses are inserted as given, and no parameters are bound. For example,
            // Update("Brand='X'", "BrandID=5") runs Update <table> Set Brand='X' Where BrandID=5.
            string  sqlStr  = "Update "+DataMap.Brand.__TableName+" Set "+sqlSet+" Where "+sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(sqlStr);
        }

        /// <summary>
        /// 修改(根据输入条件修改,带参数的))
        /// </summary>
        /// <param name="sqlSet">设置的列</param>
        /// <param name="setParameters">sqlSet中的参数</param>
        /// <param name="sqlWhere">设置条件</param>
        /// <returns>受影响的行数</returns>
        public static int   Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            string  sqlStr  = "Update "+DataMap.Brand.__TableName+" Set "+sqlSet+" Where "+sqlWhere;
            // The caller's command only carries parameters; its own CommandText and connection are
            // not used.
            SqlCommand cmd  = new SqlCommand(sqlStr);
            for (int i=0;i<setParameters.Parameters.Count;i++)
            {
                // Each parameter is recreated from its name, type, size and value instead of being
                // moved, because ADO.NET does not let one SqlParameter belong to two collections.
                // Direction, Precision and Scale are not carried over.
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
                // The new parameter is found by the name just added so that its Value can be set;
                // setParameters is only read, so it can be reused afterwards.
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }


        /// <summary>
        /// 修改(根据输入条件修改) (锁行的方法！)
        /// </summary>
        /// <param name="sqlSet">设置的列</param>
        /// <param name="sqlWhere">设置条件</param>
        /// <param name="isRowlock">是否需要对行锁定，true锁定</param>
        /// <returns>受影响的行数</returns>
        public static int   Update_Row(string sqlSet, string sqlWhere,bool isRowlock)
        {
            string  sqlStr      = "";
            if (isRowlock)
            {
                // With isRowlock true, WITH (ROWLOCK) follows the table name. With it false, the
                // text is the same as in Update(sqlSet, sqlWhere).
                sqlStr          = "Update "+DataMap.Brand.__TableName+" WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
            }
            else
            {
                sqlStr          = "Update "+DataMap.Brand.__TableName+" Set "+sqlSet+" Where "+sqlWhere;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(sqlStr);
        }

        /// <summary>
        /// 修改(根据输入条件修改,带参数的)  (锁行的方法！)
        /// </summary>
        /// <param name="sqlSet">设置的列</param>
        /// <param name="setParameters">sqlSet中的参数</param>
        /// <param name="sqlWhere">设置条件</param>
        /// <param name="isRowlock">是否需要对行锁定，true锁定</param>
        /// <returns>受影响的行数</returns>
        public static int   Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            string  sqlStr      = "";
            if (isRowlock)
            {
                sqlStr          = "Update "+DataMap.Brand.__TableName+" WITH (ROWLOCK) Set "+sqlSet+" Where "+sqlWhere;
            }
            else
            {
                sqlStr          = "Update "+DataMap.Brand.__TableName+" Set "+sqlSet+" Where "+sqlWhere;
            }

            SqlCommand cmd  = new SqlCommand(sqlStr);
            // The same copy as in Update(sqlSet, setParameters, sqlWhere): only the name, type,
            // size and value of each parameter move to the new command.
            for (int i=0;i<setParameters.Parameters.Count;i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType,setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value=setParameters.Parameters[i].Value;
            }
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(cmd);
        }

        #endregion


        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sqlWhere">删除条件</param>
        /// <returns>返回受影响行数，0代表不成功</returns>
        public static int   Delete(string sqlWhere)
        {
            // Unlike Select, an empty sqlWhere is not dropped, so the Where keyword is always
            // emitted and the caller must supply the full condition.
            string  sqlStr      = "Delete "+DataMap.Brand.__TableName+" Where "+sqlWhere;
            return new Selnotec.PMethod.Sql.SqlConn().sqlUpdate(sqlStr);
        }
        #endregion


        #region 共用的方法((内部使用）
        /// <summary>
        /// 设置参数的值(给Insert,Update用)
        /// </summary>
        /// <param name="cmd">要添加参数的SqlCommand</param>
        /// <param name="brand_obj">要设置值的类</param>
        /// <returns>设置参数后的SqlCommand</returns> 
		public static SqlCommand ParameterElse(SqlCommand cmd , Selnotec.login.DatasInfo.DataLayer.DataClasses.Brand brand_obj)
        {
            
            // Setting SqlDbType after AddWithValue replaces the type inferred from the value, so
            // Brand is sent as VarChar rather than the NVarChar a .NET string would give. The null
            // test matches the one that decides Insert's column list.
            if ( null != brand_obj.Brand_ ) { cmd.Parameters.AddWithValue("@Brand",brand_obj.Brand_); cmd.Parameters["@Brand"].SqlDbType = SqlDbType.VarChar ;}

            // InputTime is added unconditionally as DateTime, matching the @InputTime placeholder
            // that both Insert overloads always emit.
            cmd.Parameters.AddWithValue("@InputTime",brand_obj.InputTime); cmd.Parameters["@InputTime"].SqlDbType = SqlDbType.DateTime ;
            // The same command object that was passed in is returned, so assigning it back, as
            // Insert does, changes nothing.
            return cmd;
        }
        #endregion
    }
}
