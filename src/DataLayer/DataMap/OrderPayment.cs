namespace Selnotec.login.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// 实现OrderPayment的映射
    /// </summary>
    public class OrderPayment
    { 
    	// 表名：OrderPayment
        public const string __TableName = "OrderPayment";

		//AutoID[AutoID]
        public const string AutoID = "AutoID";

		//FormCode[FormCode]
        public const string FormCode = "FormCode";

		//PaymentTypeID[PaymentTypeID]
        public const string PaymentTypeID = "PaymentTypeID";

		//PaymentBank[PaymentBank]
        public const string PaymentBank = "PaymentBank";

		//PaymentComment[PaymentComment]
        public const string PaymentComment = "PaymentComment";

		//PaymentSum[PaymentSum]
        public const string PaymentSum = "PaymentSum";

		//PaymentTime[PaymentTime]
        public const string PaymentTime = "PaymentTime";

		//CardNum[CardNum]
        public const string CardNum = "CardNum";

		//MoneyType[MoneyType]
        public const string MoneyType = "MoneyType";

		//InputMan[InputMan]
        public const string InputMan = "InputMan";

		//ByPeople[ByPeople]
        public const string ByPeople = "ByPeople";

		//IsCancel[IsCancel]
        public const string IsCancel = "IsCancel";
    }
}
