/*
 * Tests the BLL operations that go beyond plain row access: login checks and the auto backup level
 * in SystemInfo, rating and disabling customers, recording account details and moving account
 * balances, and listing bank types. Each test writes a few rows, calls the operation and then
 * reads the rows back to see what changed.
 */
using System;
using Xunit;
using Eldevo.G8.Plms.BLL;

namespace Eldevo.G8.Plms.Tests
{
    public class SpecialTests : DbTest
    {
        [Fact]
        public void Login_needs_a_login_row_with_that_name_and_password()
        {
            SystemInfo bll = new SystemInfo();
            bll.Add(new Model.SystemInfo { sCode = "Login", sKey = "admin", sValue = "123" });
            bll.Add(new Model.SystemInfo { sCode = "Other", sKey = "guest", sValue = "1" });
            // A match needs a row with sCode "Login". The guest row has a matching key and value
            // but another code, so it is refused, and so are an empty name and a wrong password.
            Assert.True(bll.GetLoginStatus("admin", "123"));
            Assert.False(bll.GetLoginStatus("admin", "124"));
            Assert.False(bll.GetLoginStatus("", "123"));
            Assert.False(bll.GetLoginStatus("guest", "1"));
        }

        [Fact]
        public void Auto_backup_level_is_stored_in_the_seeded_row()
        {
            SystemInfo bll = new SystemInfo();
            // A fresh database already holds the AutoBak row with "1". SetAutoBak overwrites that
            // row, and an unknown key gives null.
            Assert.Equal("1", bll.GetModel("AutoBak").sValue);
            Assert.True(bll.SetAutoBak(3));
            Assert.Equal("3", bll.GetModel("AutoBak").sValue);
            Assert.Null(bll.GetModel("none"));
        }

        [Fact]
        public void Customer_is_rated_and_disabled()
        {
            bs_Customs bll = new bs_Customs();
            int cId = Customer("张三"), other = Customer("李四");
            Assert.Equal("未评级", new v_HistoryCustoms().GetModel(cId).cLevel);
            Assert.True(bll.Update(cId, "A"));
            Assert.Equal("A", new v_HistoryCustoms().GetModel(cId).cLevel);

            // Update with only an id disables the customer: isEnable becomes 0 and updateDate gets
            // today's date. Other customers are left as they were, and an unknown id returns
            // false.
            Assert.True(bll.Update(cId));
            Model.bs_Customs model = bll.GetModel(cId);
            Assert.Equal(0, model.isEnable);
            Assert.Equal(DateTime.Today, DateTime.Parse(model.updateDate).Date);
            Assert.Equal(1, bll.GetModel(other).isEnable);
            Assert.False(bll.Update(99));
        }

        [Fact]
        public void Loan_money_moves_its_account_and_is_recorded()
        {
            bs_BankAccount accounts = new bs_BankAccount();
            int baId = accounts.Add(new Model.bs_BankAccount { accountNo = "6222", sumMoney = 10000m });
            int otherId = accounts.Add(new Model.bs_BankAccount { sumMoney = 50m });
            int lId = Loan(Customer("张三"), 500m, bkid: baId);

            bs_BankDetails details = new bs_BankDetails();
            Model.bs_BankDetails detail = details.GetModel(details.Add(lId, 500m, "张三", "还款"));
            // The overload that takes a loan id fills in the account of that loan and its number.
            // nowMoney 10500 is the 10000 balance plus 500. The six-argument overload stores the
            // nowMoney it is given.
            Assert.Equal((baId, "6222", 500m, 10500m, "张三"), (detail.bankId, detail.no, detail.useMoney, detail.nowMoney, detail.usePeople));
            Assert.Equal(7m, details.GetModel(details.Add(baId, "6222", -3m, 7m, "李四", "")).nowMoney);

            Assert.True(accounts.Update(lId, 500m));
            Assert.True(accounts.Update(lId, -2000m));
            // 10000 + 500 - 2000 gives 8500, which also shows that writing details did not change
            // the balance. Update is passed the loan id, and an unknown one returns false.
            Assert.Equal(8500m, accounts.GetModel(baId).sumMoney);
            Assert.Equal(50m, accounts.GetModel(otherId).sumMoney);
            Assert.False(accounts.Update(99, 1m));
        }

        [Fact]
        public void Bank_types_are_distinct_and_ordered()
        {
            bs_BankAccount bll = new bs_BankAccount();
            foreach (string type in new[] { "信用社", "基本户", "信用社" })
            {
                bll.Add(new Model.bs_BankAccount { bankType = type });
            }
            // Duplicates are dropped and types keep the order in which they were first added.
            Assert.Equal(new[] { "信用社", "基本户" }, bll.GetBankTypes());
        }
    }
}
