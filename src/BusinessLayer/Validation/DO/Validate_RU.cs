/*
 * Decides whether a w_UserLogin object may be inserted or updated. Both public checks call one
 * private test, and neither reassigns its ref parameter.
 */
namespace Selnotec.login.DatasInfo.BusinessLayer.Validation.DO
{
    /// <summary>
    /// w_UserLogin 添加和修改前的验证
    /// </summary>
    public class Validate_RU
    {
        /// <summary>
        /// 添加前的验证
        /// </summary>
        /// <param name="TableName">表名,须是w_UserLogin</param>
        /// <param name="obj">对象参数,须有UserID和UserGUID</param>
        /// <returns>是否可以添加</returns>
        public static bool ValidateI(string TableName, ref DataLayer.DataClasses.w_UserLogin obj)
        {
            return Validate(TableName, obj);
        }

        /// <summary>
        /// 修改前的验证
        /// </summary>
        /// <param name="TableName">表名,须是w_UserLogin</param>
        /// <param name="obj">对象参数,须有UserID和UserGUID</param>
        /// <returns>是否可以修改</returns>
        public static bool ValidateU(string TableName, ref DataLayer.DataClasses.w_UserLogin obj)
        {
            return Validate(TableName, obj);
        }

        private static bool Validate(string TableName, DataLayer.DataClasses.w_UserLogin obj)
        {
            // && stops at the first failure, so obj is tested for null before UserID and UserGUID
            // are read; the table name must equal the mapped name exactly, including case.
            return TableName == DataLayer.DataMap.w_UserLogin.__TableName && obj != null && obj.UserID != 0 && !string.IsNullOrEmpty(obj.UserGUID);
        }
    }
}
