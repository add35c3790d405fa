/*
 * Exercises the data layer through the business classes. A theory runs one round trip of add, get,
 * update, list, count and delete over each class in Tables, reaching the members through dynamic.
 * Separate facts cover an empty table, values reading back with their types, and row numbering in
 * pages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;
using Eldevo.G8.Plms.BLL;

namespace Eldevo.G8.Plms.Tests
{
    public class RecordTests : DbTest
    {
        /// <summary>
        /// Each row gives the business class, its model, the key property, and a text property that
        /// the test writes to.
        /// </summary>
        public static IEnumerable<object[]> Tables => new[]
        {
            new object[] { typeof(SystemInfo), typeof(Model.SystemInfo), "sId", "sKey" },
            new object[] { typeof(bs_Customs), typeof(Model.bs_Customs), "cId", "cName" },
            new object[] { typeof(bs_Guarantee), typeof(Model.bs_Guarantee), "aId", "aName" },
            new object[] { typeof(bs_LoanInfos), typeof(Model.bs_LoanInfos), "lId", "Bkname" },
            new object[] { typeof(bs_Files), typeof(Model.bs_Files), "fId", "fName" },
            new object[] { typeof(bs_Refund), typeof(Model.bs_Refund), "rId", "remark" },
            new object[] { typeof(bs_ZqTable), typeof(Model.bs_ZqTable), "zqid", "remark" },
            new object[] { typeof(bs_BlackList), typeof(Model.bs_BlackList), "id", "cName" },
            new object[] { typeof(bs_BankAccount), typeof(Model.bs_BankAccount), "baId", "accountNo" },
            new object[] { typeof(bs_BankDetails), typeof(Model.bs_BankDetails), "id", "usePeople" },
            new object[] { typeof(bs_MoneyDetails), typeof(Model.bs_MoneyDetails), "mdId", "remark" },
        };

        /// <summary>
        /// Add returns the new key, or only a bool for some classes. In the bool case the key is
        /// taken as GetMaxId() - 1, since GetMaxId gives the largest key plus one: keys 1 and 2
        /// give 3, so the new key is 2.
        /// </summary>
        private static int Add(dynamic bll, Type modelType, string text, string value)
        {
            dynamic model = Activator.CreateInstance(modelType);
            modelType.GetProperty(text).SetValue(model, value);
            object key = bll.Add(model);
            return key is bool ? bll.GetMaxId() - 1 : (int)key;
        }

        [Theory, MemberData(nameof(Tables))]
        public void Record_is_added_edited_listed_counted_and_deleted(Type bllType, Type modelType, string key, string text)
        {
            dynamic bll = Activator.CreateInstance(bllType);
            int a = Add(bll, modelType, text, "a"), b = Add(bll, modelType, text, "b"), c = Add(bll, modelType, text, "c");
            // c is the largest key so far, and GetMaxId returns it plus one.
            Assert.Equal(c + 1, bll.GetMaxId());
            Assert.True(bll.Exists(b));

            dynamic model = bll.GetModel(b);
            Assert.Equal(b, modelType.GetProperty(key).GetValue(model));
            // Renaming b to 'a' makes both a and b match the condition text='a' below, listed in
            // key order.
            modelType.GetProperty(text).SetValue(model, "a");
            Assert.True(bll.Update(model));
            Assert.Equal("a", modelType.GetProperty(text).GetValue(bll.GetModel(b)));

            IEnumerable<object> listed = bll.GetModelList(text + "='a'");
            Assert.Equal(new[] { a, b }, listed.Select(m => (int)modelType.GetProperty(key).GetValue(m)));
            Assert.Equal(2, bll.GetRecordCount(text + "='a'"));

            Assert.True(bll.Delete(a));
            // DeleteList takes the keys as one comma-separated string. After it, neither the
            // renamed b nor c remains, so no row has the text 'a' or 'c'.
            Assert.True(bll.DeleteList(b + "," + c));
            Assert.False(bll.Exists(b));
            Assert.Equal(0, bll.GetRecordCount(text + " IN ('a','c')"));
        }

        [Fact]
        public void Empty_table_and_missing_key()
        {
            // On an empty table, GetMaxId gives 1 from ifnull(max,0)+1 and GetModel gives null.
            // Update, Delete and DeleteList return false because they change no row.
            bs_Guarantee bll = new bs_Guarantee();
            Assert.Equal(1, bll.GetMaxId());
            Assert.Empty(bll.GetModelList(""));
            Assert.Equal(0, bll.GetRecordCount(""));
            Assert.Null(bll.GetModel(7));
            Assert.False(bll.Exists(7));
            Assert.False(bll.Update(new Model.bs_Guarantee { aId = 7 }));
            Assert.False(bll.Delete(7));
            Assert.False(bll.DeleteList("7,8"));
        }

        [Fact]
        public void Every_column_reads_back_as_written()
        {
            // Checks that decimals, integers, date text and non-ASCII text read back unchanged
            // through both GetModel and the list.
            bs_LoanInfos bll = new bs_LoanInfos();
            int lId = bll.Add(new Model.bs_LoanInfos { cId = 3, lMoney = 1234.56m, rate = 0.015m, loanCycle = 6, startTime = "2026-01-05", Bkid = 2, Bkname = "工行" });
            Model.bs_LoanInfos model = bll.GetModel(lId);
            Assert.Equal((3, 1234.56m, 0.015m, 6, "2026-01-05", 2, "工行", 1), (model.cId, model.lMoney, model.rate, model.loanCycle, model.startTime, model.Bkid, model.Bkname, model.isEnable));
            Model.bs_LoanInfos listed = bll.GetModelList("").Single();
            Assert.Equal((1234.56m, 0.015m, "2026-01-05", 2, "工行"), (listed.lMoney, listed.rate, listed.startTime, listed.Bkid, listed.Bkname));

            // A DateTime with seconds must also come back equal, through GetModel and through the
            // list alike.
            DateTime created = new DateTime(2026, 3, 4, 5, 6, 7);
            int id = new bs_BankDetails().Add(new Model.bs_BankDetails { createDate = created, nowMoney = 10.5m });
            Assert.Equal(created, new bs_BankDetails().GetModel(id).createDate);
            Assert.Equal(created, new bs_BankDetails().GetModelList("").Single().createDate);
        }

        [Fact]
        public void Pages_count_rows_from_one_in_the_order_given()
        {
            bs_Guarantee bll = new bs_Guarantee();
            foreach (string name in new[] { "a", "b", "c", "d" })
            {
                bll.Add(new Model.bs_Guarantee { aName = name });
            }
            Func<DataSet, string> names = ds => string.Concat(ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["aName"]));
            // Rows a to d get keys in that order. An empty orderby numbers rows by key descending,
            // giving d then c. A condition with aName order leaves b, c, d, and rows 1 to 2 are b
            // and c. An end index past the last row stops at d. A start index past the last row
            // gives no rows.
            Assert.Equal("dc", names(bll.GetListByPage("", "", 1, 2)));
            Assert.Equal("bc", names(bll.GetListByPage("aName<>'a'", "aName", 1, 2)));
            Assert.Equal("cd", names(bll.GetListByPage("", "aId", 3, 10)));
            Assert.Equal("", names(bll.GetListByPage("", "", 5, 6)));

            bs_Files files = new bs_Files();
            foreach (string name in new[] { "a", "b", "c" })
            {
                files.Add(new Model.bs_Files { fName = name });
            }
            // Page 2 of size 2 is rows 3 to 4, which is only c of the three files. Page 1 with an
            // empty order sorts by key descending, giving c then b.
            Assert.Equal(new[] { "c" }, files.GetList(2, 2, "", "fId").Select(f => f.fName));
            Assert.Equal(new[] { "c", "b" }, files.GetList(1, 2, "", "").Select(f => f.fName));
        }
    }
}
