namespace Selnotec.login.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// 实现UserType的映射
    /// </summary>
    public class UserType
    { 
    	// 表名：UserType
        public const string __TableName = "UserType";

		//UserType[UserType]
        public const string UserType_ = "UserType";

		//UserTypeName[UserTypeName]
        public const string UserTypeName = "UserTypeName";
    }
}
