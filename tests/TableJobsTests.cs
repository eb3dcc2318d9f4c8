/*
 * Runs each table's DBOper jobs against the database for every table in Table.All, through the
 * Table helper. Table builds objects from a seed number, calls DBOper methods by name with Call,
 * reads rows back with Select or Read and compares objects with AssertSame. Each test inserts rows
 * made from small seeds, runs one job (Insert, Select_, Update, Update_Row or Delete), and checks
 * what reading back gives. KeyedTables narrows the set to tables with no Identity, since only
 * there does a repeated seed repeat the key. Parameter builds the SqlCommand that carries "@v" to
 * the parameterised Update forms.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using Xunit;
using DBOper = Selnotec.login.DatasInfo.DataLayer.DBOper;

namespace Selnotec.login.DatasInfo.Tests
{
    /// <summary>
    /// The jobs that each table's DBOper class does, with the DataClasses object made from each row read back.
    /// </summary>
    public class TableJobsTests : DatabaseTest
    {
        /// <summary>
        /// Each key of Table.All becomes one run of every theory that names Tables.
        /// </summary>
        public static TheoryData<string> Tables = new TheoryData<string>(Table.All.Keys);
        /// <summary>The tables whose key the row brings, so that a second Insert of it breaks the key.</summary>
        public static TheoryData<string> KeyedTables = new TheoryData<string>(Table.All.Values.Where(t => t.Identity == null).Select(t => t.Name));

        [Theory, MemberData(nameof(Tables))]
        public void Insert_with_and_without_row_lock_then_Select_reads_back_the_objects(string name)
        {
            Table t = Table.All[name];
            // Seeds 1 and 2 give two objects whose fields differ, so each row can be told apart
            // when read back.
            object a = t.New(1), b = t.New(2);

            Assert.True((bool)t.Call("Insert", a));
            // The extra true picks the row-lock overload of Insert, while a went in through the
            // form without it, so one test covers both.
            Assert.True((bool)t.Call("Insert", b, true));

            // Locate(a, b) limits the read to these two rows, and sorting by Locator descending is
            // expected to put b, the seed 2 row, first.
            object[] read = t.Select(t.Locate(a, b), t.Locator + " desc");
            Assert.Equal(2, read.Length);
            t.AssertSame(b, read[0]);
            t.AssertSame(a, read[1]);
        }

        [Theory, MemberData(nameof(Tables))]
        public void Insert_leaves_out_null_text_and_the_object_read_back_keeps_it_null(string name)
        {
            Table t = Table.All[name];
            // NewWithNulls leaves the text fields null, so Insert has to leave those columns out
            // rather than write them.
            object a = t.NewWithNulls(1);

            Assert.True((bool)t.Call("Insert", a));

            // AssertSame then proves the nulls survive the round trip instead of coming back as
            // empty text.
            t.AssertSame(a, Assert.Single(t.Select()));
        }

        [Theory, MemberData(nameof(KeyedTables))]
        public void Insert_gives_false_when_the_database_refuses_the_row(string name)
        {
            Table t = Table.All[name];
            Assert.True((bool)t.Call("Insert", t.New(1)));

            // The same seed repeats the key, and both Insert forms must report the refusal as
            // false rather than throw.
            Assert.False((bool)t.Call("Insert", t.New(1)));
            Assert.False((bool)t.Call("Insert", t.New(1), true));

            // Only the first insert may have written a row.
            Assert.Single(t.Select());
        }

        [Theory, MemberData(nameof(Tables))]
        public void Select__gives_one_page_and_the_count(string name)
        {
            Table t = Table.All[name];
            object[] rows = { t.New(1), t.New(2), t.New(3) };
            foreach (object o in rows) { Assert.True((bool)t.Call("Insert", o)); }
            string where = t.Locate(rows);

            // Each array is the argument list of one Select_ overload, from the full form (table,
            // key, fields, where, sort) down to page and size alone. In every form 2 is the page
            // number and 1 the page size, and the trailing 0 only fills the out count slot.
            List<object[]> forms = new List<object[]>
            {
                new object[] { name, t.Locator, "*", where, t.Locator, 2, 1, 0 },
                new object[] { t.Locator, "*", where, t.Locator, 2, 1, 0 },
                new object[] { where, t.Locator, 2, 1, 0 },
                // the short forms without a sort page by the table's key
                new object[] { where, "", 2, 1, 0 },
                new object[] { 2, 1, 0 },
            };
            foreach (object[] args in forms)
            {
                // The call is expected to write the out count back into the last slot of args,
                // which is why that slot is read after the call.
                object[] page = t.Read((DataTable)t.Call("Select_", args));
                // 3 is every row the where matches, not just the one on the page.
                Assert.Equal(3, (int)args[args.Length - 1]);
                // Page 2 of one-row pages, in ascending key order, is the second of the three
                // rows, seed 2.
                t.AssertSame(rows[1], Assert.Single(page));
            }
        }

        [Theory, MemberData(nameof(Tables))]
        public void Update_by_object_with_and_without_row_lock_changes_every_field(string name)
        {
            Table t = Table.All[name];
            Assert.True((bool)t.Call("Insert", t.New(1)));
            object stored = Assert.Single(t.Select());

            // Seed 3 differs from the stored row in every field, and CopyKeys gives it the stored
            // row's key so that Update finds that row.
            object changed = t.New(3);
            t.CopyKeys(stored, changed);
            // Update gives the number of rows it changed, one here.
            Assert.Equal(1, (int)t.Call("Update", changed));
            t.AssertSame(changed, Assert.Single(t.Select()));

            // A fresh seed makes the row-lock Update change every field again, so its effect can
            // be seen.
            changed = t.New(4);
            t.CopyKeys(stored, changed);
            Assert.Equal(1, (int)t.Call("Update", changed, true));
            t.AssertSame(changed, Assert.Single(t.Select()));
        }

        [Theory, MemberData(nameof(Tables))]
        public void Update_and_Update_Row_by_set_and_where_change_the_row(string name)
        {
            Table t = Table.All[name];
            Assert.True((bool)t.Call("Insert", t.New(1)));
            Assert.True((bool)t.Call("Insert", t.New(2)));
            // The row is read back so that Where can build a condition from its stored key.
            object stored = t.Select(t.Locate(t.New(1)))[0];
            string where = t.Where(stored);
            string set = t.Settable + "=";

            // The four calls cover literal text and an @v parameter, for both Update and
            // Update_Row, each with a new seed so that every call changes the value.
            Assert.Equal(1, (int)t.Call("Update", set + Table.Literal(t.Value(5, t.Settable)), where));
            Assert.Equal(1, (int)t.Call("Update", set + "@v", Parameter(t.Value(6, t.Settable)), where));
            Assert.Equal(1, (int)t.Call("Update_Row", set + Table.Literal(t.Value(7, t.Settable)), where, true));
            Assert.Equal(1, (int)t.Call("Update_Row", set + "@v", Parameter(t.Value(8, t.Settable)), where, false));

            object read = Assert.Single(t.Select(where));
            // Only the last value, from seed 8, must remain.
            Assert.Equal(t.Get(t.New(8), t.Settable), t.Get(read, t.Settable));
            // The seed 2 row must be left as it was inserted.
            t.AssertSame(t.New(2), t.Select(t.Locate(t.New(2)))[0]);
        }

        [Theory, MemberData(nameof(Tables))]
        public void Delete_removes_the_rows_of_the_where(string name)
        {
            Table t = Table.All[name];
            object a = t.New(1), b = t.New(2);
            Assert.True((bool)t.Call("Insert", a));
            Assert.True((bool)t.Call("Insert", b));

            // Delete takes a where text and gives the number of rows removed.
            Assert.Equal(1, (int)t.Call("Delete", t.Locate(a)));

            t.AssertSame(b, Assert.Single(t.Select()));
        }

        [Fact]
        public void EmailOrdering_Delete_by_ID_removes_that_row()
        {
            Table t = Table.All["EmailOrdering"];
            Assert.True((bool)t.Call("Insert", t.New(1)));
            Assert.True((bool)t.Call("Insert", t.New(2)));
            // The cast gives the ID the database assigned, which the ID overload of Delete needs.
            var stored = (DataLayer.DataClasses.EmailOrdering)t.Select(t.Locate(t.New(1)))[0];

            Assert.Equal(1, DBOper.EmailOrdering.Delete(stored.ID));

            t.AssertSame(t.New(2), Assert.Single(t.Select()));
        }

        static SqlCommand Parameter(object value)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@v", value);
            return cmd;
        }
    }
}
