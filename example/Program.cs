/*
 * A short run of the business classes on the database named by PLMS_CONNECTION (default plms.db):
 * a login, a bank account, a customer with a loan on it, the loan's money movement and a
 * repayment, then the customer history and the month summary.
 */
using System;
using Eldevo.G8.Plms.BLL;

string today = DateTime.Today.ToString("yyyy-MM-dd");
new SystemInfo().Add(new Eldevo.G8.Plms.Model.SystemInfo { sCode = "Login", sKey = "admin", sValue = "123456" });
Console.WriteLine("login admin: " + new SystemInfo().GetLoginStatus("admin", "123456"));

int baId = new bs_BankAccount().Add(new Eldevo.G8.Plms.Model.bs_BankAccount { bankName = "工商银行", accountNo = "6222001", sumMoney = 100000m });
int cId = new bs_Customs().Add(new Eldevo.G8.Plms.Model.bs_Customs { cName = "张三", phone = "13900000000", applyDate = today });
int lId = new bs_LoanInfos().Add(new Eldevo.G8.Plms.Model.bs_LoanInfos
{
    cId = cId, cNo = "C" + cId, lMoney = 20000m, interest = 600m, total = 20600m, startTime = today, applyDate = today,
    returnTime = DateTime.Today.AddMonths(1).ToString("yyyy-MM-dd"), Bkid = baId
});
new bs_BankDetails().Add(lId, -20000m, "张三", "放款");
new bs_BankAccount().Update(lId, -20000m);
new bs_Refund().Add(new Eldevo.G8.Plms.Model.bs_Refund { cId = cId, lId = lId, rMoney = 20600m, rDate = today });
Console.WriteLine("account balance: " + new bs_BankAccount().GetModel(baId).sumMoney);

Eldevo.G8.Plms.Model.v_HistoryCustoms history = new v_HistoryCustoms().GetModel(cId);
Console.WriteLine($"history of {history.cName}: {history.allCount} loan(s), money {history.allMoney}, total {history.allTotal}");
Eldevo.G8.Plms.Model.ReportHelper month = new ReportHelper().GetMonthData(DateTime.Today.Year, DateTime.Today.Month);
Console.WriteLine($"month {month.Dt}: customers {month.Nc}, loans {month.Nb} ({month.Mb}), interest {month.Mi}, repayments {month.Nh}, all customers {month.CAll}");
