/*
 * Money movements in the table bs_MoneyDetails, keyed by mdId; Add tells only whether the row was
 * added, as its business class expects.
 */
namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:bs_MoneyDetails
    /// </summary>
    public class bs_MoneyDetails : TableDal<Eldevo.G8.Plms.Model.bs_MoneyDetails>
    {
        public bs_MoneyDetails()
            : base("bs_MoneyDetails", "mdId")
        { }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public new bool Add(Eldevo.G8.Plms.Model.bs_MoneyDetails model)
        {
            return base.Add(model) > 0;
        }
    }
}
