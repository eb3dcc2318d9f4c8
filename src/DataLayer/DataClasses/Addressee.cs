/*
 * Maps one address row from a DataRow onto public fields, one per column. The parameterless
 * constructor leaves every field at its default so callers can fill it by hand. The DataRow
 * constructor reads each column by name: it always converts the key columns, the recipient name,
 * the address and the postal code, and converts the other columns only when they are not DBNull.
 */
using System;
using System.Data;
using Selnotec.login.DatasInfo.DataLayer.DataMap;
namespace Selnotec.login.DatasInfo.DataLayer.DataClasses
{
    public class Addressee
    {
        ///<summary>        
        ///常用地址编号      
        ///</summary> 
        public int AddresseeID; 

        ///<summary>        
        ///会员编号      
        ///</summary> 
        public int UserID; 

        ///<summary>        
        ///收件姓名      
        ///</summary> 
        public string Addressee_; 

        ///<summary>        
        ///省      
        ///</summary> 
        public string Province; 

        ///<summary>        
        ///市      
        ///</summary> 
        public string City; 

        ///<summary>        
        ///区      
        ///</summary> 
        public string Area; 

        ///<summary>        
        ///收件人地址      
        ///</summary> 
        public string Address; 

        ///<summary>        
        ///邮编      
        ///</summary> 
        public string Postalcode;

        ///<summary>        
        ///固定电话      
        ///</summary> 
        public string Phone;

        ///<summary>        
        ///手机      
        ///</summary> 
        public string MobilePhone;

        ///<summary>        
        ///Email      
        ///</summary> 
        public string Email;

        ///<summary>        
        ///即时通讯      
        ///</summary> 
        public string IM;

        public Addressee()
        {
        }

        /// <summary>
        /// The row must carry every column read below; a missing column name makes the DataRow
        /// indexer throw.
        /// </summary>
        public Addressee(DataRow dr)
        {
			// Convert.ToInt32 throws on DBNull, so a null ID column fails the whole construction.
			AddresseeID = Convert.ToInt32(dr["AddresseeID"]);
			UserID = Convert.ToInt32(dr["UserID"]);
			// Named with a trailing underscore because C# forbids a member sharing its class's
			// name; it still reads the Addressee column.
			Addressee_ = Convert.ToString(dr["Addressee"]);
			if (!(dr["Province"] is DBNull)) { Province = Convert.ToString(dr["Province"]); }
			if (!(dr["City"] is DBNull)) { City = Convert.ToString(dr["City"]); }
			if (!(dr["Area"] is DBNull)) { Area = Convert.ToString(dr["Area"]); }
			Address = Convert.ToString(dr["Address"]);
			Postalcode = Convert.ToString(dr["Postalcode"]);
			if (!(dr["Phone"] is DBNull)) { Phone = Convert.ToString(dr["Phone"]); }
			if (!(dr["MobilePhone"] is DBNull)) { MobilePhone = Convert.ToString(dr["MobilePhone"]); }
			if (!(dr["Email"] is DBNull)) { Email = Convert.ToString(dr["Email"]); }
			if (!(dr["IM"] is DBNull)) { IM = Convert.ToString(dr["IM"]); }
        }
    }
}
