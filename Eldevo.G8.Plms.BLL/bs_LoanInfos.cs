/*
 * Manages loan records by forwarding create, read, update and delete calls to one data-layer
 * object and converting result tables into lists of loan models. The single-record methods return
 * the data layer's values unchanged. The list methods take the first table of a returned DataSet
 * and map each row in DataTableToList. Several date-like columns are kept as text rather than
 * DateTime, so callers that compare or sort by date have to parse them first.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Eldevo.G8.Plms.DAL;
using Eldevo.G8.Plms.Model;

namespace Eldevo.G8.Plms.BLL
{ 
	public class bs_LoanInfos
    {
        /// <summary>
        /// The only data-layer instance this object uses, created once and never replaced.
        /// </summary>
        private readonly Eldevo.G8.Plms.DAL.bs_LoanInfos dal = new Eldevo.G8.Plms.DAL.bs_LoanInfos();
        public bs_LoanInfos()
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
        public int Add(Eldevo.G8.Plms.Model.bs_LoanInfos model)
        {
            // Returns the data layer's integer result for the insert without inspecting it.
            return dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Eldevo.G8.Plms.Model.bs_LoanInfos model)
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
            // The id list arrives as one string and is not split or checked here.
            return dal.DeleteList(lIdlist);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Eldevo.G8.Plms.Model.bs_LoanInfos GetModel(int lId)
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
        public List<Eldevo.G8.Plms.Model.bs_LoanInfos> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only Tables[0] is read; a DataSet without tables throws before mapping starts.
            return DataTableToList(ds.Tables[0]);
        }


        /// <summary>
        /// 从DataTable中获取实体列表
        /// </summary>
        public List<Eldevo.G8.Plms.Model.bs_LoanInfos> DataTableToList(DataTable dt)
        {
            // Created before the row count check, so zero rows still return an empty list.
            List<Eldevo.G8.Plms.Model.bs_LoanInfos> ls = new List<Eldevo.G8.Plms.Model.bs_LoanInfos>();
            int rowsnum = dt.Rows.Count;
            if (rowsnum > 0)
            {
                Eldevo.G8.Plms.Model.bs_LoanInfos model;
                for (int n = 0; n < rowsnum; n++)
                {
                    model = new Eldevo.G8.Plms.Model.bs_LoanInfos();
                    // A null cell reads as DBNull.Value, whose ToString is empty, so it fails this
                    // test and the field keeps its default. Empty text in string columns is
                    // skipped the same way.
                    if (dt.Rows[n]["lId"] != null && dt.Rows[n]["lId"].ToString() != "")
                    {
                        // lId, cId, loanCycle, isEnable and Bkid are parsed from text with int.Parse, so
                        // "30" becomes 30, but non-integer text throws FormatException and no list
                        // is returned.
                        model.lId = int.Parse(dt.Rows[n]["lId"].ToString());
                    }
                    if (dt.Rows[n]["cId"] != null && dt.Rows[n]["cId"].ToString() != "")
                    {
                        model.cId = int.Parse(dt.Rows[n]["cId"].ToString());
                    }
                    if (dt.Rows[n]["cNo"] != null && dt.Rows[n]["cNo"].ToString() != "")
                    {
                        model.cNo = dt.Rows[n]["cNo"].ToString();
                    }
                    if (dt.Rows[n]["lcStatus"] != null && dt.Rows[n]["lcStatus"].ToString() != "")
                    {
                        model.lcStatus = dt.Rows[n]["lcStatus"].ToString();
                    }
                    if (dt.Rows[n]["lMoney"] != null && dt.Rows[n]["lMoney"].ToString() != "")
                    {
                        model.lMoney = Convert.ToDecimal(dt.Rows[n]["lMoney"]);
                    }
                    if (dt.Rows[n]["lUse"] != null && dt.Rows[n]["lUse"].ToString() != "")
                    {
                        model.lUse = dt.Rows[n]["lUse"].ToString();
                    }
                    if (dt.Rows[n]["lType"] != null && dt.Rows[n]["lType"].ToString() != "")
                    {
                        model.lType = dt.Rows[n]["lType"].ToString();
                    }
                    if (dt.Rows[n]["startTime"] != null && dt.Rows[n]["startTime"].ToString() != "")
                    {
                        // startTime is stored as the cell's text. If the cell holds a DateTime,
                        // that text follows the current culture's date format; returnTime,
                        // applyDate and updateDate below work the same way.
                        model.startTime = dt.Rows[n]["startTime"].ToString();
                    }
                    if (dt.Rows[n]["loanCycle"] != null && dt.Rows[n]["loanCycle"].ToString() != "")
                    {
                        model.loanCycle = int.Parse(dt.Rows[n]["loanCycle"].ToString());
                    }
                    if (dt.Rows[n]["returnTime"] != null && dt.Rows[n]["returnTime"].ToString() != "")
                    {
                        model.returnTime = dt.Rows[n]["returnTime"].ToString();
                    }
                    if (dt.Rows[n]["rate"] != null && dt.Rows[n]["rate"].ToString() != "")
                    {
                        // rate, interest, total and lMoney use Convert.ToDecimal on the cell
                        // object, so a decimal cell keeps its exact value; 0.015 stays 0.015.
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
                    if (dt.Rows[n]["returnType"] != null && dt.Rows[n]["returnType"].ToString() != "")
                    {
                        model.returnType = dt.Rows[n]["returnType"].ToString();
                    }
                    if (dt.Rows[n]["havePledge"] != null && dt.Rows[n]["havePledge"].ToString() != "")
                    {
                        model.havePledge = dt.Rows[n]["havePledge"].ToString();
                    }
                    if (dt.Rows[n]["pledgeInfo"] != null && dt.Rows[n]["pledgeInfo"].ToString() != "")
                    {
                        model.pledgeInfo = dt.Rows[n]["pledgeInfo"].ToString();
                    }
                    if (dt.Rows[n]["haveDeal"] != null && dt.Rows[n]["haveDeal"].ToString() != "")
                    {
                        model.haveDeal = dt.Rows[n]["haveDeal"].ToString();
                    }
                    if (dt.Rows[n]["lRemark"] != null && dt.Rows[n]["lRemark"].ToString() != "")
                    {
                        model.lRemark = dt.Rows[n]["lRemark"].ToString();
                    }
                    if (dt.Rows[n]["isEnable"] != null && dt.Rows[n]["isEnable"].ToString() != "")
                    {
                        // isEnable is read as an integer through int.Parse, while the columns
                        // havePledge and haveDeal are kept as strings.
                        model.isEnable = int.Parse(dt.Rows[n]["isEnable"].ToString());
                    }
                    if (dt.Rows[n]["applyDate"] != null && dt.Rows[n]["applyDate"].ToString() != "")
                    {
                        model.applyDate = dt.Rows[n]["applyDate"].ToString();
                    }
                    if (dt.Rows[n]["updateDate"] != null && dt.Rows[n]["updateDate"].ToString() != "")
                    {
                        model.updateDate = dt.Rows[n]["updateDate"].ToString();
                    }
                    if (dt.Rows[n]["Bkid"] != null && dt.Rows[n]["Bkid"].ToString() != "")
                    {
                        model.Bkid = int.Parse(dt.Rows[n]["Bkid"].ToString());
                    }
                    if (dt.Rows[n]["Bkname"] != null && dt.Rows[n]["Bkname"].ToString() != "")
                    {
                        model.Bkname = dt.Rows[n]["Bkname"].ToString();
                    }
                    // Example: a row with lId 21, lMoney 10000, a date in startTime and a null
                    // pledgeInfo gives a model with lId 21, lMoney 10000, startTime as date text
                    // and pledgeInfo at its default.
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
            // Passes an empty filter to GetList(string); the rows that selects depend on the data
            // layer.
            return GetList("");
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            // Returns the data layer's count for filter text of the same kind used by
            // GetList(string) and GetModelList.
            return dal.GetRecordCount(strWhere);
        }
        #endregion  BasicMethod
    }
}
