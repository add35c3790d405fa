/*
 * Blacklist entries in the table bs_BlackList, keyed by id.
 */
namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:bs_BlackList
    /// </summary>
    public class bs_BlackList : TableDal<Eldevo.G8.Plms.Model.bs_BlackList>
    {
        public bs_BlackList()
            : base("bs_BlackList", "id")
        { }
    }
}
