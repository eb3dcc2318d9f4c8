/*
 * Holds one email subscription record, built either empty or from a DataRow whose ID, Email and
 * AddTime columns are converted into public fields.
 */
namespace Selnotec.login.DatasInfo.DataLayer.DataClasses
{
    using System;
    using System.Data;

    public class Email_Subscribe
    {
        public DateTime AddTime;
        public int ID;
        public string Email;

        public Email_Subscribe()
        {
        }

        public Email_Subscribe(DataRow dr)
        {
            this.ID = Convert.ToInt32(dr["ID"]);
            // A DBNull Email leaves the field null, while ID and AddTime are converted without
            // such a check.
            if (!(dr["Email"] is DBNull))
            {
                this.Email = Convert.ToString(dr["Email"]);
            }
            this.AddTime = Convert.ToDateTime(dr["AddTime"]);
        }
    }
}
