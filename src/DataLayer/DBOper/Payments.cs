/*
 * Reads and writes rows of the Payments table. Paged reads fill a Pagination_Currency object and
 * pass it to Exec.Pagination_Currencys. Plain reads, inserts, updates and deletes build SQL text
 * and run it through a new SqlConn created in each call. The object-based Insert and Update
 * methods check which of PaymentTypeID, PaymentType and Intro are non-null and name only those
 * columns. Matching parameters are added under the same null checks, either by ParameterElse or by
 * identical inline code, so each placeholder in the text has a parameter of the same name. The
 * string-based Select, Update, Update_Row and Delete overloads place caller-supplied clauses into
 * the statement as given, and no state is kept between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.PMethod.Sql;
using Selnotec.login.DatasInfo.DataLayer.DataClasses;
using Selnotec.SqlProc.Parameter;
using Selnotec.SqlProc;
namespace Selnotec.login.DatasInfo.DataLayer.DBOper
{
    public class Payments
    {

        /// <summary>
        /// Paged read of any table named by the caller. Every argument is copied into a new
        /// Pagination_Currency and the object is handed to Exec.Pagination_Currencys. Afterwards
        /// the object's RecordCount is copied back into the ref argument, so the caller sees
        /// whatever value the object holds once the call returns.
        /// </summary>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pagination = new Pagination_Currency();
            pagination.TableName = TableName;
            pagination.Fields = Fields;
            pagination.PKName = PKName;
            pagination.sqlWhere = sqlWhere;
            pagination.sqlSort = sqlSort;
            pagination.IndexPage = IndexPage;
            pagination.PageSize = PageSize;
            // The caller's current RecordCount is passed in through the object, not only read back
            // out of it.
            pagination.RecordCount = RecordCount;

            DataTable dt = Exec.Pagination_Currencys(pagination);
            // Read back after the call, so the ref argument reflects any value
            // Exec.Pagination_Currencys left in the object.
            RecordCount = pagination.RecordCount;

            return dt;
        }

        /// <summary>
        /// Same steps as the overload above, with the table fixed to Payments. The two shorter
        /// Select_ overloads below both end up here.
        /// </summary>
        public static DataTable Select_(string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            Pagination_Currency pagination = new Pagination_Currency();
            pagination.TableName = "Payments";
            pagination.Fields = Fields;
            pagination.PKName = PKName;
            pagination.sqlWhere = sqlWhere;
            pagination.sqlSort = sqlSort;
            pagination.IndexPage = IndexPage;
            pagination.PageSize = PageSize;
            pagination.RecordCount = RecordCount;

            DataTable dt = Exec.Pagination_Currencys(pagination);
            RecordCount = pagination.RecordCount;

            return dt;
        }

        public static DataTable Select_(string sqlWhere, string sqlSort, int IndexPage, int PageSize, ref int RecordCount)
        {
            // Fixes the key column to PaymentTypeID and the field list to *. For example,
            // Select_(w, s, 2, 20, ref n) becomes Select_("PaymentTypeID", "*", w, s, 2, 20, ref
            // n).
            return Select_("PaymentTypeID", "*", sqlWhere, sqlSort, IndexPage, PageSize, ref RecordCount);
        }

        public static DataTable Select_(int IndexPage, int PageSize, ref int RecordCount)
        {
            // Passes empty strings for both the where and the sort clause.
            return Select_("PaymentTypeID", "*", "", "", IndexPage, PageSize, ref RecordCount);
        }

        /// <summary>
        /// Each clause is added only when its string is not empty. For example, Select("", "Intro")
        /// runs SELECT * FROM Payments Order by Intro, and Select("", "") runs SELECT * FROM
        /// Payments. The strings are appended after WHERE and Order by exactly as given.
        /// </summary>
        public static DataTable Select(string sqlWhere, string Sort)
        {
            DataTable dt = new DataTable();
            string strSql = "SELECT * FROM Payments";

            if (sqlWhere != "")
            {
                strSql = strSql + " WHERE " + sqlWhere;
            }
            if (Sort != "")
            {
                strSql = strSql + " Order by " + Sort;
            }
            dt = new SqlConn().sqlExecute(strSql);

            return dt;
        }

        public static DataTable Select(string sqlWhere)
        {
            // An empty sort string means no Order by clause is added.
            return Payments.Select(sqlWhere, "");
        }

        public static DataTable Select()
        {
            // Both clauses are empty, so the whole table is read in no stated order.
            return Payments.Select("", "");
        }

        public static bool Insert(DataClasses.Payments payments_obj)
        {
            bool flag = true;
            string strSql = "Insert Into Payments ";
            string From_P = "";
            string From_V = "";



            if (payments_obj.PaymentTypeID != null)
            {
                // An empty From_P means this is the first column, so no leading comma is written.
                // From_V is always changed together with From_P, keeping the column and
                // placeholder lists the same length and order.
                if (From_P != "")
                {
                    From_P += ",PaymentTypeID";
                    From_V += ",@PaymentTypeID";
                }
                else
                {
                    From_P = "PaymentTypeID";
                    From_V = "@PaymentTypeID";
                }
            }



            if (payments_obj.PaymentType != null)
            {
                if (From_P != "")
                {
                    From_P += ",PaymentType";
                    From_V += ",@PaymentType";
                }
                else
                {
                    From_P = "PaymentType";
                    From_V = "@PaymentType";
                }
            }



            if (payments_obj.Intro != null)
            {
                if (From_P != "")
                {
                    From_P += ",Intro";
                    From_V += ",@Intro";
                }
                else
                {
                    From_P = "Intro";
                    From_V = "@Intro";
                }
            }


            strSql = strSql + " (" + From_P + ")";
            strSql = strSql + " Values (" + From_V + ")";

            SqlCommand cmd = new SqlCommand(strSql);
            // ParameterElse adds parameters under the same null checks as above, so every
            // placeholder written here gets a parameter of the same name. It returns the same
            // command instance it was given.
            cmd = Payments.ParameterElse(cmd, payments_obj);

            // Any exception thrown while executing is caught and reported to the caller only as a
            // false result.
            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                flag = false;
            }

            return flag;

        }

        /// <summary>
        /// Same as the Insert above, except that a true isRowlock puts the WITH (ROWLOCK) table
        /// hint after the table name. This gives Insert Into Payments  WITH (ROWLOCK) (...) Values
        /// (...).
        /// </summary>
        public static bool Insert(DataClasses.Payments payments_obj, bool isRowlock)
        {
            bool flag = true;
            string strSql = "Insert Into Payments ";

            if (isRowlock == true)
            {
                strSql += " WITH (ROWLOCK)";
            }


            string From_P = "";
            string From_V = "";


            if (payments_obj.PaymentTypeID != null)
            {
                if (From_P != "")
                {
                    From_P += ",PaymentTypeID";
                    From_V += ",@PaymentTypeID";
                }
                else
                {
                    From_P = "PaymentTypeID";
                    From_V = "@PaymentTypeID";
                }
            }



            if (payments_obj.PaymentType != null)
            {
                if (From_P != "")
                {
                    From_P += ",PaymentType";
                    From_V += ",@PaymentType";
                }
                else
                {
                    From_P = "PaymentType";
                    From_V = "@PaymentType";
                }
            }



            if (payments_obj.Intro != null)
            {
                if (From_P != "")
                {
                    From_P += ",Intro";
                    From_V += ",@Intro";
                }
                else
                {
                    From_P = "Intro";
                    From_V = "@Intro";
                }
            }


            strSql = strSql + " (" + From_P + ")";
            strSql = strSql + " Values (" + From_V + ")";

            SqlCommand cmd = new SqlCommand(strSql);
            cmd = Payments.ParameterElse(cmd, payments_obj);

            try
            {
                new SqlConn().sqlUpdate(cmd);
            }
            catch
            {
                flag = false;
            }

            return flag;

        }

        public static int Update(DataClasses.Payments payments_obj)
        {
            string strSqlFrom = "";
            string strSqlWhere = "";
            SqlCommand cmd = new SqlCommand();



            if (payments_obj.PaymentTypeID != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTypeID", payments_obj.PaymentTypeID);
                // AddWithValue infers a type from the value; assigning SqlDbType afterwards
                // replaces that inferred type with Char.
                cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.Char;

                if (strSqlWhere != "")
                {
                    strSqlWhere += " and PaymentTypeID=@PaymentTypeID";

                }
                else
                {
                    strSqlWhere += "PaymentTypeID=@PaymentTypeID";
                }
            }



            if (payments_obj.PaymentType != null)
            {
                cmd.Parameters.AddWithValue("@PaymentType", payments_obj.PaymentType);
                cmd.Parameters["@PaymentType"].SqlDbType = SqlDbType.NVarChar;

                if (strSqlFrom != "")
                {
                    strSqlFrom += ",PaymentType=@PaymentType";

                }
                else
                {
                    strSqlFrom += "PaymentType=@PaymentType";
                }
            }



            if (payments_obj.Intro != null)
            {
                cmd.Parameters.AddWithValue("@Intro", payments_obj.Intro);
                cmd.Parameters["@Intro"].SqlDbType = SqlDbType.NVarChar;

                if (strSqlFrom != "")
                {
                    strSqlFrom += ",Intro=@Intro";

                }
                else
                {
                    strSqlFrom += "Intro=@Intro";
                }
            }



            // The SET list and the WHERE condition are both assembled above before the command
            // text is set, so the parameters already in cmd match the placeholders in this text.
            cmd.CommandText = "Update Payments Set " + strSqlFrom + " Where " + strSqlWhere;

            return new SqlConn().sqlUpdate(cmd);

        }

        /// <summary>
        /// Same as the Update above, apart from the With(rowlock) hint placed after the table name
        /// when isRowlock is true.
        /// </summary>
        public static int Update(DataClasses.Payments payments_obj, bool isRowlock)
        {

            string strSqlFrom = "";
            string strSqlWhere = "";
            SqlCommand cmd = new SqlCommand();



            if (payments_obj.PaymentTypeID != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTypeID", payments_obj.PaymentTypeID);
                cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.Char;

                if (strSqlWhere != "")
                {
                    strSqlWhere += " and PaymentTypeID=@PaymentTypeID";

                }
                else
                {
                    strSqlWhere += "PaymentTypeID=@PaymentTypeID";
                }
            }



            if (payments_obj.PaymentType != null)
            {
                cmd.Parameters.AddWithValue("@PaymentType", payments_obj.PaymentType);
                cmd.Parameters["@PaymentType"].SqlDbType = SqlDbType.NVarChar;

                if (strSqlFrom != "")
                {
                    strSqlFrom += ",PaymentType=@PaymentType";

                }
                else
                {
                    strSqlFrom += "PaymentType=@PaymentType";
                }
            }



            if (payments_obj.Intro != null)
            {
                cmd.Parameters.AddWithValue("@Intro", payments_obj.Intro);
                cmd.Parameters["@Intro"].SqlDbType = SqlDbType.NVarChar;

                if (strSqlFrom != "")
                {
                    strSqlFrom += ",Intro=@Intro";

                }
                else
                {
                    strSqlFrom += "Intro=@Intro";
                }
            }


            if (isRowlock == true)
            {
                cmd.CommandText = "Update Payments With(rowlock) Set " + strSqlFrom + " Where " + strSqlWhere;
            }
            else
            {
                cmd.CommandText = "Update Payments Set " + strSqlFrom + " Where " + strSqlWhere;
            }
            return new SqlConn().sqlUpdate(cmd);

        }


        /// <summary>
        /// 修改支付方式表
        /// </summary>
        /// <param name="sqlSet">SET</param>
        /// <param name="sqlWhere">WHERE</param>
        public static int Update(string sqlSet, string sqlWhere)
        {
            // sqlSet and sqlWhere are placed after Set and Where exactly as given, so the caller
            // supplies complete SQL fragments, including any literal values.
            string strSql = "Update Payments Set " + sqlSet + " Where " + sqlWhere;
            return new SqlConn().sqlUpdate(strSql);

        }

        /// <summary>
        /// 修改支付方式表
        /// </summary>
        /// <param name="sqlSet">SET</param>
        /// <param name="setParameters">SET的参数</param>
        /// <param name="sqlWhere">WHERE参数</param>
        public static int Update(string sqlSet, SqlCommand setParameters, string sqlWhere)
        {
            // Only the parameters of setParameters are used; its command text is not read.
            string strSql = "Update Payments Set " + sqlSet + " Where " + sqlWhere;
            SqlCommand cmd = new SqlCommand(strSql);
            // Each parameter is rebuilt from its name, SqlDbType and Size instead of being moved,
            // because a SqlParameter can sit in only one command's parameter collection at a time.
            // The value is then copied by looking the new parameter up by name.
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);

        }


        /// <summary>
        /// 修改支付方式表
        /// </summary>
        /// <param name="sqlSet">SET</param>
        /// <param name="sqlWhere">WHERE</param>
        public static int Update_Row(string sqlSet, string sqlWhere, bool isRowlock)
        {
            string strSql = "";
            if (isRowlock == true)
            {
                // The ROWLOCK hint goes between the table name and Set. Without it, this builds
                // the same text as Update(sqlSet, sqlWhere).
                strSql = "Update Payments WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update Payments Set " + sqlSet + " Where " + sqlWhere;
            }
            return new SqlConn().sqlUpdate(strSql);

        }

        /// <summary>
        /// 修改支付方式表
        /// </summary>
        /// <param name="sqlSet">SET</param>
        /// <param name="setParameters">SET的参数</param>
        /// <param name="sqlWhere">WHERE参数</param>
        public static int Update_Row(string sqlSet, SqlCommand setParameters, string sqlWhere, bool isRowlock)
        {
            // Combines the row-lock choice of the overload above with the parameter copying of
            // Update(sqlSet, setParameters, sqlWhere).
            string strSql = "";
            if (isRowlock == true)
            {
                strSql = "Update Payments WITH (ROWLOCK) Set " + sqlSet + " Where " + sqlWhere;
            }
            else
            {
                strSql = "Update Payments Set " + sqlSet + " Where " + sqlWhere;
            }
            SqlCommand cmd = new SqlCommand(strSql);
            for (int i = 0; i < setParameters.Parameters.Count; i++)
            {
                cmd.Parameters.Add(setParameters.Parameters[i].ParameterName, setParameters.Parameters[i].SqlDbType, setParameters.Parameters[i].Size);
                cmd.Parameters[setParameters.Parameters[i].ParameterName].Value = setParameters.Parameters[i].Value;
            }
            return new SqlConn().sqlUpdate(cmd);

        }

        public static int Delete(string sqlWhere)
        {
            // T-SQL accepts DELETE without FROM, so the text is Delete Payments Where followed by
            // the caller's condition exactly as given.
            string strSql = "Delete Payments Where " + sqlWhere;

            return new SqlConn().sqlUpdate(strSql);

        }

        /// <summary>
        /// 增加参数
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="payments_obj">DATA</param>
        /// <returns>SqlCommand</returns>
        public static SqlCommand ParameterElse(SqlCommand cmd, DataClasses.Payments payments_obj)
        {

            // Tests each property in the same order and with the same null check as Insert, so the
            // parameters added match the placeholders Insert writes. After AddWithValue,
            // PaymentTypeID is typed Char and the two text fields NVarChar.
            if (payments_obj.PaymentTypeID != null)
            {
                cmd.Parameters.AddWithValue("@PaymentTypeID", payments_obj.PaymentTypeID);
                cmd.Parameters["@PaymentTypeID"].SqlDbType = SqlDbType.Char;
            }




            if (payments_obj.PaymentType != null)
            {
                cmd.Parameters.AddWithValue("@PaymentType", payments_obj.PaymentType);
                cmd.Parameters["@PaymentType"].SqlDbType = SqlDbType.NVarChar;
            }




            if (payments_obj.Intro != null)
            {
                cmd.Parameters.AddWithValue("@Intro", payments_obj.Intro);
                cmd.Parameters["@Intro"].SqlDbType = SqlDbType.NVarChar;
            }


            // The command passed in is changed in place, and that same instance is returned.
            return cmd;

        }


    }
}
