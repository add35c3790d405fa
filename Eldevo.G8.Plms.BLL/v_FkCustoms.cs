/*
 * Passes reads and writes for loan rows joined with customer details to one data-layer object, and
 * turns the DataSet tables it returns into lists of model objects. The single-record calls
 * (GetMaxId, Exists, Add, Update, Delete, GetModel) forward their arguments and return the results
 * unchanged. The list calls fetch a DataSet from the data layer, take its first table and hand it
 * to DataTableToList, which maps each row column by column. Filter and ordering strings are passed
 * through as given, so their syntax is whatever the data layer accepts.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Eldevo.G8.Plms.DAL;
using Eldevo.G8.Plms.Model;

namespace Eldevo.G8.Plms.BLL
{ 
	public class v_FkCustoms
    {
        /// <summary>
        /// Created once per business object and reused by every method; it is readonly, so it is
        /// never swapped after construction.
        /// </summary>
        private readonly Eldevo.G8.Plms.DAL.v_FkCustoms dal = new Eldevo.G8.Plms.DAL.v_FkCustoms();
        public v_FkCustoms()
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
        public bool Exists(int lId)
        {
            return dal.Exists(lId);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Eldevo.G8.Plms.Model.v_FkCustoms model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Eldevo.G8.Plms.Model.v_FkCustoms model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int lId)
        {

            return dal.Delete(lId);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string lIdlist)
        {
            // The id list is one string handed through untouched; its separator and format are set
            // by the data layer.
            return dal.DeleteList(lIdlist);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Eldevo.G8.Plms.Model.v_FkCustoms GetModel(int lId)
        {

            return dal.GetModel(lId);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns the raw DataSet; GetModelList gives typed objects for the same filter.
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 分页获得数据列表
        /// </summary>
        public List<Eldevo.G8.Plms.Model.v_FkCustoms> GetList(int pageIndex, int pageSize, string strWhere, string orderby)
        {
            // Paged fetch: the page number, page size, filter and order go to the data layer, and
            // only the first table of the returned DataSet is converted. A DataSet with no tables
            // makes Tables[0] throw.
            DataSet ds = dal.GetList(pageIndex, pageSize, strWhere, orderby);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Eldevo.G8.Plms.Model.v_FkCustoms> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 从DataTable中获取实体列表
        /// </summary>
        public List<Eldevo.G8.Plms.Model.v_FkCustoms> DataTableToList(DataTable dt)
        {
            // The list is created before any row check, so an empty table yields an empty list
            // rather than null.
            List<Eldevo.G8.Plms.Model.v_FkCustoms> ls = new List<Eldevo.G8.Plms.Model.v_FkCustoms>();
            int rowsnum = dt.Rows.Count;
            if (rowsnum > 0)
            {
                Eldevo.G8.Plms.Model.v_FkCustoms model;
                for (int n = 0; n < rowsnum; n++)
                {
                    model = new Eldevo.G8.Plms.Model.v_FkCustoms();
                    // A DataRow indexer returns DBNull.Value for a database null, and DBNull's
                    // text is empty, so the empty-string test is what skips nulls. A text column
                    // holding an empty string is skipped too, and the model keeps its default.
                    // Reading a column that is absent from the table throws.
                    if (dt.Rows[n]["lId"] != null && dt.Rows[n]["lId"].ToString() != "")
                    {
                        // int.Parse works on the cell's text, so it needs integer text such as
                        // "7"; a value like "7.0" throws FormatException and aborts the whole
                        // conversion.
                        model.lId = int.Parse(dt.Rows[n]["lId"].ToString());
                    }
                    if (dt.Rows[n]["cNo"] != null && dt.Rows[n]["cNo"].ToString() != "")
                    {
                        model.cNo = dt.Rows[n]["cNo"].ToString();
                    }
                    if (dt.Rows[n]["cId"] != null && dt.Rows[n]["cId"].ToString() != "")
                    {
                        model.cId = int.Parse(dt.Rows[n]["cId"].ToString());
                    }
                    if (dt.Rows[n]["cName"] != null && dt.Rows[n]["cName"].ToString() != "")
                    {
                        model.cName = dt.Rows[n]["cName"].ToString();
                    }
                    if (dt.Rows[n]["phone"] != null && dt.Rows[n]["phone"].ToString() != "")
                    {
                        model.phone = dt.Rows[n]["phone"].ToString();
                    }
                    if (dt.Rows[n]["isOld"] != null && dt.Rows[n]["isOld"].ToString() != "")
                    {
                        model.isOld = dt.Rows[n]["isOld"].ToString();
                    }
                    if (dt.Rows[n]["cLevel"] != null && dt.Rows[n]["cLevel"].ToString() != "")
                    {
                        model.cLevel = dt.Rows[n]["cLevel"].ToString();
                    }
                    if (dt.Rows[n]["startTime"] != null && dt.Rows[n]["startTime"].ToString() != "")
                    {
                        // Convert.ToDateTime and Convert.ToDecimal take the cell object itself
                        // rather than its text, so a DateTime or decimal cell converts directly.
                        model.startTime = Convert.ToDateTime(dt.Rows[n]["startTime"]);
                    }
                    if (dt.Rows[n]["lMoney"] != null && dt.Rows[n]["lMoney"].ToString() != "")
                    {
                        model.lMoney = Convert.ToDecimal(dt.Rows[n]["lMoney"]);
                    }
                    if (dt.Rows[n]["loanCycle"] != null && dt.Rows[n]["loanCycle"].ToString() != "")
                    {
                        model.loanCycle = int.Parse(dt.Rows[n]["loanCycle"].ToString());
                    }
                    if (dt.Rows[n]["lType"] != null && dt.Rows[n]["lType"].ToString() != "")
                    {
                        model.lType = dt.Rows[n]["lType"].ToString();
                    }
                    if (dt.Rows[n]["rate"] != null && dt.Rows[n]["rate"].ToString() != "")
                    {
                        model.rate = Convert.ToDecimal(dt.Rows[n]["rate"]);
                    }
                    if (dt.Rows[n]["interest"] != null && dt.Rows[n]["interest"].ToString() != "")
                    {
                        model.interest = Convert.ToDecimal(dt.Rows[n]["interest"]);
                    }
                    if (dt.Rows[n]["total"] != null && dt.Rows[n]["total"].ToString() != "")
                    {
                        model.total = Convert.ToDecimal(dt.Rows[n]["total"]);
                    }
                    if (dt.Rows[n]["step"] != null && dt.Rows[n]["step"].ToString() != "")
                    {
                        model.step = dt.Rows[n]["step"].ToString();
                    }
                    // Example: a row with lId 12, lMoney 5000.00 and a null phone gives a model
                    // with lId 12 and lMoney 5000.00, and phone stays at its default.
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
            // Calls GetList(string) with an empty filter; the data layer decides which rows that
            // returns.
            return GetList("");
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            return dal.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // Page bounds are given as start and end indexes, unlike GetList(pageIndex, pageSize,
            // ...), which takes a page number and a page size.
            return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }

        #endregion  BasicMethod
    }
}
