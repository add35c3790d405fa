/*
 * Gives read-only access to per-customer summary records through one data-layer object: a single
 * record by cId, filtered or paged results, and a record count. The class has no add, update or
 * delete methods. Both typed list methods, the filtered one and the paged one, pass the first
 * result table through DataTableToList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Eldevo.G8.Plms.Model;
namespace Eldevo.G8.Plms.BLL
{
	/// <summary>
	/// 业务逻辑类v_HistoryCustoms 的摘要说明。
	/// </summary>
	public class v_HistoryCustoms
    {
        /// <summary>
        /// Created once for each business object and shared by every method on that instance.
        /// </summary>
        private readonly Eldevo.G8.Plms.DAL.v_HistoryCustoms dal = new Eldevo.G8.Plms.DAL.v_HistoryCustoms();
        public v_HistoryCustoms()
		{}
		#region  BasicMethod


        public Eldevo.G8.Plms.Model.v_HistoryCustoms GetModel(int cId)
        {

            return dal.GetModel(cId);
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
		public List<Eldevo.G8.Plms.Model.v_HistoryCustoms> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// This paged overload returns typed records directly instead of a DataSet. The data layer
        /// sets the page numbering and how pageSize is applied.
        /// </summary>
        public List<Eldevo.G8.Plms.Model.v_HistoryCustoms> GetList(int pageIndex, int pageSize, string strWhere,string orderby)
        {
            DataSet ds = dal.GetList(pageIndex,pageSize,strWhere,orderby);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Eldevo.G8.Plms.Model.v_HistoryCustoms> DataTableToList(DataTable dt)
		{
			// Always returns a list, which is empty when the table has no rows.
			List<Eldevo.G8.Plms.Model.v_HistoryCustoms> modelList = new List<Eldevo.G8.Plms.Model.v_HistoryCustoms>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Eldevo.G8.Plms.Model.v_HistoryCustoms model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Eldevo.G8.Plms.Model.v_HistoryCustoms();
					// A column that is null or gives empty text leaves its field at the model
					// default. For example, an empty allMoney leaves allMoney unset while the
					// other fields are still filled.
					if(dt.Rows[n]["cId"]!=null && dt.Rows[n]["cId"].ToString()!="")
					{
						model.cId=int.Parse(dt.Rows[n]["cId"].ToString());
					}
					if(dt.Rows[n]["cName"]!=null && dt.Rows[n]["cName"].ToString()!="")
					{
					model.cName=dt.Rows[n]["cName"].ToString();
					}
					if(dt.Rows[n]["phone"]!=null && dt.Rows[n]["phone"].ToString()!="")
					{
					model.phone=dt.Rows[n]["phone"].ToString();
					}
					if(dt.Rows[n]["cLevel"]!=null && dt.Rows[n]["cLevel"].ToString()!="")
					{
					model.cLevel=dt.Rows[n]["cLevel"].ToString();
					}
					if(dt.Rows[n]["allCount"]!=null && dt.Rows[n]["allCount"].ToString()!="")
					{
						// Convert.ToInt32 on the raw value accepts wider numeric types but throws
						// OverflowException outside Int32 range.
						model.allCount=Convert.ToInt32(dt.Rows[n]["allCount"]);
					}
					if(dt.Rows[n]["allMoney"]!=null && dt.Rows[n]["allMoney"].ToString()!="")
					{
						model.allMoney=Convert.ToDecimal(dt.Rows[n]["allMoney"]);
					}
					if(dt.Rows[n]["allTotal"]!=null && dt.Rows[n]["allTotal"].ToString()!="")
					{
						model.allTotal=Convert.ToDecimal(dt.Rows[n]["allTotal"]);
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

		#endregion  BasicMethod
	}
}
