/*
 * Guarantor records in the table bs_Guarantee, keyed by aId.
 */
namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:bs_Guarantee
    /// </summary>
    public class bs_Guarantee : TableDal<Eldevo.G8.Plms.Model.bs_Guarantee>
    {
        public bs_Guarantee()
            : base("bs_Guarantee", "aId")
        { }
    }
}
