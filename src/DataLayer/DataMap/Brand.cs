/*
 * Names the Brand table and its columns as string constants, so queries can reference them without
 * repeating literals.
 */
namespace Selnotec.login.DatasInfo.DataLayer.DataMap
{
    public class Brand
    {
        public Brand() { }

        //Table's Name
        public const string __TableName = "Brand";

        public const string BrandID = "BrandID";

        public const string Brand_ = "Brand";

        public const string InputTime = "InputTime";
    }
}
