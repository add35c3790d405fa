/*
 * Blacklist entries with their customer, loans and repayments, from the view v_BlackList; GetModel(lId) gives the first row of that loan.
 */
namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:v_BlackList
    /// </summary>
    public class v_BlackList : ViewDal<Eldevo.G8.Plms.Model.v_BlackList>
    {
        public v_BlackList()
            : base("v_BlackList", "lId")
        { }
    }
}
