/*
 * Bank accounts in the table bs_BankAccount, keyed by baId, with the money movement of a loan's
 * account and the list of account types.
 */
using System.Collections.Generic;
using System.Data;

namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:bs_BankAccount
    /// </summary>
    public class bs_BankAccount : TableDal<Eldevo.G8.Plms.Model.bs_BankAccount>
    {
        public bs_BankAccount()
            : base("bs_BankAccount", "baId")
        { }

        /// <summary>
        /// Adds money (negative lowers it) to the account whose baId is the Bkid of loan lId.
        /// </summary>
        public bool Update(int lId, decimal money)
        {
            return DbHelperSQLite.ExecuteSql("UPDATE bs_BankAccount SET sumMoney=ifnull(sumMoney,0)+@money"
                + " WHERE baId=(SELECT Bkid FROM bs_LoanInfos WHERE lId=@lId)",
                DbHelperSQLite.Param("@money", money), DbHelperSQLite.Param("@lId", lId)) > 0;
        }

        /// <summary>
        /// 获取账户类型
        /// </summary>
        public List<string> GetBankTypes()
        {
            List<string> types = new List<string>();
            foreach (DataRow row in DbHelperSQLite.Query("SELECT DISTINCT bankType FROM bs_BankAccount ORDER BY bankType").Tables[0].Rows)
            {
                types.Add(row[0].ToString());
            }
            return types;
        }
    }
}
