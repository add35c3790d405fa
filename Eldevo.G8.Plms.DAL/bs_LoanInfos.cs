/*
 * Loan records in the table bs_LoanInfos, keyed by lId, with the loan's bank account Bkid and Bkname.
 */
namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:bs_LoanInfos
    /// </summary>
    public class bs_LoanInfos : TableDal<Eldevo.G8.Plms.Model.bs_LoanInfos>
    {
        public bs_LoanInfos()
            : base("bs_LoanInfos", "lId")
        { }
    }
}
