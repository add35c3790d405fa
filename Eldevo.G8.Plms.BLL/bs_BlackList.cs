/*
 * Forwards blacklist entry operations (existence checks, inserts, updates, deletes and lookups) to
 * one data-layer object, and converts result tables into lists of blacklist models. Single entries
 * are addressed by an integer id. List results come from the first table of the returned DataSet,
 * mapped row by row in DataTableToList.
 */
using System.Data;
using System.Collections.Generic;
using Eldevo.G8.Plms.DAL;
using Eldevo.G8.Plms.Model;

namespace Eldevo.G8.Plms.BLL
{ 
	public class bs_BlackList
    {
        /// <summary>
        /// Shared by every method and set once when the object is built.
        /// </summary>
        private readonly Eldevo.G8.Plms.DAL.bs_BlackList dal = new Eldevo.G8.Plms.DAL.bs_BlackList();
        public bs_BlackList()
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
        public bool Exists(int id)
        {
            return dal.Exists(id);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Eldevo.G8.Plms.Model.bs_BlackList model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Eldevo.G8.Plms.Model.bs_BlackList model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {

            return dal.Delete(id);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string idlist)
        {
            // The id string is forwarded untouched; its format is defined by the data layer.
            return dal.DeleteList(idlist);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Eldevo.G8.Plms.Model.bs_BlackList GetModel(int id)
        {

            return dal.GetModel(id);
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
        public List<Eldevo.G8.Plms.Model.bs_BlackList> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Reads Tables[0] only; a DataSet with no tables throws here.
            return DataTableToList(ds.Tables[0]);
        }


        /// <summary>
        /// 从DataTable中获取实体列表
        /// </summary>
        public List<Eldevo.G8.Plms.Model.bs_BlackList> DataTableToList(DataTable dt)
        {
            List<Eldevo.G8.Plms.Model.bs_BlackList> ls = new List<Eldevo.G8.Plms.Model.bs_BlackList>();
            // With zero rows the loop is skipped and the empty list is returned, not null.
            int rowsnum = dt.Rows.Count;
            if (rowsnum > 0)
            {
                Eldevo.G8.Plms.Model.bs_BlackList model;
                for (int n = 0; n < rowsnum; n++)
                {
                    model = new Eldevo.G8.Plms.Model.bs_BlackList();
                    // DBNull.Value has empty text, so null cells fail this test and leave the
                    // field at its default value.
                    if (dt.Rows[n]["id"] != null && dt.Rows[n]["id"].ToString() != "")
                    {
                        // id, cId and isEnable use int.Parse on the cell text: "1" gives 1, but
                        // non-integer text throws FormatException and no list is returned.
                        model.id = int.Parse(dt.Rows[n]["id"].ToString());
                    }
                    if (dt.Rows[n]["cId"] != null && dt.Rows[n]["cId"].ToString() != "")
                    {
                        model.cId = int.Parse(dt.Rows[n]["cId"].ToString());
                    }
                    if (dt.Rows[n]["cName"] != null && dt.Rows[n]["cName"].ToString() != "")
                    {
                        model.cName = dt.Rows[n]["cName"].ToString();
                    }
                    if (dt.Rows[n]["remark"] != null && dt.Rows[n]["remark"].ToString() != "")
                    {
                        model.remark = dt.Rows[n]["remark"].ToString();
                    }
                    if (dt.Rows[n]["isEnable"] != null && dt.Rows[n]["isEnable"].ToString() != "")
                    {
                        model.isEnable = int.Parse(dt.Rows[n]["isEnable"].ToString());
                    }
                    if (dt.Rows[n]["applyDate"] != null && dt.Rows[n]["applyDate"].ToString() != "")
                    {
                        // applyDate and lastDate are kept as text, so a DateTime cell becomes a
                        // string in the current culture's format.
                        model.applyDate = dt.Rows[n]["applyDate"].ToString();
                    }
                    if (dt.Rows[n]["lastDate"] != null && dt.Rows[n]["lastDate"].ToString() != "")
                    {
                        model.lastDate = dt.Rows[n]["lastDate"].ToString();
                    }
                    // Example: a row with id 5, cId 12, isEnable 1 and a null remark yields a
                    // model with those values and remark at its default.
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
            // Passes an empty filter to GetList(string); the data layer decides what rows it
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

        #endregion  BasicMethod
    }
}
