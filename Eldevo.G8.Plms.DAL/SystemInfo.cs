/*
 * System settings in the table SystemInfo, keyed by sId. A login is a row with sCode 'Login',
 * the user name in sKey and the password in sValue; the auto-backup level is the sValue of the
 * row with sCode 'AutoBak'.
 */
namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:SystemInfo
    /// </summary>
    public class SystemInfo : TableDal<Eldevo.G8.Plms.Model.SystemInfo>
    {
        public SystemInfo()
            : base("SystemInfo", "sId")
        { }

        /// <summary>
        /// 检验用户名和密码
        /// </summary>
        public bool GetLoginStatus(string name, string pass)
        {
            return GetRecordCount("sCode='Login' AND sKey=@name AND sValue=@pass",
                DbHelperSQLite.Param("@name", name), DbHelperSQLite.Param("@pass", pass)) > 0;
        }

        /// <summary>
        /// 系统自动备份设置：1关闭2每天，3每周认为星期六，4每月认为月底最后一天
        /// </summary>
        public bool SetAutoBak(int auto)
        {
            return DbHelperSQLite.ExecuteSql("UPDATE SystemInfo SET sValue=@auto WHERE sCode='AutoBak'",
                DbHelperSQLite.Param("@auto", auto.ToString())) > 0;
        }

        /// <summary>
        /// 得到一个对象实体（根据sCode）
        /// </summary>
        public Eldevo.G8.Plms.Model.SystemInfo GetModel(string code)
        {
            return GetModel("sCode=@code", DbHelperSQLite.Param("@code", code));
        }
    }
}
