using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

namespace Selnotec.login.DatasInfo.Tests
{
    /// <summary>
    /// One table of Schema.sql with its DBOper and DataClasses classes; makes rows whose every column has its own value.
    /// </summary>
    public sealed class Table
    {
        public static readonly Dictionary<string, Table> All = new[]
        {
            new Table("Addressee", "AddresseeID"), new Table("Brand", "BrandID"), new Table("Email_Subscribe", "ID"),
            new Table("EmailOrdering", "ID"), new Table("OrderDetail", "FormCode", "ProductCode", "SuitCode", "SuitRowNo"),
            new Table("OrderForm", "FormCode"), new Table("OrderLog", "LogID"), new Table("OrderPay_Log", "ID"),
            new Table("OrderPayment", "AutoID"), new Table("OrderSuit", "FormCode", "SuitRowNo", "SuitCode"),
            new Table("Payments", "PaymentTypeID"), new Table("UserLevel", "LevelID"), new Table("UserLoginLog", "ID", "UserID"),
            new Table("Users", "UserID"), new Table("UserType", "UserType"), new Table("w_UserLogin", "UserGUID"),
        }.ToDictionary(t => t.Name);

        public readonly string Name;
        /// <summary>The columns that DBOper's Update by object finds the row by.</summary>
        public readonly string[] Keys;
        /// <summary>The IDENTITY column, or null.</summary>
        public readonly string Identity;
        /// <summary>The first column that the database does not fill.</summary>
        public readonly string Locator;
        /// <summary>The first column that is neither key nor IDENTITY.</summary>
        public readonly string Settable;

        readonly Type oper, row;
        readonly List<(string Name, string Type, int Size, bool Null)> columns = new List<(string, string, int, bool)>();

        Table(string name, params string[] keys)
        {
            Name = name;
            Keys = keys;
            oper = typeof(DataLayer.DBOper.Brand).Assembly.GetType("Selnotec.login.DatasInfo.DataLayer.DBOper." + name, true);
            row = typeof(DataLayer.DataClasses.Brand).Assembly.GetType("Selnotec.login.DatasInfo.DataLayer.DataClasses." + name, true);
            string body = Regex.Match(DatabaseTest.Schema, @"CREATE TABLE " + name + @" \((.*?)\n\)", RegexOptions.Singleline).Groups[1].Value;
            foreach (Match m in Regex.Matches(body, @"^\s+(\w+) (\w+)(?:\((\d+)[^)]*\))?( IDENTITY)?(.*)$", RegexOptions.Multiline))
            {
                if (m.Groups[1].Value == "PRIMARY") { continue; }
                columns.Add((m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0, m.Groups[5].Value.Trim(' ', ',') == "NULL"));
                if (m.Groups[4].Success) { Identity = m.Groups[1].Value; }
            }
            Locator = columns.First(c => c.Name != Identity).Name;
            Settable = columns.First(c => c.Name != Identity && !keys.Contains(c.Name)).Name;
        }

        /// <summary>
        /// The value of a column in the row made from seed: its own for each column, whole and fractional prices, text with a Chinese character.
        /// </summary>
        public object Value(int seed, string column)
        {
            int i = columns.FindIndex(c => c.Name == column);
            (string name, string type, int size, bool _) = columns[i];
            int n = seed * 100 + i;
            switch (type)
            {
                case "bit": return seed % 2;
                case "tinyint": return n % 256;
                case "int": return n;
                case "bigint": return 10000000000L + n;
                case "decimal": return n + i % 2 * 0.25m;
                case "datetime": return new DateTime(2026, 1, 1, 8, 30, 15).AddMinutes(n);
                case "uniqueidentifier": return new Guid(n, 0, 0, new byte[8]).ToString();
                case "char":
                case "nchar": string s = (seed * 11 + i).ToString("D" + size); return s.Substring(s.Length - size);
                default: return name + n + (type.StartsWith("n") ? "收" : "");
            }
        }

        /// <summary>A DataClasses object with every field but the IDENTITY set from seed.</summary>
        public object New(int seed)
        {
            object o = Activator.CreateInstance(row);
            foreach (FieldInfo f in row.GetFields().Where(f => Column(f) != Identity))
            {
                f.SetValue(o, Convert.ChangeType(Value(seed, Column(f)), f.FieldType, CultureInfo.InvariantCulture));
            }
            return o;
        }

        /// <summary>Like New, with the text fields of the columns that may be NULL left null.</summary>
        public object NewWithNulls(int seed)
        {
            object o = New(seed);
            foreach (FieldInfo f in row.GetFields().Where(f => f.FieldType == typeof(string) && columns.Exists(c => c.Name == Column(f) && c.Null)))
            {
                f.SetValue(o, null);
            }
            return o;
        }

        /// <summary>Calls the DBOper method of that name whose parameters take args; ref and out values come back in args.</summary>
        public object Call(string method, params object[] args)
        {
            MethodInfo m = oper.GetMethods().Single(x => x.Name == method && x.GetParameters().Length == args.Length
                && x.GetParameters().Zip(args, (p, a) => (p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType).IsInstanceOfType(a)).All(b => b));
            return m.Invoke(null, args);
        }

        /// <summary>The rows that DBOper's Select(sqlWhere, Sort) gives, turned into DataClasses objects.</summary>
        public object[] Select(string sqlWhere = "", string sort = "")
        {
            return Read((DataTable)Call("Select", sqlWhere, sort));
        }

        public object[] Read(DataTable dt)
        {
            return dt.Rows.Cast<DataRow>().Select(dr => Activator.CreateInstance(row, dr)).ToArray();
        }

        public object Get(object o, string column)
        {
            return Field(column).GetValue(o);
        }

        /// <summary>A WHERE for the given columns (the keys when none are given) with the values of o.</summary>
        public string Where(object o, params string[] columns)
        {
            return string.Join(" and ", (columns.Length > 0 ? columns : Keys).Select(c => c + "=" + Literal(Get(o, c))));
        }

        /// <summary>A WHERE for the rows of the given objects.</summary>
        public string Locate(params object[] objects)
        {
            return Locator + " in (" + string.Join(",", objects.Select(o => Literal(Get(o, Locator)))) + ")";
        }

        public static string Literal(object v)
        {
            if (v is DateTime d) { return "'" + d.ToString("yyyy-MM-dd HH:mm:ss") + "'"; }
            return v is string ? "'" + v + "'" : Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public void CopyKeys(object from, object to)
        {
            foreach (string k in Keys) { Field(k).SetValue(to, Get(from, k)); }
        }

        /// <summary>Asserts that read holds the values of expected; the IDENTITY only needs to be set.</summary>
        public void AssertSame(object expected, object read)
        {
            foreach (FieldInfo f in row.GetFields())
            {
                if (Column(f) == Identity) { Assert.True((int)f.GetValue(read) > 0, Name + "." + f.Name + " not set"); continue; }
                Assert.True(Equals(f.GetValue(expected), f.GetValue(read)), Name + "." + f.Name + ": wrote " + f.GetValue(expected) + ", read " + f.GetValue(read));
            }
        }

        FieldInfo Field(string column)
        {
            return row.GetField(column) ?? row.GetField(column + "_");
        }

        static string Column(FieldInfo f)
        {
            return f.Name.TrimEnd('_');
        }
    }
}
