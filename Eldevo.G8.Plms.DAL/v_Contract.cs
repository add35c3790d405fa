/*
 * Contract files with their customer's name, read from the view v_Contract and written to bs_Files.
 */
namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:v_Contract
    /// </summary>
    public class v_Contract : TableDal<Eldevo.G8.Plms.Model.v_Contract>
    {
        public v_Contract()
            : base("bs_Files", "fId", "v_Contract", "cName")
        { }
    }
}
