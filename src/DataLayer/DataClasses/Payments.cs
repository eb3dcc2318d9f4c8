/*
 * Holds one payment-type record in public string fields. It is either left empty or filled from a
 * DataRow that must have PaymentTypeID, PaymentType and Intro columns.
 */
#region Payments实体类
using System;
using System.Data;

namespace Selnotec.login.DatasInfo.DataLayer.DataClasses
{
	/// <summary>
	/// Payments
	/// </summary>
	public class Payments
	{
		public string PaymentTypeID;
		public string PaymentType;
		public string Intro;
		#region Construction
		public Payments()
		{
		}
		/// <summary>
		/// 构造函数--生成实体对象并赋值
		/// </summary>
		/// <param name="dr">控制实体值的数据行</param>
		public Payments(DataRow dr)
		{
			PaymentTypeID =Convert.ToString(dr["PaymentTypeID"]);
			PaymentType =Convert.ToString(dr["PaymentType"]);
			// Convert.ToString(DBNull.Value) returns "", so this check keeps a null Intro as null
			// rather than empty.
			if(!(dr["Intro"] is DBNull))
			{
				Intro =Convert.ToString(dr["Intro"]);
			}
		}
		#endregion
	}
}
#endregion
