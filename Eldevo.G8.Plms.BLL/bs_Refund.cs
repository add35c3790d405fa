/*
 * Gives callers repayment records through a data-layer object of the same name, forwarding each
 * add, update, delete, existence check, count and query call unchanged. DataTableToList turns the
 * first table of a query result into model objects. It parses the integer keys and the enable flag
 * from text, converts the two money columns with Convert.ToDecimal, and keeps the dates as
 * strings. GetModelList is GetList followed by that conversion.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Eldevo.G8.Plms.Model;
namespace Eldevo.G8.Plms.BLL
{
    /// <summary>
    /// bs_Refund
    /// </summary>
    public class bs_Refund
    {
        /// <summary>
        /// Readonly and created with the object; it is the only state the class holds.
        /// </summary>
        private readonly Eldevo.G8.Plms.DAL.bs_Refund dal = new Eldevo.G8.Plms.DAL.bs_Refund();
        public bs_Refund()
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
        public bool Exists(int rId)
        {
            return dal.Exists(rId);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Eldevo.G8.Plms.Model.bs_Refund model)
        {
            // The model is handed on as given and the data layer's int result is returned.
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Eldevo.G8.Plms.Model.bs_Refund model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int rId)
        {

            return dal.Delete(rId);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string rIdlist)
        {
            // The whole id list goes as a single string, so building and splitting it is left to
            // the caller and the data layer.
            return dal.DeleteList(rIdlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Eldevo.G8.Plms.Model.bs_Refund GetModel(int rId)
        {

            return dal.GetModel(rId);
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
        public List<Eldevo.G8.Plms.Model.bs_Refund> GetModelList(string strWhere)
        {
            // Reads Tables[0] only; a result set with more tables loses the rest here.
            DataSet ds = dal.GetList(strWhere);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Eldevo.G8.Plms.Model.bs_Refund> DataTableToList(DataTable dt)
        {
            List<Eldevo.G8.Plms.Model.bs_Refund> modelList = new List<Eldevo.G8.Plms.Model.bs_Refund>();
            // Row count is read once; with zero rows the loop is skipped and an empty list is
            // returned.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Eldevo.G8.Plms.Model.bs_Refund model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Eldevo.G8.Plms.Model.bs_Refund();
                    // Every column is read by name, so a table lacking any of these columns makes
                    // the DataRow indexer throw ArgumentException before the list is built.
                    if (dt.Rows[n]["rId"] != null && dt.Rows[n]["rId"].ToString() != "")
                    {
                        // int.Parse takes the text form: "7" gives 7, while text such as "7.5"
                        // throws FormatException.
                        model.rId = int.Parse(dt.Rows[n]["rId"].ToString());
                    }
                    if (dt.Rows[n]["cId"] != null && dt.Rows[n]["cId"].ToString() != "")
                    {
                        model.cId = int.Parse(dt.Rows[n]["cId"].ToString());
                    }
                    if (dt.Rows[n]["lId"] != null && dt.Rows[n]["lId"].ToString() != "")
                    {
                        model.lId = int.Parse(dt.Rows[n]["lId"].ToString());
                    }
                    if (dt.Rows[n]["cNo"] != null && dt.Rows[n]["cNo"].ToString() != "")
                    {
                        model.cNo = dt.Rows[n]["cNo"].ToString();
                    }
                    if (dt.Rows[n]["rType"] != null && dt.Rows[n]["rType"].ToString() != "")
                    {
                        model.rType = dt.Rows[n]["rType"].ToString();
                    }
                    if (dt.Rows[n]["rDate"] != null && dt.Rows[n]["rDate"].ToString() != "")
                    {
                        model.rDate = dt.Rows[n]["rDate"].ToString();
                    }
                    if (dt.Rows[n]["rMoney"] != null && dt.Rows[n]["rMoney"].ToString() != "")
                    {
                        // Convert.ToDecimal works on the cell object itself, so a stored decimal
                        // such as 1500.50 arrives unchanged without a round trip through text.
                        model.rMoney = Convert.ToDecimal(dt.Rows[n]["rMoney"]);
                    }
                    if (dt.Rows[n]["htMoney"] != null && dt.Rows[n]["htMoney"].ToString() != "")
                    {
                        // Convert.ToDecimal throws InvalidCastException on DBNull; the empty-text
                        // test above keeps such cells away from it.
                        model.htMoney = Convert.ToDecimal(dt.Rows[n]["htMoney"]);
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
                        // Dates stay as ToString text, so their format depends on the cell type
                        // and the current culture.
                        model.applyDate = dt.Rows[n]["applyDate"].ToString();
                    }
                    if (dt.Rows[n]["lastDate"] != null && dt.Rows[n]["lastDate"].ToString() != "")
                    {
                        model.lastDate = dt.Rows[n]["lastDate"].ToString();
                    }
                    // Added even when every column was empty, so the list has one model per row.
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Calls GetList with an empty condition string; the data layer decides what that
            // returns.
            return GetList("");
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            // The count for the condition text comes straight from the data layer.
            return dal.GetRecordCount(strWhere);
        }

        #endregion  BasicMethod

    }

}
