/*
 * Extensions with their customer's name, read from the view v_ZqTable and written to bs_ZqTable.
 */
namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:v_ZqTable
    /// </summary>
    public class v_ZqTable : TableDal<Eldevo.G8.Plms.Model.v_ZqTable>
    {
        public v_ZqTable()
            : base("bs_ZqTable", "zqid", "v_ZqTable", "cName")
        { }
    }
}
