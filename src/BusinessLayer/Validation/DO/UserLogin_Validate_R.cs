using System;
using System.Data;

namespace Selnotec.login.DatasInfo.BusinessLayer.Validation.DO
{
    /// <summary>
    /// w_UserLogin 读取前的验证
    /// </summary>
    public class UserLogin_Validate_R
    {
        #region 公共查询(分页版)
        /// <summary>
        /// 获取数据列表(分页版),IndexPage 和 PageSize 不大于0 时返回 null
        /// </summary>
        /// <param name="TableName">查询表名</param>
        /// <param name="PKName">主键字段名</param>
        /// <param name="Fields">查询字段列表字符串</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="sqlSort">查询排序</param>
        /// <param name="IndexPage">当前第X页码(此值大于0)</param>
        /// <param name="PageSize">当前页的每页记录数量(此值大于0)</param>
        /// <param name="RecordCount">查询记录总数</param>
        /// <returns></returns>
        public static DataTable Select_(string TableName, string PKName, string Fields, string sqlWhere, string sqlSort, int IndexPage, int PageSize, out int RecordCount)
        {
            RecordCount = 0;
            if (IndexPage <= 0 || PageSize <= 0)
            {
                return null;
            }
            return DataLayer.DBOper.UserLogin.Select_(TableName, PKName, Fields, sqlWhere, sqlSort, IndexPage, PageSize, out RecordCount);
        }
        #endregion

        #region 数据查询
        /// <summary>
        /// 查询w_UserLogin,没有用户ID或GUID时返回 null
        /// </summary>
        /// <param name="uid">用户ID，若无则为0</param>
        /// <param name="guid">GUID字符串,若无则为""</param>
        /// <returns></returns>
        public static DataTable Select(int uid, string guid)
        {
            if (uid == 0 || String.IsNullOrEmpty(guid))
            {
                return null;
            }
            return DataLayer.DBOper.UserLogin.Select(uid, guid);
        }
        #endregion
    }
}
