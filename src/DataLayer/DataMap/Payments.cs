namespace Selnotec.login.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// 实现Payments的映射
    /// </summary>
    public class Payments
    { 
    	// 表名：Payments
        public const string __TableName = "Payments";

		//PaymentTypeID[PaymentTypeID]
        public const string PaymentTypeID = "PaymentTypeID";

		//PaymentType[PaymentType]
        public const string PaymentType = "PaymentType";

		//Intro[Intro]
        public const string Intro = "Intro";
    }
}
