/*
 * Report figures computed from the tables. A stored date counts for a day, month or year when its
 * text, read as a date (yyyy-MM-dd, with or without a time), falls in it. A loan is overdue when
 * it is due and no repayment has its lId.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Eldevo.G8.Plms.DAL
{
    /// <summary>
    /// 数据访问类:ReportHelper
    /// </summary>
    public class ReportHelper
    {
        /// <summary>
        /// Appended to a WHERE clause on bs_LoanInfos. The subquery names the outer table by its
        /// own name, so the query it joins must read bs_LoanInfos with no alias. One repayment row
        /// of any amount takes a loan out of the count.
        /// </summary>
        private const string Overdue = " AND NOT EXISTS (SELECT 1 FROM bs_Refund r WHERE r.lId=bs_LoanInfos.lId)";

        private static DataRow Row(string sql, string value)
        {
            return DbHelperSQLite.Query(sql, DbHelperSQLite.Param("@v", value)).Tables[0].Rows[0];
        }

        private static int Count(string sql, string value)
        {
            return Convert.ToInt32(Row(sql, value)[0]);
        }

        /// <summary>
        /// Gives the form that SQLite's date() returns, so a stored '2026-01-05 14:30:00' matches
        /// 2026-01-05. Text that date() cannot read yields NULL and matches no day.
        /// </summary>
        private static string Day(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 获取某一年的客户总数
        /// </summary>
        public int GetPreYearCustomCount(int year)
        {
            // Four digits, as strftime('%Y') writes them: 2026 gives '2026'.
            return Count("SELECT count(1) FROM bs_Customs WHERE strftime('%Y',applyDate)=@v", year.ToString("0000"));
        }

        /// <summary>
        /// 获取某一年一个月的统计数据
        /// </summary>
        public Eldevo.G8.Plms.Model.ReportHelper GetMonthData(int year, int month)
        {
            Eldevo.G8.Plms.Model.ReportHelper model = new Eldevo.G8.Plms.Model.ReportHelper();
            // Year 2026 and month 3 give '2026-03', the form that strftime('%Y-%m') produces in
            // the queries below.
            model.Dt = year.ToString("0000") + "-" + month.ToString("00");
            model.Nc = Count("SELECT count(1) FROM bs_Customs WHERE strftime('%Y-%m',applyDate)=@v", model.Dt);
            // ifnull turns the NULL sum of an empty month into 0, which Convert.ToDecimal can
            // read.
            DataRow row = Row("SELECT count(1), ifnull(sum(lMoney),0), ifnull(sum(interest),0) FROM bs_LoanInfos WHERE strftime('%Y-%m',applyDate)=@v", model.Dt);
            model.Nb = Convert.ToInt32(row[0]);
            model.Mb = Convert.ToDecimal(row[1]);
            model.Mi = Convert.ToDecimal(row[2]);
            row = Row("SELECT count(1), ifnull(sum(zqMoney),0) FROM bs_ZqTable WHERE strftime('%Y-%m',startTime)=@v", model.Dt);
            model.Nz = Convert.ToInt32(row[0]);
            model.Mz = Convert.ToDecimal(row[1]);
            // Counts loans due in the month that have no repayment, for the whole month whatever
            // today's date is; My sums their total.
            row = Row("SELECT count(1), ifnull(sum(total),0) FROM bs_LoanInfos WHERE strftime('%Y-%m',returnTime)=@v" + Overdue, model.Dt);
            model.Ny = Convert.ToInt32(row[0]);
            model.My = Convert.ToDecimal(row[1]);
            model.Nh = Count("SELECT count(1) FROM bs_Refund WHERE strftime('%Y-%m',rDate)=@v", model.Dt);
            // The text comparison works because both sides have the fixed 'yyyy-MM' width, so
            // '2025-12' <= '2026-03'. CAll therefore counts every customer who applied up to the
            // end of that month.
            model.CAll = Count("SELECT count(1) FROM bs_Customs WHERE strftime('%Y-%m',applyDate)<=@v", model.Dt);
            return model;
        }

        /// <summary>
        /// 当天新增客户数
        /// </summary>
        public int GetNewCustomsCount(DateTime dt)
        {
            return Count("SELECT count(1) FROM bs_Customs WHERE date(applyDate)=@v", Day(dt));
        }

        /// <summary>
        /// 当天新增业务数
        /// </summary>
        public int GetNewBusinessCount(DateTime dt)
        {
            return Count("SELECT count(1) FROM bs_LoanInfos WHERE date(applyDate)=@v", Day(dt));
        }

        /// <summary>
        /// 当天还款数
        /// </summary>
        public int GetNewHzCount(DateTime dt)
        {
            return Count("SELECT count(1) FROM bs_Refund WHERE date(rDate)=@v", Day(dt));
        }

        /// <summary>
        /// 当天展期数
        /// </summary>
        public int GetNewZqCount(DateTime dt)
        {
            return Count("SELECT count(1) FROM bs_ZqTable WHERE date(startTime)=@v", Day(dt));
        }

        /// <summary>
        /// 当天逾期数
        /// </summary>
        public int GetNewYqCount(DateTime dt)
        {
            // The same overdue rule for a single day: the loan is due on that day and has never
            // been repaid.
            return Count("SELECT count(1) FROM bs_LoanInfos WHERE date(returnTime)=@v" + Overdue, Day(dt));
        }

        /// <summary>
        /// 当天放款金额
        /// </summary>
        public List<decimal> GetFkMoney(DateTime dt)
        {
            List<decimal> list = new List<decimal>();
            // Amounts of the loans disbursed on the day by startTime, one entry per loan in lId
            // order; the list is empty when there are none.
            foreach (DataRow row in DbHelperSQLite.Query("SELECT lMoney FROM bs_LoanInfos WHERE date(startTime)=@v ORDER BY lId",
                DbHelperSQLite.Param("@v", Day(dt))).Tables[0].Rows)
            {
                list.Add(Convert.ToDecimal(row[0]));
            }
            return list;
        }

        /// <summary>
        /// 当天还款金额
        /// </summary>
        public decimal HzMoney(DateTime dt)
        {
            return Convert.ToDecimal(Row("SELECT ifnull(sum(rMoney),0) FROM bs_Refund WHERE date(rDate)=@v", Day(dt))[0]);
        }
    }
}
