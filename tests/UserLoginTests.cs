/*
 * Tests DBOper.UserLogin (DAL) and BLL.UserLogin on the w_UserLogin table. Login builds a login
 * with a new GUID, a fixed LastAccessTime and the IP "host-" plus the user ID, so rows with the
 * same user can be told apart by GUID and IP. The DAL tests cover Insert, Select by user and guid,
 * the three Select_ forms, Update and Delete by a where text. The BLL tests check that it refuses
 * other table names and logins without a GUID, gives null instead of a table for missing keys or
 * bad page values, and that GetWhereStr and Delete reach exactly one login.
 */
using System;
using System.Data;
using Selnotec.login.DatasInfo.DataLayer.DataClasses;
using Xunit;
using BLL = Selnotec.login.DatasInfo.BusinessLayer.BLL.UserLogin;
using DAL = Selnotec.login.DatasInfo.DataLayer.DBOper.UserLogin;

namespace Selnotec.login.DatasInfo.Tests
{
    /// <summary>
    /// DBOper.UserLogin and the business layer over it, BLL.UserLogin, on w_UserLogin.
    /// </summary>
    public class UserLoginTests : DatabaseTest
    {
        [Fact]
        public void DBOper_Insert_then_Select_by_user_and_guid_gives_that_login()
        {
            // Both logins share user 7 and differ only in GUID, so Select(7, guid) has to filter
            // on both.
            w_UserLogin a = Login(7), b = Login(7);
            Assert.True(DAL.Insert(a));
            Assert.True(DAL.Insert(b));

            w_UserLogin read = new w_UserLogin((DataRow)Assert.Single(DAL.Select(7, a.UserGUID).Rows));
            Assert.Equal(a.UserGUID, read.UserGUID);
            Assert.Equal(a.LastAccessTime, read.LastAccessTime);
            Assert.Equal(a.UserIP, read.UserIP);
            // Login never sets LoginTime, yet it must read back within a minute of now.
            Assert.InRange(read.LoginTime, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            Assert.Equal(2, DAL.Select().Rows.Count);
        }

        [Fact]
        public void DBOper_Select__pages_w_UserLogin_in_its_three_forms()
        {
            foreach (int uid in new[] { 1, 2, 3 }) { Assert.True(DAL.Insert(Login(uid))); }
            int count;

            // Page 1 of one-row pages, sorted by UserID descending over UserID>1, is UserID 3,
            // while the count covers the 2 matching rows.
            DataTable page = DAL.Select_("w_UserLogin", "UserID", "*", "UserID>1", "UserID desc", 1, 1, out count);
            Assert.Equal(3, new w_UserLogin((DataRow)Assert.Single(page.Rows)).UserID);
            Assert.Equal(2, count);

            // With an empty sort, page 2 of one-row pages over UserIDs 2 and 3 is still UserID 3.
            page = DAL.Select_("UserID>1", "", 2, 1, out count);
            Assert.Equal(3, new w_UserLogin((DataRow)Assert.Single(page.Rows)).UserID);
            Assert.Equal(2, count);

            // With no where, page 2 of two-row pages holds only the third of the three rows, and
            // the count is all 3.
            page = DAL.Select_(2, 2, out count);
            Assert.Equal(3, new w_UserLogin((DataRow)Assert.Single(page.Rows)).UserID);
            Assert.Equal(3, count);
        }

        [Fact]
        public void DBOper_Update_and_Delete_change_and_remove_the_login()
        {
            w_UserLogin a = Login(7), b = Login(8);
            DAL.Insert(a);
            DAL.Insert(b);
            a.LastAccessTime = new DateTime(2026, 12, 2, 10, 0, 0);
            a.UserIP = "host-9";

            Assert.Equal(1, DAL.Update(a));
            w_UserLogin read = new w_UserLogin((DataRow)Assert.Single(DAL.Select(7, a.UserGUID).Rows));
            Assert.Equal(a.LastAccessTime, read.LastAccessTime);
            Assert.Equal("host-9", read.UserIP);

            // The where removes user 7 only, so b, user 8, stays.
            Assert.Equal(1, DAL.Delete("UserID=7"));
            Assert.Equal(8, new w_UserLogin((DataRow)Assert.Single(DAL.Select().Rows)).UserID);
        }

        [Fact]
        public void BLL_Insert_then_Select_gives_the_login_and_Select_without_user_or_guid_gives_null()
        {
            w_UserLogin a = Login(7);

            Assert.True(BLL.Insert("w_UserLogin", a));

            Assert.Equal(a.UserGUID, new w_UserLogin((DataRow)Assert.Single(BLL.Select(7, a.UserGUID).Rows)).UserGUID);
            // A user ID of 0 or an empty guid gives null rather than an empty table.
            Assert.Null(BLL.Select(0, a.UserGUID));
            Assert.Null(BLL.Select(7, ""));
        }

        [Fact]
        public void BLL_Insert_and_Update_refuse_another_table_and_a_login_without_guid()
        {
            w_UserLogin a = Login(7), noGuid = Login(8);
            noGuid.UserGUID = null;

            // Insert refuses any table name other than w_UserLogin, and a null GUID, without
            // writing a row.
            Assert.False(BLL.Insert("Users", a));
            Assert.False(BLL.Insert("w_UserLogin", noGuid));
            Assert.Empty(DAL.Select().Rows);

            DAL.Insert(a);
            a.UserIP = "host-9";
            // a has changed only in memory here, so host-7 still being stored below shows that
            // neither refused Update wrote anything.
            Assert.Equal(0, BLL.Update("Users", a));
            noGuid.UserID = 7;
            Assert.Equal(0, BLL.Update("w_UserLogin", noGuid));
            Assert.Equal("host-7", new w_UserLogin(DAL.Select().Rows[0]).UserIP);
        }

        [Fact]
        public void BLL_Update_changes_LastAccessTime_and_UserIP_of_that_login_only()
        {
            w_UserLogin a = Login(7), b = Login(7);
            BLL.Insert("w_UserLogin", a);
            BLL.Insert("w_UserLogin", b);
            a.LastAccessTime = new DateTime(2026, 12, 2, 10, 0, 0);
            a.UserIP = "host-9";

            // Only a's row changes, even though b has the same user ID.
            Assert.Equal(1, BLL.Update("w_UserLogin", a));

            w_UserLogin read = new w_UserLogin((DataRow)Assert.Single(BLL.Select(7, a.UserGUID).Rows));
            Assert.Equal(a.LastAccessTime, read.LastAccessTime);
            Assert.Equal("host-9", read.UserIP);
            Assert.Equal("host-7", new w_UserLogin((DataRow)Assert.Single(BLL.Select(7, b.UserGUID).Rows)).UserIP);
        }

        [Fact]
        public void BLL_GetWhereStr_reaches_exactly_that_login_through_Delete()
        {
            w_UserLogin a = Login(7), b = Login(7);
            BLL.Insert("w_UserLogin", a);
            BLL.Insert("w_UserLogin", b);

            // GetWhereStr builds the where for one user and guid, so Delete removes one row.
            Assert.Equal(1, BLL.Delete(BLL.GetWhereStr(7, a.UserGUID)));

            Assert.Equal(b.UserGUID, new w_UserLogin((DataRow)Assert.Single(DAL.Select().Rows)).UserGUID);
            // Once the login is gone, GetWhereStr must give "".
            Assert.Equal("", BLL.GetWhereStr(7, a.UserGUID));
        }

        [Fact]
        public void BLL_Select__pages_a_table_and_gives_null_for_a_page_below_1()
        {
            foreach (int uid in new[] { 1, 2, 3 }) { BLL.Insert("w_UserLogin", Login(uid)); }
            int count;

            // Page 2 of two-row pages in UserID order holds only UserID 3, and the count is all 3
            // rows.
            DataTable page = BLL.Select_("w_UserLogin", "UserID", "*", "", "UserID", 2, 2, out count);
            Assert.Equal(3, new w_UserLogin((DataRow)Assert.Single(page.Rows)).UserID);
            Assert.Equal(3, count);

            // A page number below 1 gives null and sets count to 0.
            Assert.Null(BLL.Select_("w_UserLogin", "UserID", "*", "", "UserID", 0, 2, out count));
            Assert.Equal(0, count);
            // A page size of 0 gives null as well.
            Assert.Null(BLL.Select_("w_UserLogin", "UserID", "*", "", "UserID", 1, 0, out count));
        }

        static w_UserLogin Login(int uid)
        {
            return new w_UserLogin { UserID = uid, UserGUID = Guid.NewGuid().ToString(), LastAccessTime = new DateTime(2026, 12, 1, 9, 0, 0), UserIP = "host-" + uid };
        }
    }
}
