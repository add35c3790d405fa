/*
 * Bank account movements in the table bs_BankDetails, keyed by id.
 */
namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:bs_BankDetails
    /// </summary>
    public class bs_BankDetails : TableDal<Eldevo.G8.Plms.Model.bs_BankDetails>
    {
        public bs_BankDetails()
            : base("bs_BankDetails", "id")
        { }
    }
}
