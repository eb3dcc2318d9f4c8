// A short run of the library: a fresh database from src/Database/Schema.sql, then Brand's jobs.
using System;
using System.Data;
using System.IO;
using Selnotec.PMethod.Sql;
using Selnotec.login.DatasInfo.DataLayer.DataClasses;
using BrandOper = Selnotec.login.DatasInfo.DataLayer.DBOper.Brand;

string file = Path.Combine(AppContext.BaseDirectory, "example.db");
File.Delete(file);
Environment.SetEnvironmentVariable("SELNOTEC_DB", "Data Source=" + file + ";Pooling=False");
new SqlConn().sqlUpdate(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema.sql")));
Console.WriteLine("Database: " + file);

foreach (string name in new[] { "Vancl", "Selnotec" })
{
    Console.WriteLine("Insert brand " + name + ": " + BrandOper.Insert(new Brand { Brand_ = name, InputTime = DateTime.Now }));
}
Print("Brands", BrandOper.Select("", "BrandID"));

for (int page = 1; page <= 2; page++)
{
    int count = 0;
    DataTable dt = BrandOper.Select_("BrandID", "*", "", "BrandID", page, 1, ref count);
    Print("Page " + page + " (one to a page, " + count + " in all)", dt);
}

Brand vancl = new Brand(BrandOper.Select("Brand='Vancl'").Rows[0]);
vancl.Brand_ = "Vancl Shop";
Console.WriteLine("Update brand " + vancl.BrandID + " to " + vancl.Brand_ + ": " + BrandOper.Update(vancl) + " row");
Console.WriteLine("Delete brand Selnotec: " + BrandOper.Delete("Brand='Selnotec'") + " row");
Print("Brands", BrandOper.Select());

static void Print(string title, DataTable dt)
{
    Console.WriteLine(title + ":");
    foreach (DataRow dr in dt.Rows)
    {
        Brand b = new Brand(dr);
        Console.WriteLine("  " + b.BrandID + "  " + b.Brand_ + "  " + b.InputTime.ToString("yyyy-MM-dd HH:mm:ss"));
    }
}
