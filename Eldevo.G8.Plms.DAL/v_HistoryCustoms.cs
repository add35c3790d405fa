/*
 * Customers with their loan count allCount and the sums allMoney and allTotal, from the view
 * v_HistoryCustoms.
 */
namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:v_HistoryCustoms
    /// </summary>
    public class v_HistoryCustoms : ViewDal<Eldevo.G8.Plms.Model.v_HistoryCustoms>
    {
        public v_HistoryCustoms()
            : base("v_HistoryCustoms", "cId")
        { }
    }
}
