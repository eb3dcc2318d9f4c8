/*
 * Tests the log-in centre in Proc.UserCenter against the database. GetUserInfo must give the user
 * matching a name and password, with LevelID taken from UserLevelInfo or 0 when no row is there.
 * AddALoginUser writes a w_UserLogin row. IsLogin must match both guid and user ID, and LogOut
 * must remove one login only. AddUser puts users in place through DBOper.Users and gives back the
 * ID the database assigned.
 */
using System;
using System.Data;
using Selnotec.PMethod.Sql;
using Selnotec.login.DatasInfo.DataLayer.DataClasses;
using Selnotec.login.DatasInfo.Proc;
using Xunit;
using DBOper = Selnotec.login.DatasInfo.DataLayer.DBOper;

namespace Selnotec.login.DatasInfo.Tests
{
    /// <summary>
    /// Proc.UserCenter, the log-in centre.
    /// </summary>
    public class UserCenterTests : DatabaseTest
    {
        [Fact]
        public void GetUserInfo_gives_the_user_with_the_LevelID_of_UserLevelInfo_or_0()
        {
            int amy = AddUser(1, "amy", "pw1");
            AddUser(2, "bob", "pw2");
            // Raw SQL gives amy level 3, while bob gets no UserLevelInfo row at all.
            new SqlConn().sqlUpdate("Insert Into UserLevelInfo (UserID, LevelID) Values (" + amy + ", 3)");

            Users read = new Users((DataRow)Assert.Single(UserCenter.GetUserInfo("amy", "pw1").Rows));
            Assert.Equal(amy, read.UserID);
            Assert.Equal("amy", read.UserName);
            Assert.Equal(3, read.LevelID);
            // Without a UserLevelInfo row, LevelID must come out as 0.
            Assert.Equal(0, new Users((DataRow)Assert.Single(UserCenter.GetUserInfo("bob", "pw2").Rows)).LevelID);
            // A wrong password must give an empty table, not null.
            Assert.Empty(UserCenter.GetUserInfo("amy", "pw2").Rows);
        }

        [Fact]
        public void AddALoginUser_adds_the_login_through_w_insert_userlogin()
        {
            string guid = Guid.NewGuid().ToString();

            Assert.True(UserCenter.AddALoginUser(guid, 7, ""));

            w_UserLogin login = new w_UserLogin((DataRow)Assert.Single(DBOper.w_UserLogin.Select().Rows));
            Assert.Equal(7, login.UserID);
            Assert.Equal(guid, login.UserGUID);
            // LoginTime is set by the call itself, so it only has to fall within a minute of now.
            Assert.InRange(login.LoginTime, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            Assert.Equal(login.LoginTime, login.LastAccessTime);
            // UserIP must come out non-empty even though the call was given "".
            Assert.False(string.IsNullOrEmpty(login.UserIP));
        }

        [Fact]
        public void IsLogin_is_true_for_the_added_user_and_guid_only()
        {
            string guid = Guid.NewGuid().ToString();
            // Before any login is added, the pair is unknown.
            Assert.False(UserCenter.IsLogin(guid, 7));

            UserCenter.AddALoginUser(guid, 7, "");

            Assert.True(UserCenter.IsLogin(guid, 7));
            // Both the guid and the user ID must match.
            Assert.False(UserCenter.IsLogin(Guid.NewGuid().ToString(), 7));
            Assert.False(UserCenter.IsLogin(guid, 8));
        }

        [Fact]
        public void LogOut_removes_that_login_and_no_other()
        {
            string guid = Guid.NewGuid().ToString(), other = Guid.NewGuid().ToString();
            UserCenter.AddALoginUser(guid, 7, "");
            UserCenter.AddALoginUser(other, 7, "");

            Assert.True(UserCenter.LogOut(guid, 7));

            Assert.False(UserCenter.IsLogin(guid, 7));
            Assert.True(UserCenter.IsLogin(other, 7));
            // A second LogOut finds nothing left to remove and gives false.
            Assert.False(UserCenter.LogOut(guid, 7));
        }

        static int AddUser(int seed, string name, string pwd)
        {
            // Starts from the Table helper's seeded Users object and only overrides the name and
            // password.
            Users user = (Users)Table.All["Users"].New(seed);
            user.UserName = name;
            user.UserPwd = pwd;
            Assert.True(DBOper.Users.Insert(user));
            // UserID is assigned by the database, so the row is read back by name, with the name
            // spliced into the where text.
            return new Users(DBOper.Users.Select("UserName='" + name + "'").Rows[0]).UserID;
        }
    }
}
