/*
 * Forwards bank-account record operations to a single data-layer instance and maps returned rows
 * into account model objects. Most methods return the data layer's result unchanged. GetModelList
 * and DataTableToList are the only places where a DataSet becomes a list. Paging here is offered
 * only through GetListByPage, which takes start and end indexes.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Eldevo.G8.Plms.DAL;
using Eldevo.G8.Plms.Model;

namespace Eldevo.G8.Plms.BLL
{ 
	public class bs_BankAccount
    {
        /// <summary>
        /// Shared by every method of this object and fixed at construction.
        /// </summary>
        private readonly Eldevo.G8.Plms.DAL.bs_BankAccount dal = new Eldevo.G8.Plms.DAL.bs_BankAccount();
        public bs_BankAccount()
        { }

        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            return dal.GetMaxId();
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int baId)
        {
            return dal.Exists(baId);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Eldevo.G8.Plms.Model.bs_BankAccount model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Eldevo.G8.Plms.Model.bs_BankAccount model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// A second Update overload that takes an integer named lId and an amount instead of a
        /// whole model. Both values reach the data layer unchanged, and its boolean result is
        /// returned as is.
        /// </summary>
        public bool Update(int lId, decimal money)
        {
            return dal.Update(lId,money);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int baId)
        {

            return dal.Delete(baId);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string baIdlist)
        {
            return dal.DeleteList(baIdlist);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Eldevo.G8.Plms.Model.bs_BankAccount GetModel(int baId)
        {

            return dal.GetModel(baId);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Eldevo.G8.Plms.Model.bs_BankAccount> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Takes only the first table of the DataSet; a result with no tables throws here.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// Returns the data layer's list of bank type strings directly, without mapping through
        /// DataTableToList.
        /// </summary>
        public List<string> GetBankTypes()
        {
            return dal.GetBankTypes();
        }


        /// <summary>
        /// 从DataTable中获取实体列表
        /// </summary>
        public List<Eldevo.G8.Plms.Model.bs_BankAccount> DataTableToList(DataTable dt)
        {
            List<Eldevo.G8.Plms.Model.bs_BankAccount> ls = new List<Eldevo.G8.Plms.Model.bs_BankAccount>();
            // Zero rows skips the loop and returns the empty list created above, never null.
            int rowsnum = dt.Rows.Count;
            if (rowsnum > 0)
            {
                Eldevo.G8.Plms.Model.bs_BankAccount model;
                for (int n = 0; n < rowsnum; n++)
                {
                    model = new Eldevo.G8.Plms.Model.bs_BankAccount();
                    // Database nulls arrive as DBNull.Value, whose text is empty, so this test
                    // leaves the field at its default for null cells and also for empty text.
                    if (dt.Rows[n]["baId"] != null && dt.Rows[n]["baId"].ToString() != "")
                    {
                        // baId is parsed from the cell's text, so the text must be a plain integer
                        // such as "3"; anything else throws FormatException.
                        model.baId = int.Parse(dt.Rows[n]["baId"].ToString());
                    }
                    if (dt.Rows[n]["bankType"] != null && dt.Rows[n]["bankType"].ToString() != "")
                    {
                        model.bankType = dt.Rows[n]["bankType"].ToString();
                    }
                    if (dt.Rows[n]["bankName"] != null && dt.Rows[n]["bankName"].ToString() != "")
                    {
                        model.bankName = dt.Rows[n]["bankName"].ToString();
                    }
                    if (dt.Rows[n]["hkBank"] != null && dt.Rows[n]["hkBank"].ToString() != "")
                    {
                        model.hkBank = dt.Rows[n]["hkBank"].ToString();
                    }
                    if (dt.Rows[n]["accountName"] != null && dt.Rows[n]["accountName"].ToString() != "")
                    {
                        model.accountName = dt.Rows[n]["accountName"].ToString();
                    }
                    if (dt.Rows[n]["accountNo"] != null && dt.Rows[n]["accountNo"].ToString() != "")
                    {
                        model.accountNo = dt.Rows[n]["accountNo"].ToString();
                    }
                    if (dt.Rows[n]["sumMoney"] != null && dt.Rows[n]["sumMoney"].ToString() != "")
                    {
                        // sumMoney is converted from the cell object with Convert.ToDecimal, so a
                        // decimal cell holding 1500.25 yields 1500.25 without going through text.
                        model.sumMoney = Convert.ToDecimal(dt.Rows[n]["sumMoney"]);
                    }
                    ls.Add(model);
                }
            }
            return ls;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Passes an empty filter to GetList(string); the data layer decides what that selects.
            return GetList("");
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            // The filter text goes through unchanged, so the same string gives the count matching
            // GetList(string) and GetModelList.
            return dal.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }

        #endregion  BasicMethod
    }
}
