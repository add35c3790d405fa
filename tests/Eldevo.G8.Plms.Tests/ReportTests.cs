/*
 * Tests the ReportHelper report queries against customers, loans and repayments built with the
 * DbTest helpers Customer, Loan and Refund, plus the local Extension helper. Each test puts rows
 * just inside and just outside a day, month or year, some with a time of day, so the counts and
 * sums show whether a query keeps to that period.
 */
using System;
using Xunit;
using Eldevo.G8.Plms.BLL;

namespace Eldevo.G8.Plms.Tests
{
    public class ReportTests : DbTest
    {
        private static readonly DateTime Day = new DateTime(2026, 3, 10);

        /// <summary>
        /// Adds an extension row for loan lId with its amount and start time as text, and drops the
        /// new id.
        /// </summary>
        private static void Extension(int lId, decimal zqMoney, string startTime)
        {
            new bs_ZqTable().Add(new Model.bs_ZqTable { lId = lId, zqMoney = zqMoney, startTime = startTime });
        }

        [Fact]
        public void Year_count_takes_customers_applied_that_year()
        {
            Customer("a", "2025-12-31");
            Customer("b", "2026-01-01 08:00:00");
            Customer("c", "2026-12-31");
            // Only b and c are in the year. a falls on the last day of the year before, and b's
            // time of day does not push it out.
            Assert.Equal(2, new ReportHelper().GetPreYearCustomCount(2026));
            Assert.Equal(0, new ReportHelper().GetPreYearCustomCount(2024));
        }

        [Fact]
        public void Month_summary_counts_and_sums_that_month()
        {
            int cId = Customer("a", "2026-02-20");
            Customer("b", "2026-03-01");
            Customer("c", "2026-04-01");
            int paid = Loan(cId, 1000m, 50m, "2026-03-02", returnTime: "2026-03-20");
            int due = Loan(cId, 2000m, 80m, "2026-03-31", returnTime: "2026-03-25");
            Loan(cId, 4000m, 100m, "2026-02-28", returnTime: "2026-04-01");
            Refund(paid, 1050m, "2026-03-20");
            Refund(due, 10m, "2026-04-02");
            Extension(paid, 300m, "2026-03-05");
            Extension(due, 700m, "2026-02-05");

            Model.ReportHelper month = new ReportHelper().GetMonthData(2026, 3);
            Assert.Equal("2026-03", month.Dt);
            // Nb 2 and Mb 3000 are the two loans applied in the month (1000 + 2000), and Mi 130 is
            // their 50 + 80. The loan applied in February is left out.
            Assert.Equal((1, 2, 3000m, 130m), (month.Nc, month.Nb, month.Mb, month.Mi));
            Assert.Equal((1, 300m), (month.Nz, month.Mz));
            // Nh 1 is the one repayment inside the month. CAll 2 counts customers a and b, since c
            // applies only later.
            Assert.Equal((0, 0m, 1, 2), (month.Ny, month.My, month.Nh, month.CAll));

            month = new ReportHelper().GetMonthData(2026, 4);
            // In April the 4000 loan is due on the first day and never repaid, so it is the one
            // overdue loan, and My 4100 matches its 4000 plus its 100. CAll now takes in c.
            Assert.Equal((1, 4100m, 0, 3), (month.Ny, month.My, month.Nb, month.CAll));
        }

        [Fact]
        public void Day_counts_take_that_day_only()
        {
            int cId = Customer("a", "2026-03-10");
            Customer("b", "2026-03-11");
            int due = Loan(cId, 100m, applyDate: "2026-03-10", returnTime: "2026-03-10");
            int paid = Loan(cId, 100m, applyDate: "2026-03-09", returnTime: "2026-03-10");
            Loan(cId, 100m, applyDate: "2026-03-09", returnTime: "2026-03-11");
            Refund(paid, 100m, "2026-03-10 15:00:00");
            Refund(due, 1m, "2026-03-11");
            Extension(paid, 50m, "2026-03-10");
            Extension(paid, 50m, "2026-03-10");
            Extension(due, 50m, "2026-03-09");

            ReportHelper bll = new ReportHelper();
            Assert.Equal((1, 1, 1), (bll.GetNewCustomsCount(Day), bll.GetNewBusinessCount(Day), bll.GetNewHzCount(Day)));
            // Both extensions of the same loan on Day count, so duplicates are not merged.
            Assert.Equal(2, bll.GetNewZqCount(Day));
            Assert.Equal(0, bll.GetNewYqCount(Day));
            Assert.Equal(1, bll.GetNewYqCount(Day.AddDays(1)));
        }

        [Fact]
        public void Disbursed_and_repaid_money_of_a_day()
        {
            int cId = Customer("a");
            int lId = Loan(cId, 300m, applyDate: "2026-03-10");
            Loan(cId, 100m, applyDate: "2026-03-10 09:30:00");
            Loan(cId, 900m, applyDate: "2026-03-11");
            Refund(lId, 40m, "2026-03-10");
            Refund(lId, 2.5m, "2026-03-10");
            Refund(lId, 100m, "2026-03-09");

            ReportHelper bll = new ReportHelper();
            Assert.Equal(new[] { 300m, 100m }, bll.GetFkMoney(Day));
            Assert.Empty(bll.GetFkMoney(Day.AddDays(-1)));
            // 42.5 is 40 + 2.5 from Day. The repayment of the day before is not added, and a day
            // with no repayments gives 0, not null.
            Assert.Equal(42.5m, bll.HzMoney(Day));
            Assert.Equal(0m, bll.HzMoney(Day.AddDays(5)));
        }
    }
}
