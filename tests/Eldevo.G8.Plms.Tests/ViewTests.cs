/*
 * Tests the view classes that join loans, files, extensions and blacklist rows with customer data
 * and add computed fields such as days left, counts and totals. Reads go through the views, while
 * Add, Update and Delete write the underlying tables, which each test reads back. GetList takes a
 * page number, a page size, a filter and an order, with an empty filter meaning every row. The
 * expected rows show that when no order is given, the newest id comes first.
 */
using System;
using System.Linq;
using Xunit;
using Eldevo.G8.Plms.BLL;

namespace Eldevo.G8.Plms.Tests
{
    public class ViewTests : DbTest
    {
        [Fact]
        public void Contracts_and_extensions_show_the_customer_name_and_write_their_table()
        {
            int cId = Customer("张三");
            new bs_Files().Add(new Model.bs_Files { cId = cId, fName = "a" });
            new bs_Files().Add(new Model.bs_Files { cId = 99, fName = "b" });
            v_Contract contracts = new v_Contract();
            // A file whose cId has no customer is still listed, with a null name.
            Assert.Equal(new[] { "张三", null }, contracts.GetModelList("").Select(c => c.cName));
            // Ordered b then a by descending fId, page 2 of size 1 holds only a.
            Assert.Equal(new[] { "a" }, contracts.GetList(2, 1, "", "fId DESC").Select(c => c.fName));

            // The cName given to Add is not stored. Only the file fields reach bs_Files, and the
            // new fId is returned.
            int fId = contracts.Add(new Model.v_Contract { cId = cId, cName = "ignored", fName = "c" });
            Assert.Equal((cId, "c"), (new bs_Files().GetModel(fId).cId, new bs_Files().GetModel(fId).fName));
            Model.v_Contract contract = contracts.GetModel(fId);
            contract.fName = "d";
            Assert.True(contracts.Update(contract));
            Assert.Equal("d", new bs_Files().GetModel(fId).fName);
            Assert.True(contracts.Delete(fId));
            Assert.False(new bs_Files().Exists(fId));

            v_ZqTable extensions = new v_ZqTable();
            // The view takes startTime as a DateTime, while bs_ZqTable stores it as text. Reading
            // back through the view returns the same value and adds the customer's name.
            int zqid = extensions.Add(new Model.v_ZqTable { cId = cId, zqMoney = 300m, startTime = new DateTime(2026, 2, 1) });
            Assert.Equal(300m, new bs_ZqTable().GetModel(zqid).zqMoney);
            Assert.Equal(("张三", new DateTime(2026, 2, 1)), (extensions.GetModel(zqid).cName, extensions.GetModel(zqid).startTime));
            Assert.True(extensions.DeleteList(zqid.ToString()));
            Assert.Equal(0, new bs_ZqTable().GetRecordCount(""));
        }

