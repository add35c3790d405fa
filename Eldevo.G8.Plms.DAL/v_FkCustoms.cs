/*
 * Disbursed loans with their customer, read from the view v_FkCustoms: isOld tells whether the
 * customer had an earlier loan, step is the loan's lcStatus. Writes go to bs_LoanInfos.
 */
namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:v_FkCustoms
    /// </summary>
    public class v_FkCustoms : TableDal<Eldevo.G8.Plms.Model.v_FkCustoms>
    {
        public v_FkCustoms()
            : base("bs_LoanInfos", "lId", "v_FkCustoms", "cName", "phone", "isOld", "cLevel")
        { }

        protected override string Column(string property)
        {
            return property == "step" ? "lcStatus" : property;
        }
    }
}
