/*
 * Reads blacklist entries joined with customer, loan and repayment details and turns them into
 * model objects. The class offers only read methods, with no add, update or delete. Every call
 * forwards to one data-layer instance. Typed lists come from fetching a DataSet, taking its first
 * table and mapping each row in DataTableToList, which sets up to twenty-one fields per row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Eldevo.G8.Plms.DAL;
using Eldevo.G8.Plms.Model;

namespace Eldevo.G8.Plms.BLL
{ 
	public class v_BlackList
    {
        /// <summary>
        /// One data-layer object per instance, created with the class and never replaced.
        /// </summary>
        private readonly Eldevo.G8.Plms.DAL.v_BlackList dal = new Eldevo.G8.Plms.DAL.v_BlackList();
        public v_BlackList()
        { }
        #region  BasicMethod

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Eldevo.G8.Plms.Model.v_BlackList GetModel(int lId)
        {

            // The lookup key is named lId, not the id column that DataTableToList also reads; the
            // data layer decides which column it matches.
            return dal.GetModel(lId);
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
        public List<Eldevo.G8.Plms.Model.v_BlackList> GetModelList(string strWhere)
        {
            // Only the first table of the DataSet is mapped; a result with no tables throws at
            // Tables[0].
            DataSet ds = dal.GetList(strWhere);
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// Paged list: the page number, page size, filter and sort text go to the data layer, and
        /// the first table of its result is converted to models.
        /// </summary>
        public List<Eldevo.G8.Plms.Model.v_BlackList> GetList(int pageIndex, int pageSize, string strWhere, string orderby)
        {

            DataSet ds = dal.GetList(pageIndex,pageSize,strWhere, orderby);
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 从DataTable中获取实体列表
        /// </summary>
        public List<Eldevo.G8.Plms.Model.v_BlackList> DataTableToList(DataTable dt)
        {
            // An empty result gives an empty list, never null.
            List<Eldevo.G8.Plms.Model.v_BlackList> ls = new List<Eldevo.G8.Plms.Model.v_BlackList>();
            int rowsnum = dt.Rows.Count;
            if (rowsnum > 0)
            {
                Eldevo.G8.Plms.Model.v_BlackList model;
                for (int n = 0; n < rowsnum; n++)
                {
                    model = new Eldevo.G8.Plms.Model.v_BlackList();
                    // DBNull.Value turns into empty text, so null columns fail this check and the
                    // model field keeps its default.
                    if (dt.Rows[n]["cId"] != null && dt.Rows[n]["cId"].ToString() != "")
                    {
                        // The integer columns cId, lId, rId, id, age and loanCycle go through
                        // int.Parse on their text. Text such as "25" works, but "25.5" throws
                        // FormatException and stops the conversion of every remaining row.
                        model.cId = int.Parse(dt.Rows[n]["cId"].ToString());
                    }
                    if (dt.Rows[n]["lId"] != null && dt.Rows[n]["lId"].ToString() != "")
                    {
                        model.lId = int.Parse(dt.Rows[n]["lId"].ToString());
                    }
                    if (dt.Rows[n]["rId"] != null && dt.Rows[n]["rId"].ToString() != "")
                    {
                        model.rId = int.Parse(dt.Rows[n]["rId"].ToString());
                    }
                    if (dt.Rows[n]["id"] != null && dt.Rows[n]["id"].ToString() != "")
                    {
                        model.id = int.Parse(dt.Rows[n]["id"].ToString());
                    }
                    if (dt.Rows[n]["cNo"] != null && dt.Rows[n]["cNo"].ToString() != "")
                    {
                        model.cNo = dt.Rows[n]["cNo"].ToString();
                    }
                    if (dt.Rows[n]["cName"] != null && dt.Rows[n]["cName"].ToString() != "")
                    {
                        model.cName = dt.Rows[n]["cName"].ToString();
                    }
                    if (dt.Rows[n]["phone"] != null && dt.Rows[n]["phone"].ToString() != "")
                    {
                        model.phone = dt.Rows[n]["phone"].ToString();
                    }
                    if (dt.Rows[n]["startTime"] != null && dt.Rows[n]["startTime"].ToString() != "")
                    {
                        // The date columns startTime, returnTime and rDate use Convert.ToDateTime
                        // on the cell object, so DateTime cells convert directly and string cells
                        // are parsed with the current culture.
                        model.startTime = Convert.ToDateTime(dt.Rows[n]["startTime"]);
                    }
                    if (dt.Rows[n]["lMoney"] != null && dt.Rows[n]["lMoney"].ToString() != "")
                    {
                        model.lMoney = Convert.ToDecimal(dt.Rows[n]["lMoney"]);
                    }
                    if (dt.Rows[n]["returnTime"] != null && dt.Rows[n]["returnTime"].ToString() != "")
                    {
                        model.returnTime = Convert.ToDateTime(dt.Rows[n]["returnTime"]);
                    }
                    if (dt.Rows[n]["rMoney"] != null && dt.Rows[n]["rMoney"].ToString() != "")
                    {
                        // rMoney sits beside lMoney, interest and total; all four go through
                        // Convert.ToDecimal on the cell object, so a decimal cell keeps its exact
                        // value.
                        model.rMoney = Convert.ToDecimal(dt.Rows[n]["rMoney"]);
                    }
                    if (dt.Rows[n]["remark"] != null && dt.Rows[n]["remark"].ToString() != "")
                    {
                        model.remark = dt.Rows[n]["remark"].ToString();
                    }
                    if (dt.Rows[n]["sex"] != null && dt.Rows[n]["sex"].ToString() != "")
                    {
                        model.sex = dt.Rows[n]["sex"].ToString();
                    }
                    if (dt.Rows[n]["age"] != null && dt.Rows[n]["age"].ToString() != "")
                    {
                        model.age = int.Parse(dt.Rows[n]["age"].ToString());
                    }
                    if (dt.Rows[n]["lUse"] != null && dt.Rows[n]["lUse"].ToString() != "")
                    {
                        model.lUse = dt.Rows[n]["lUse"].ToString();
                    }
                    if (dt.Rows[n]["lType"] != null && dt.Rows[n]["lType"].ToString() != "")
                    {
                        model.lType = dt.Rows[n]["lType"].ToString();
                    }
                    if (dt.Rows[n]["loanCycle"] != null && dt.Rows[n]["loanCycle"].ToString() != "")
                    {
                        model.loanCycle = int.Parse(dt.Rows[n]["loanCycle"].ToString());
                    }
                    if (dt.Rows[n]["rDate"] != null && dt.Rows[n]["rDate"].ToString() != "")
                    {
                        model.rDate = Convert.ToDateTime(dt.Rows[n]["rDate"]);
                    }
                    if (dt.Rows[n]["interest"] != null && dt.Rows[n]["interest"].ToString() != "")
                    {
                        model.interest = Convert.ToDecimal(dt.Rows[n]["interest"]);
                    }
                    if (dt.Rows[n]["total"] != null && dt.Rows[n]["total"].ToString() != "")
                    {
                        model.total = Convert.ToDecimal(dt.Rows[n]["total"]);
                    }
                    if (dt.Rows[n]["returnType"] != null && dt.Rows[n]["returnType"].ToString() != "")
                    {
                        model.returnType = dt.Rows[n]["returnType"].ToString();
                    }
                    // Example: a row with cId 4, lId 9, age 31 and a null remark yields a model
                    // with those three values set and remark left at its default.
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
            // Passes an empty filter to GetList(string); the data layer decides what that
            // selection is.
            return GetList("");
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            // Returns the data layer's count for the filter text as given, with no conversion
            // here.
            return dal.GetRecordCount(strWhere);
        }
        #endregion  BasicMethod
    }
}
