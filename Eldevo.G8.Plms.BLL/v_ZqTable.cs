/*
 * Reads and writes records keyed by zqid through one data-layer object and maps result tables to
 * typed model lists. Every method except the list mapping forwards its arguments unchanged. Typed
 * lists come from GetModelList, which takes the first table of the filtered result and hands it to
 * DataTableToList. Unlike the bs_ZqTable mapping, this one parses startTime and returnTime into
 * dates instead of keeping them as text, and it also reads cName.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Eldevo.G8.Plms.Model;
namespace Eldevo.G8.Plms.BLL
{
	/// <summary>
	/// 业务逻辑类v_ZqTable 的摘要说明。
	/// </summary>
	public class v_ZqTable
    {
        /// <summary>
        /// Created once for each business object and shared by every method on that instance.
        /// </summary>
        private readonly Eldevo.G8.Plms.DAL.v_ZqTable dal = new Eldevo.G8.Plms.DAL.v_ZqTable();
        public v_ZqTable()
		{}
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
		public bool Exists(int zqid)
		{
			return dal.Exists(zqid);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Eldevo.G8.Plms.Model.v_ZqTable model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Eldevo.G8.Plms.Model.v_ZqTable model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int zqid)
		{
			
			return dal.Delete(zqid);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string zqidlist )
		{
			return dal.DeleteList(zqidlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Eldevo.G8.Plms.Model.v_ZqTable GetModel(int zqid)
		{
			
			return dal.GetModel(zqid);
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
		public List<Eldevo.G8.Plms.Model.v_ZqTable> GetModelList(string strWhere)
		{
			// Only the first table of the returned DataSet is read; any further tables are
			// ignored.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Eldevo.G8.Plms.Model.v_ZqTable> DataTableToList(DataTable dt)
		{
			// Always returns a list, which is empty when the table has no rows.
			List<Eldevo.G8.Plms.Model.v_ZqTable> modelList = new List<Eldevo.G8.Plms.Model.v_ZqTable>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Eldevo.G8.Plms.Model.v_ZqTable model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Eldevo.G8.Plms.Model.v_ZqTable();
					// Each column is copied only when it is non-null and its text is non-empty.
					// DBNull gives an empty string, so those fields keep the model defaults.
					if(dt.Rows[n]["cName"]!=null && dt.Rows[n]["cName"].ToString()!="")
					{
					model.cName=dt.Rows[n]["cName"].ToString();
					}
					if(dt.Rows[n]["zqid"]!=null && dt.Rows[n]["zqid"].ToString()!="")
					{
						// int.Parse throws FormatException when the column holds text that is not
						// a whole number, and that stops the whole conversion.
						model.zqid=int.Parse(dt.Rows[n]["zqid"].ToString());
					}
					if(dt.Rows[n]["cId"]!=null && dt.Rows[n]["cId"].ToString()!="")
					{
						model.cId=int.Parse(dt.Rows[n]["cId"].ToString());
					}
					if(dt.Rows[n]["lId"]!=null && dt.Rows[n]["lId"].ToString()!="")
					{
						model.lId=int.Parse(dt.Rows[n]["lId"].ToString());
					}
					if(dt.Rows[n]["cNo"]!=null && dt.Rows[n]["cNo"].ToString()!="")
					{
					model.cNo=dt.Rows[n]["cNo"].ToString();
					}
					if(dt.Rows[n]["zqType"]!=null && dt.Rows[n]["zqType"].ToString()!="")
					{
					model.zqType=dt.Rows[n]["zqType"].ToString();
					}
					if(dt.Rows[n]["startTime"]!=null && dt.Rows[n]["startTime"].ToString()!="")
					{
						// Convert.ToDateTime keeps a stored date value as it is; a text value is
						// parsed using the current culture.
						model.startTime=Convert.ToDateTime(dt.Rows[n]["startTime"]);
					}
					if(dt.Rows[n]["zqMoney"]!=null && dt.Rows[n]["zqMoney"].ToString()!="")
					{
						model.zqMoney=Convert.ToDecimal(dt.Rows[n]["zqMoney"]);
					}
					if(dt.Rows[n]["zqCycle"]!=null && dt.Rows[n]["zqCycle"].ToString()!="")
					{
						// zqCycle is parsed as an integer while zqCycleType stays text; this
						// mapping does not combine them.
						model.zqCycle=int.Parse(dt.Rows[n]["zqCycle"].ToString());
					}
					if(dt.Rows[n]["zqCycleType"]!=null && dt.Rows[n]["zqCycleType"].ToString()!="")
					{
					model.zqCycleType=dt.Rows[n]["zqCycleType"].ToString();
					}
					if(dt.Rows[n]["rate"]!=null && dt.Rows[n]["rate"].ToString()!="")
					{
						model.rate=Convert.ToDecimal(dt.Rows[n]["rate"]);
					}
					if(dt.Rows[n]["returnTime"]!=null && dt.Rows[n]["returnTime"].ToString()!="")
					{
						model.returnTime=Convert.ToDateTime(dt.Rows[n]["returnTime"]);
					}
					if(dt.Rows[n]["total"]!=null && dt.Rows[n]["total"].ToString()!="")
					{
						model.total=Convert.ToDecimal(dt.Rows[n]["total"]);
					}
					if(dt.Rows[n]["remark"]!=null && dt.Rows[n]["remark"].ToString()!="")
					{
					model.remark=dt.Rows[n]["remark"].ToString();
					}
					if(dt.Rows[n]["isEnable"]!=null && dt.Rows[n]["isEnable"].ToString()!="")
					{
						// isEnable is mapped as an int, not a bool, so callers compare it against
						// numbers.
						model.isEnable=int.Parse(dt.Rows[n]["isEnable"].ToString());
					}
					if(dt.Rows[n]["applyDate"]!=null && dt.Rows[n]["applyDate"].ToString()!="")
					{
					// applyDate and lastDate stay as text, so their format is whatever ToString
					// gives for the stored value under the current culture.
					model.applyDate=dt.Rows[n]["applyDate"].ToString();
					}
					if(dt.Rows[n]["lastDate"]!=null && dt.Rows[n]["lastDate"].ToString()!="")
					{
					model.lastDate=dt.Rows[n]["lastDate"].ToString();
					}
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得全部数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Reuses GetList with an empty filter string; the data layer decides which rows that
			// selects.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
