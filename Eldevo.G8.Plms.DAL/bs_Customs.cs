/*
 * Customer records in the table bs_Customs, keyed by cId, with the rating cLevel that the views
 * show and the disabling of a customer.
 */
using System;

namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:bs_Customs
    /// </summary>
    public class bs_Customs : TableDal<Eldevo.G8.Plms.Model.bs_Customs>
    {
        public bs_Customs()
            : base("bs_Customs", "cId")
        { }

        /// <summary>
        /// 禁用客户: isEnable 0, updateDate now
        /// </summary>
        public bool Update(int id)
        {
            return DbHelperSQLite.ExecuteSql("UPDATE bs_Customs SET isEnable=0, updateDate=@now WHERE cId=@id",
                DbHelperSQLite.Param("@now", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), DbHelperSQLite.Param("@id", id)) > 0;
        }

        /// <summary>
        /// 客户评级
        /// </summary>
        public bool Update(int cId, string level)
        {
            return DbHelperSQLite.ExecuteSql("UPDATE bs_Customs SET cLevel=@level WHERE cId=@cId",
                DbHelperSQLite.Param("@level", level), DbHelperSQLite.Param("@cId", cId)) > 0;
        }
    }
}
