/*
 * Loans with their customer's name, sex, age, phone and the days until returnTime, from the view v_JieKuan.
 */
namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:v_JieKuan
    /// </summary>
    public class v_JieKuan : ViewDal<Eldevo.G8.Plms.Model.v_JieKuan>
    {
        public v_JieKuan()
            : base("v_JieKuan", "lId")
        { }
    }
}
