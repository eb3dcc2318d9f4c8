/*
 * Collects table and column names for the Users, UserLevel and Email_Subscribe tables as string
 * constants, one class per table. Each class carries its table name in __TableName and one
 * constant per column whose value equals the constant's own name. The strings can therefore be
 * used directly when building queries or indexing DataRows. The classes hold no state; the public
 * constructors exist, but no instance is needed since constants are read through the type name.
 */
namespace Selnotec.login.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// Column names of the Users table; its LevelID constant has the same value as the one in
    /// UserLevel.
    /// </summary>
    public class Users
    {
        public Users() { }

        //Table's Name
        public const string __TableName = "Users";

        public const string UserID = "UserID";

        public const string UserType = "UserType";

        public const string LevelID = "LevelID";

        public const string UserName = "UserName";

        public const string UserPwd = "UserPwd";

        public const string TrueName = "TrueName";

        public const string Email = "Email";

        public const string Phone = "Phone";

        public const string Mobile = "Mobile";

        public const string Address = "Address";

        public const string Postalcode = "Postalcode";

        public const string Question = "Question";

        public const string Answer = "Answer";

        public const string RegTime = "RegTime";

        public const string LastLogin = "LastLogin";

        public const string LastIP = "LastIP";

        public const string Source = "Source";

        public const string EduLevel = "EduLevel";

        public const string Vocation = "Vocation";

        public const string CountryID = "CountryID";

        public const string Province = "Province";

        public const string City = "City";

        public const string Area = "Area";

        public const string SourceID = "SourceID";

        public const string NewID = "NewID";

        public const string NewUserName = "NewUserName";

        public const string FirstShopping = "FirstShopping";

        public const string IsOld = "IsOld";

        public const string Sex = "Sex";

        public const string WebSourceID = "WebSourceID";

        public const string WebSourceUserName = "WebSourceUserName";

        public const string WebSourceSon_UserName = "WebSourceSon_UserName";
    }

    public class UserLevel {

        public UserLevel() { }

        //Table's Name
        public const string __TableName = "UserLevel";

        public const string LevelID = "LevelID";

        public const string LevelName = "LevelName";

        public const string Discount = "Discount";
    }

    /// <summary>
    /// Column names of the Email_Subscribe table; its Email constant shares its value with
    /// Users.Email, so the two are interchangeable in code.
    /// </summary>
    public class Email_Subscribe {

        public Email_Subscribe() { }

        //Table's Name
        public const string __TableName = "Email_Subscribe";

        public const string ID = "ID";

        public const string Email = "Email";

        public const string AddTime = "AddTime";
    }
}
