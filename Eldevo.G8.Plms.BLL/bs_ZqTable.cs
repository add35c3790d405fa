/*
 * Reads and writes records keyed by zqid through one data-layer object and maps filtered results
 * into typed lists. Every method except DataTableToList forwards its arguments unchanged. The
 * mapped columns match v_ZqTable's except that cName is absent. Here startTime and returnTime stay
 * text instead of being parsed as dates.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Eldevo.G8.Plms.Model;
namespace Eldevo.G8.Plms.BLL
{
	/// <summary>
	/// 业务逻辑类bs_ZqTable 的摘要说明。
	/// </summary>
	public class bs_ZqTable
    {
        /// <summary>
        /// Created once for each business object and shared by every method on that instance.
        /// </summary>
        private readonly Eldevo.G8.Plms.DAL.bs_ZqTable dal = new Eldevo.G8.Plms.DAL.bs_ZqTable();
        public bs_ZqTable()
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
        public int Add(Eldevo.G8.Plms.Model.bs_ZqTable model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(Eldevo.G8.Plms.Model.bs_ZqTable model)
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
        public Eldevo.G8.Plms.Model.bs_ZqTable GetModel(int zqid)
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
        public List<Eldevo.G8.Plms.Model.bs_ZqTable> GetModelList(string strWhere)
		{
			// Only the first table of the returned DataSet is read; any further tables are
			// ignored.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Eldevo.G8.Plms.Model.bs_ZqTable> DataTableToList(DataTable dt)
		{
			// Always returns a list, which is empty when the table has no rows.
			List<Eldevo.G8.Plms.Model.bs_ZqTable> modelList = new List<Eldevo.G8.Plms.Model.bs_ZqTable>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Eldevo.G8.Plms.Model.bs_ZqTable model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Eldevo.G8.Plms.Model.bs_ZqTable();
					// DBNull gives an empty string from ToString, so such columns are skipped and
					// their fields keep the model defaults.
					if(dt.Rows[n]["zqid"]!=null && dt.Rows[n]["zqid"].ToString()!="")
					{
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
					// The stored value is kept in its text form, so no date parsing can fail here,
					// but callers get culture-dependent formatting.
					model.startTime=dt.Rows[n]["startTime"].ToString();
					}
					if(dt.Rows[n]["zqMoney"]!=null && dt.Rows[n]["zqMoney"].ToString()!="")
					{
						// zqMoney, rate and total use Convert.ToDecimal on the raw value, avoiding
						// a string round trip.
						model.zqMoney=Convert.ToDecimal(dt.Rows[n]["zqMoney"]);
					}
					if(dt.Rows[n]["zqCycle"]!=null && dt.Rows[n]["zqCycle"].ToString()!="")
					{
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
					model.returnTime=dt.Rows[n]["returnTime"].ToString();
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
			// Start and end positions are forwarded unchanged; the data layer decides their base
			// and whether they are inclusive.
			return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
		}

		#endregion  BasicMethod
	}
}
