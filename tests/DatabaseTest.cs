using System;
using System.IO;
using Selnotec.PMethod.Sql;
using Xunit;

// SELNOTEC_DB is one setting for the whole process: the tests run one at a time, each on its own database.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Selnotec.login.DatasInfo.Tests
{
    /// <summary>
    /// Gives each test a new database made from the project's src/Database/Schema.sql.
    /// </summary>
    public abstract class DatabaseTest : IDisposable
    {
        public static readonly string Schema = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema.sql"));

        readonly string file = Path.Combine(Path.GetTempPath(), "selnotec-" + Guid.NewGuid() + ".db");

        protected DatabaseTest()
        {
            Environment.SetEnvironmentVariable("SELNOTEC_DB", "Data Source=" + file + ";Pooling=False");
            new SqlConn().sqlUpdate(Schema);
        }

        public void Dispose()
        {
            File.Delete(file);
        }
    }
}