        [Fact]
        public void Accepted_loans_count_days_to_their_return_time()
        {
            int cId = Customer("张三");
            int soon = Loan(cId, 100m, returnTime: DateTime.Today.AddDays(5).ToString("yyyy-MM-dd"));
            int late = Loan(99, 200m, returnTime: DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd"));
            v_JieKuan bll = new v_JieKuan();
            Model.v_JieKuan model = bll.GetModel(soon);
            // days is the return time minus today in whole days: 5 for a loan due in five days and
            // -3 for one three days late.
            Assert.Equal(("张三", 5m), (model.cName, model.days));
            Assert.Equal(-3m, bll.GetModelList("lId=" + late).Single().days);
            Assert.Null(bll.GetModelList("lId=" + late).Single().cName);
            // Ordering by days puts the most overdue loan first, and the filter can use the
            // computed column.
            Assert.Equal(new[] { late }, bll.GetList(1, 1, "", "days").Select(j => j.lId));
            Assert.Equal(1, bll.GetRecordCount("days<0"));
        }

        [Fact]
        public void Disbursement_customers_tell_a_returning_customer_and_write_the_step()
        {
            int cId = Customer("张三"), other = Customer("李四");
            int first = Loan(cId, 100m, lcStatus: "审核"), second = Loan(cId, 200m), third = Loan(other, 300m);
            v_FkCustoms bll = new v_FkCustoms();
            // isOld is "是" for a customer's second loan and "否" for each customer's first one.
            Assert.Equal(new[] { "否", "是", "否" }, bll.GetModelList("").Select(f => f.isOld));
            Assert.Equal(("审核", "张三", "未评级"), (bll.GetModel(first).step, bll.GetModel(first).cName, bll.GetModel(first).cLevel));
            Assert.Equal(new[] { third, second }, bll.GetList(1, 2, "", "").Select(f => f.lId));

            // The isOld passed in is ignored and worked out again, which gives "是" because this
            // customer already has a loan. step is written to lcStatus.
            int lId = bll.Add(new Model.v_FkCustoms { cId = other, lMoney = 50m, step = "放款", isOld = "x", startTime = new DateTime(2026, 3, 1) });
            Assert.Equal(("放款", 50m), (new bs_LoanInfos().GetModel(lId).lcStatus, new bs_LoanInfos().GetModel(lId).lMoney));
            Model.v_FkCustoms model = bll.GetModel(lId);
            Assert.Equal("是", model.isOld);
            model.step = "结清";
            Assert.True(bll.Update(model));
            Assert.Equal("结清", new bs_LoanInfos().GetModel(lId).lcStatus);
        }

        [Fact]
        public void History_lists_sum_each_customers_loans()
        {
            int cId = Customer("张三"), other = Customer("李四"), none = Customer("王五");
            int lId = Loan(cId, 100m, 10m);
            Loan(cId, 200m, 20m);
            Loan(other, 400m, 40m);

            v_HisList list = new v_HisList();
            Model.v_HisList his = list.GetModel(lId);
            // lCount 2 and allInterest 30 (10 + 20) cover both of the customer's loans, while
            // interest 10 is this loan's own.
            Assert.Equal(("张三", 2, 30m, 10m), (his.cName, his.lCount, his.allInterest, his.interest));
            Assert.True(list.Exists(lId, cId));
            Assert.False(list.Exists(lId, other));
            Assert.Equal(new[] { 1 }, list.GetList(1, 5, "cId=" + other, "").Select(h => h.lCount));

            v_HistoryCustoms customs = new v_HistoryCustoms();
            Model.v_HistoryCustoms history = customs.GetModel(cId);
            // allMoney 300 is 100 + 200, and allTotal 330 adds the 30 of interest.
            Assert.Equal((2, 300m, 330m), (history.allCount, history.allMoney, history.allTotal));
            history = customs.GetModel(none);
            // A customer with no loans still appears, with zeros rather than nulls.
            Assert.Equal(("王五", 0, 0m, 0m), (history.cName, history.allCount, history.allMoney, history.allTotal));
            Assert.Equal(new[] { none, other }, customs.GetList(1, 2, "", "").Select(h => h.cId));
            Assert.Equal(3, customs.GetRecordCount(""));
        }

        [Fact]
        public void Blacklist_shows_each_loan_and_repayment_of_a_listed_customer()
        {
            int cId = Customer("张三"), other = Customer("李四");
            int lId = Loan(cId, 100m), unpaid = Loan(cId, 200m);
            Loan(other, 300m);
            Refund(lId, 40m, "2026-01-10");
            Refund(lId, 60m, "2026-01-20");
            new bs_BlackList().Add(new Model.bs_BlackList { cId = cId, cName = "张三", remark = "逾期" });

            v_BlackList bll = new v_BlackList();
            // There is one row per repayment, plus one for a loan with none. The loan with two
            // repayments gives 2 rows and the unpaid loan 1, while the unlisted customer adds
            // none.
            Assert.Equal(3, bll.GetRecordCount(""));
            Model.v_BlackList model = bll.GetModel(lId);
            Assert.Equal(("张三", "逾期", 100m, 40m, new DateTime(2026, 1, 10)), (model.cName, model.remark, model.lMoney, model.rMoney, model.rDate));
            // A loan with no repayment shows rId 0.
            Assert.Equal(0, bll.GetModelList("lId=" + unpaid).Single().rId);
            Assert.Equal(new[] { 60m, 40m }, bll.GetList(1, 2, "lId=" + lId, "rDate DESC").Select(b => b.rMoney));
            Assert.Null(bll.GetModel(99));
        }
    }
}
