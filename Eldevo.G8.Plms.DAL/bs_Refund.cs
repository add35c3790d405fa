/*
 * Repayment records in the table bs_Refund, keyed by rId.
 */
namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:bs_Refund
    /// </summary>
    public class bs_Refund : TableDal<Eldevo.G8.Plms.Model.bs_Refund>
    {
        public bs_Refund()
            : base("bs_Refund", "rId")
        { }
    }
}
