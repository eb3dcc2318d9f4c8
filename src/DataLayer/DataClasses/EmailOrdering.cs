/*
 * Maps one recipient record for email ordering from a database row into public fields, using the
 * column names defined in DataMap.EmailOrdering. The parameterless constructor leaves every field
 * at its default. The DataRow constructor copies each column; the optional columns are checked for
 * DBNull first, so missing values stay null or DateTime.MinValue instead of failing conversion.
 */
using System;
using System.Data;
using Selnotec.login.DatasInfo.DataLayer.DataMap;

namespace Selnotec.login.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// Email图片订货的收件人信息
    /// </summary>
    public class EmailOrdering
    {
        public int ID;

        public string UserName;

        public string Province;

        public string City;

        public string Area;

        public string Address;

        public string Postalcode;

        public string Phone;

        public string MobilePhone;

        public DateTime AddTime;

        public EmailOrdering()
        { }

        public EmailOrdering(DataRow dr)
        {
            // ID has no DBNull check, so a null ID makes Convert.ToInt32 throw
            // InvalidCastException.
            ID = Convert.ToInt32(dr[DataMap.EmailOrdering.ID]);
            UserName = Convert.ToString(dr[DataMap.EmailOrdering.UserName]);
            // When Province, City or Area is DBNull the field stays null, whereas Address and
            // Postalcode become an empty string because Convert.ToString turns DBNull into "".
            if (!(dr[DataMap.EmailOrdering.Province] is DBNull))
            {
                Province = Convert.ToString(dr[DataMap.EmailOrdering.Province]);
            }
            if (!(dr[DataMap.EmailOrdering.City] is DBNull))
            {
                City = Convert.ToString(dr[DataMap.EmailOrdering.City]);
            }
            if (!(dr[DataMap.EmailOrdering.Area] is DBNull))
            {
                Area = Convert.ToString(dr[DataMap.EmailOrdering.Area]);
            }
            Address = Convert.ToString(dr[DataMap.EmailOrdering.Address]);
            Postalcode = Convert.ToString(dr[DataMap.EmailOrdering.Postalcode]);
            if (!(dr[DataMap.EmailOrdering.Phone] is DBNull))
            {
                Phone = Convert.ToString(dr[DataMap.EmailOrdering.Phone]);
            }
            if (!(dr[DataMap.EmailOrdering.MobilePhone] is DBNull))
            {
                MobilePhone = Convert.ToString(dr[DataMap.EmailOrdering.MobilePhone]);
            }
            // A DBNull AddTime leaves the field at DateTime.MinValue.
            if (!(dr[DataMap.EmailOrdering.AddTime] is DBNull))
            {
                AddTime = Convert.ToDateTime(dr[DataMap.EmailOrdering.AddTime]);
            }
        }
    }
}
