/*
 * Reads loan history rows that carry customer details and aggregate figures, forwarding every
 * query to one data-layer object. It has no add, update or delete methods. Typed lists are built
 * by taking the first table of a returned DataSet and mapping its rows in DataTableToList, which
 * both the paged GetList overload and GetModelList use.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Eldevo.G8.Plms.DAL;
using Eldevo.G8.Plms.Model;

namespace Eldevo.G8.Plms.BLL
{ 
	public class v_HisList
    {
        /// <summary>
        /// Created once with the object; every method goes through it.
        /// </summary>
        private readonly Eldevo.G8.Plms.DAL.v_HisList dal = new Eldevo.G8.Plms.DAL.v_HisList();
        public v_HisList()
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
        public bool Exists(int lId,int cId)
        {
            // Existence is checked on the pair lId and cId together, while GetModel below takes
            // lId alone.
            return dal.Exists(lId,cId);
        }



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Eldevo.G8.Plms.Model.v_HisList GetModel(int lId)
        {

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
        public List<Eldevo.G8.Plms.Model.v_HisList> GetList(int pageIndex, int pageSize, string strWhere, string orderby)
        {

            // The page number, page size, filter and order go to the data layer unchanged; only
            // the first table of its result is mapped.
            DataSet ds = dal.GetList(pageIndex,pageSize,strWhere, orderby);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Eldevo.G8.Plms.Model.v_HisList> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            return DataTableToList(ds.Tables[0]);
        }


        /// <summary>
        /// 从DataTable中获取实体列表
        /// </summary>
        public List<Eldevo.G8.Plms.Model.v_HisList> DataTableToList(DataTable dt)
        {
            List<Eldevo.G8.Plms.Model.v_HisList> ls = new List<Eldevo.G8.Plms.Model.v_HisList>();
            // Zero rows returns the empty list created above.
            int rowsnum = dt.Rows.Count;
            if (rowsnum > 0)
            {
                Eldevo.G8.Plms.Model.v_HisList model;
                for (int n = 0; n < rowsnum; n++)
                {
                    model = new Eldevo.G8.Plms.Model.v_HisList();
                    // DBNull.Value's text is empty, so null cells are skipped and the field keeps
                    // its default.
                    if (dt.Rows[n]["lId"] != null && dt.Rows[n]["lId"].ToString() != "")
                    {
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
                    if (dt.Rows[n]["cLevel"] != null && dt.Rows[n]["cLevel"].ToString() != "")
                    {
                        model.cLevel = dt.Rows[n]["cLevel"].ToString();
                    }
                    if (dt.Rows[n]["lMoney"] != null && dt.Rows[n]["lMoney"].ToString() != "")
                    {
                        model.lMoney = Convert.ToDecimal(dt.Rows[n]["lMoney"]);
                    }
                    if (dt.Rows[n]["lCount"] != null && dt.Rows[n]["lCount"].ToString() != "")
                    {
                        // lCount uses Convert.ToInt32 on the cell object rather than int.Parse on
                        // its text, so a cell of another numeric type converts without going
                        // through a string.
                        model.lCount = Convert.ToInt32(dt.Rows[n]["lCount"]);
                    }
                    if (dt.Rows[n]["allInterest"] != null && dt.Rows[n]["allInterest"].ToString() != "")
                    {
                        // allInterest and interest are separate columns, each converted with
                        // Convert.ToDecimal from the cell object.
                        model.allInterest = Convert.ToDecimal(dt.Rows[n]["allInterest"]);
                    }
                    if (dt.Rows[n]["interest"] != null && dt.Rows[n]["interest"].ToString() != "")
                    {
                        model.interest = Convert.ToDecimal(dt.Rows[n]["interest"]);
                    }
                    // Example: a row with lId 3, lCount 2, allInterest 450.00 and a null phone
                    // gives a model with those values and phone at its default.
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
            // Uses GetList(string) with an empty filter; what that selects depends on the data
            // layer.
            return GetList("");
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            // The filter text goes to the data layer unchanged, the same as in GetList(string).
            return dal.GetRecordCount(strWhere);
        }

        #endregion  BasicMethod
    }
}
