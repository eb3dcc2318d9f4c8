// A short run of the library: a fresh database from src/Database/Schema.sql, Brand's jobs, then a user's log-in and log-out.
using System;
using System.Data;
using System.IO;
using Selnotec.PMethod.Sql;
using Selnotec.login.DatasInfo.DataLayer.DataClasses;
using Selnotec.login.DatasInfo.Proc;
using BrandOper = Selnotec.login.DatasInfo.DataLayer.DBOper.Brand;
using UsersOper = Selnotec.login.DatasInfo.DataLayer.DBOper.Users;

string file = Path.Combine(AppContext.BaseDirectory, "example.db");
// File.Delete does nothing when the file is missing, so every run starts without example.db and
// the schema script below builds it from scratch.
File.Delete(file);
// This is set before the first SqlConn is created below; the value is a connection string naming
// that file, with pooling turned off.
Environment.SetEnvironmentVariable("SELNOTEC_DB", "Data Source=" + file + ";Pooling=False");
// The whole of Schema.sql, read from the program's own directory, is sent as one update call.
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
    // count is reset to 0 on each pass and goes in by ref, so the call can write back the total;
    // page size 1 means pages 1 and 2 ask for the first and the second brand in BrandID order.
    DataTable dt = BrandOper.Select_("BrandID", "*", "", "BrandID", page, 1, ref count);
    Print("Page " + page + " (one to a page, " + count + " in all)", dt);
}

// Rows[0] takes the first match and throws if no Vancl row came back.
Brand vancl = new Brand(BrandOper.Select("Brand='Vancl'").Rows[0]);
vancl.Brand_ = "Vancl Shop";
Console.WriteLine("Update brand " + vancl.BrandID + " to " + vancl.Brand_ + ": " + BrandOper.Update(vancl) + " row");
Console.WriteLine("Delete brand Selnotec: " + BrandOper.Delete("Brand='Selnotec'") + " row");
Print("Brands", BrandOper.Select());

Console.WriteLine("Insert user amy: " + UsersOper.Insert(new Users { UserName = "amy", UserPwd = "secret", RegTime = DateTime.Now, Sex = 1 }));
// The new user's ID is read back by user name and then used for the level row and every log-in
// call below.
int userID = new Users(UsersOper.Select("UserName='amy'").Rows[0]).UserID;
Console.WriteLine("Insert UserLevelInfo (user " + userID + ", level 2): " + new SqlConn().sqlUpdate("Insert Into UserLevelInfo (UserID, LevelID) Values (" + userID + ", 2)") + " row");
DataTable info = UserCenter.GetUserInfo("amy", "secret");
Console.WriteLine("GetUserInfo amy: " + info.Rows.Count + " row, UserID " + info.Rows[0]["UserID"] + ", LevelID " + info.Rows[0]["LevelID"]);
Console.WriteLine("GetUserInfo amy, wrong password: " + UserCenter.GetUserInfo("amy", "wrong").Rows.Count + " row");
// One fresh GUID keys the whole log-in: AddALoginUser, both IsLogin checks and LogOut get the same
// GUID and user ID in that order, so the two IsLogin lines show the state before and after LogOut.
string guid = Guid.NewGuid().ToString();
Console.WriteLine("AddALoginUser " + guid + ": " + UserCenter.AddALoginUser(guid, userID, ""));
Console.WriteLine("IsLogin: " + UserCenter.IsLogin(guid, userID));
Console.WriteLine("LogOut: " + UserCenter.LogOut(guid, userID));
Console.WriteLine("IsLogin: " + UserCenter.IsLogin(guid, userID));

// Reads every row as a Brand, so it is only given Brand tables; InputTime is shown to the second.
static void Print(string title, DataTable dt)
{
    Console.WriteLine(title + ":");
    foreach (DataRow dr in dt.Rows)
    {
        Brand b = new Brand(dr);
        Console.WriteLine("  " + b.BrandID + "  " + b.Brand_ + "  " + b.InputTime.ToString("yyyy-MM-dd HH:mm:ss"));
    }
}
