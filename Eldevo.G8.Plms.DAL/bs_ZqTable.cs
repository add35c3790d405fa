/*
 * Extension records in the table bs_ZqTable, keyed by zqid.
 */
namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:bs_ZqTable
    /// </summary>
    public class bs_ZqTable : TableDal<Eldevo.G8.Plms.Model.bs_ZqTable>
    {
        public bs_ZqTable()
            : base("bs_ZqTable", "zqid")
        { }
    }
}
