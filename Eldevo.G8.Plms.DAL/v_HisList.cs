/*
 * Loans with their customer's loan count lCount and interest sum allInterest, from the view
 * v_HisList.
 */
namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:v_HisList
    /// </summary>
    public class v_HisList : ViewDal<Eldevo.G8.Plms.Model.v_HisList>
    {
        public v_HisList()
            : base("v_HisList", "lId")
        { }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int lId, int cId)
        {
            return GetRecordCount("lId=@lId AND cId=@cId", DbHelperSQLite.Param("@lId", lId), DbHelperSQLite.Param("@cId", cId)) > 0;
        }
    }
}
