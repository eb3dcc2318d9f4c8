/*
 * Holds one brand record in public fields. It is either left empty by the parameterless
 * constructor or filled from a DataRow, whose "Brand" column goes into Brand_.
 */
#region Brand实体类
using System;
using System.Data;

namespace Selnotec.login.DatasInfo.DataLayer.DataClasses
{
	/// <summary>
	/// Brand
	/// </summary>
	public class Brand
	{
		public int BrandID;
		public string Brand_;
		public DateTime InputTime;
		#region Construction
		public Brand()
		{
		}
		/// <summary>
		/// 构造函数--生成实体对象并赋值
		/// </summary>
		/// <param name="dr">控制实体值的数据行</param>
		public Brand(DataRow dr)
		{
			BrandID =Convert.ToInt32(dr["BrandID"]);
			Brand_ =Convert.ToString(dr["Brand"]);
			// Convert.ToDateTime throws on DBNull, so a null InputTime leaves DateTime.MinValue.
			if(!(dr["InputTime"] is DBNull))
			{
				InputTime =Convert.ToDateTime(dr["InputTime"]);
			}
		}
		#endregion
	}
}
#endregion
