/*
 * Contract file records in the table bs_Files, keyed by fId.
 */
namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:bs_Files
    /// </summary>
    public class bs_Files : TableDal<Eldevo.G8.Plms.Model.bs_Files>
    {
        public bs_Files()
            : base("bs_Files", "fId")
        { }
    }
}
