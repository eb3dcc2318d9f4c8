/*
 * Holds one user record in public fields, mapped one-to-one from columns of the same name. The
 * DataRow constructor reads every column by name, so each must exist in the row's table even when
 * its value may be null; a missing name makes the DataRow indexer throw. UserID, UserName, UserPwd
 * and Sex are read without a DBNull check. Every other field keeps its type default when its
 * column is null.
 */
#region Users实体类
using System;
using System.Data;

namespace Selnotec.login.DatasInfo.DataLayer.DataClasses
{
	/// <summary>
	/// Users
	/// </summary>
	public class Users
	{
		public int UserID;
		public int UserType;
		public int LevelID;
		public string UserName;
		public string UserPwd;
		public string TrueName;
		public string Email;
		public string Phone;
		public string Mobile;
		public string Address;
		public string Postalcode;
		public string Question;
		public string Answer;
		public DateTime RegTime;
		public DateTime LastLogin;
		public string LastIP;
		public int Source;
		public string EduLevel;
		public string Vocation;
		public string CountryID;
		public string Province;
		public string City;
		public string Area;
		public string SourceID;
		public int NewID;
		public string NewUserName;
		public DateTime FirstShopping;
		public int IsOld;
		public int Sex;
		public int WebSourceID;
		public string WebSourceUserName;
		public string WebSourceSon_UserName;
		#region Construction
		public Users()
		{
		}
		/// <summary>
		/// 构造函数--生成实体对象并赋值
		/// </summary>
		/// <param name="dr">控制实体值的数据行</param>
		public Users(DataRow dr)
		{
			// Convert.ToInt32 throws InvalidCastException on DBNull, so a row with a null UserID
			// cannot be loaded.
			UserID =Convert.ToInt32(dr["UserID"]);
			// A null UserType leaves 0, which cannot be told apart from a stored 0. The same holds
			// for LevelID, Source, NewID, IsOld and WebSourceID.
			if(!(dr["UserType"] is DBNull))
			{
				UserType =Convert.ToInt32(dr["UserType"]);
			}
			if(!(dr["LevelID"] is DBNull))
			{
				LevelID =Convert.ToInt32(dr["LevelID"]);
			}
			// These two string reads are unguarded, but Convert.ToString turns DBNull into "". A
			// null UserName therefore arrives as an empty string, while guarded string fields such
			// as TrueName stay null.
			UserName =Convert.ToString(dr["UserName"]);
			UserPwd =Convert.ToString(dr["UserPwd"]);
			if(!(dr["TrueName"] is DBNull))
			{
				TrueName =Convert.ToString(dr["TrueName"]);
			}
			if(!(dr["Email"] is DBNull))
			{
				Email =Convert.ToString(dr["Email"]);
			}
			if(!(dr["Phone"] is DBNull))
			{
				Phone =Convert.ToString(dr["Phone"]);
			}
			if(!(dr["Mobile"] is DBNull))
			{
				Mobile =Convert.ToString(dr["Mobile"]);
			}
			if(!(dr["Address"] is DBNull))
			{
				Address =Convert.ToString(dr["Address"]);
			}
			if(!(dr["Postalcode"] is DBNull))
			{
				Postalcode =Convert.ToString(dr["Postalcode"]);
			}
			if(!(dr["Question"] is DBNull))
			{
				Question =Convert.ToString(dr["Question"]);
			}
			if(!(dr["Answer"] is DBNull))
			{
				Answer =Convert.ToString(dr["Answer"]);
			}
			// Null dates, here and for LastLogin and FirstShopping, leave DateTime.MinValue,
			// because Convert.ToDateTime would throw on DBNull.
			if(!(dr["RegTime"] is DBNull))
			{
				RegTime =Convert.ToDateTime(dr["RegTime"]);
			}
			if(!(dr["LastLogin"] is DBNull))
			{
				LastLogin =Convert.ToDateTime(dr["LastLogin"]);
			}
			if(!(dr["LastIP"] is DBNull))
			{
				LastIP =Convert.ToString(dr["LastIP"]);
			}
			if(!(dr["Source"] is DBNull))
			{
				Source =Convert.ToInt32(dr["Source"]);
			}
			if(!(dr["EduLevel"] is DBNull))
			{
				EduLevel =Convert.ToString(dr["EduLevel"]);
			}
			if(!(dr["Vocation"] is DBNull))
			{
				Vocation =Convert.ToString(dr["Vocation"]);
			}
			if(!(dr["CountryID"] is DBNull))
			{
				CountryID =Convert.ToString(dr["CountryID"]);
			}
			if(!(dr["Province"] is DBNull))
			{
				Province =Convert.ToString(dr["Province"]);
			}
			if(!(dr["City"] is DBNull))
			{
				City =Convert.ToString(dr["City"]);
			}
			if(!(dr["Area"] is DBNull))
			{
				Area =Convert.ToString(dr["Area"]);
			}
			if(!(dr["SourceID"] is DBNull))
			{
				SourceID =Convert.ToString(dr["SourceID"]);
			}
			if(!(dr["NewID"] is DBNull))
			{
				NewID =Convert.ToInt32(dr["NewID"]);
			}
			if(!(dr["NewUserName"] is DBNull))
			{
				NewUserName =Convert.ToString(dr["NewUserName"]);
			}
			if(!(dr["FirstShopping"] is DBNull))
			{
				FirstShopping =Convert.ToDateTime(dr["FirstShopping"]);
			}
			if(!(dr["IsOld"] is DBNull))
			{
				IsOld =Convert.ToInt32(dr["IsOld"]);
			}
			// Sex is the only integer after UserID read without a DBNull check. A null Sex throws
			// InvalidCastException and aborts the whole constructor.
			Sex =Convert.ToInt32(dr["Sex"]);
			if(!(dr["WebSourceID"] is DBNull))
			{
				WebSourceID =Convert.ToInt32(dr["WebSourceID"]);
			}
			if(!(dr["WebSourceUserName"] is DBNull))
			{
				WebSourceUserName =Convert.ToString(dr["WebSourceUserName"]);
			}
			// On DBNull this last field stays null, like every other guarded string.
			if(!(dr["WebSourceSon_UserName"] is DBNull))
			{
				WebSourceSon_UserName =Convert.ToString(dr["WebSourceSon_UserName"]);
			}
		}
		#endregion
	}
}
#endregion
