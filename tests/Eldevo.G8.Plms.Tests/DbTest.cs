/*
 * Gives each test a database file of its own. The constructor points PLMS_CONNECTION at a new
 * temporary path, which DbHelperSQLite reads at every call, so the test's first call finds no
 * tables and applies the schema. Dispose deletes the file afterwards. Because the setting is
 * process-wide, the tests in this assembly run one at a time. The helpers add a customer, a loan
 * and a repayment with fixed default dates.
 */
using System;
using System.IO;
using Xunit;
using Eldevo.G8.Plms.BLL;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Eldevo.G8.Plms.Tests
{
    /// <summary>
    /// Each test runs on a new database file, named by the setting PLMS_CONNECTION.
    /// </summary>
    public abstract class DbTest : IDisposable
    {
        private readonly string path = Path.Combine(Path.GetTempPath(), "plms-" + Guid.NewGuid() + ".db");

        protected DbTest()
        {
            // Pooling=False means no pooled connection still holds the file open when Dispose
            // deletes it.
            Environment.SetEnvironmentVariable("PLMS_CONNECTION", "Data Source=" + path + ";Pooling=False");
        }

        public void Dispose()
        {
            File.Delete(path);
        }

        protected static int Customer(string name, string applyDate = "2026-01-05")
        {
            return new bs_Customs().Add(new Model.bs_Customs { cName = name, phone = "139" + name.Length, applyDate = applyDate });
        }

        protected static int Loan(int cId, decimal lMoney, decimal interest = 0, string applyDate = "2026-01-05",
            string returnTime = "2026-02-05", string lcStatus = "放款", int bkid = 0)
        {
            return new bs_LoanInfos().Add(new Model.bs_LoanInfos
            {
                cId = cId, cNo = "NO" + cId, lMoney = lMoney, interest = interest, total = lMoney + interest,
                applyDate = applyDate, startTime = applyDate, returnTime = returnTime, lcStatus = lcStatus, Bkid = bkid
            });
        }

        protected static int Refund(int lId, decimal rMoney, string rDate)
        {
            return new bs_Refund().Add(new Model.bs_Refund { lId = lId, rMoney = rMoney, rDate = rDate });
        }
    }
}
