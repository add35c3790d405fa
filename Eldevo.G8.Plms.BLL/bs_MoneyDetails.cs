/*
 * Records money movements linked to a bank account by baId and to a loan by lId, forwarding every
 * operation to one data-layer object. Add reports only success or failure as a bool, while the
 * bank detail and file classes return an int from Add. Typed lists come from the first table of a
 * filtered query, mapped by DataTableToList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Eldevo.G8.Plms.Model;
namespace Eldevo.G8.Plms.BLL
{
	/// <summary>
	/// 业务逻辑类bs_MoneyDetails 的摘要说明。
	/// </summary>
	public class bs_MoneyDetails
    {
        /// <summary>
        /// Created once for each business object and shared by every method on that instance.
        /// </summary>
        private readonly Eldevo.G8.Plms.DAL.bs_MoneyDetails dal = new Eldevo.G8.Plms.DAL.bs_MoneyDetails();
        public bs_MoneyDetails()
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
		public bool Exists(int mdId)
		{
			return dal.Exists(mdId);
		}

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
		public bool Add(Eldevo.G8.Plms.Model.bs_MoneyDetails model)
		{
			// Gives back only success or failure; no id is returned to the caller.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Eldevo.G8.Plms.Model.bs_MoneyDetails model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int mdId)
		{
			
			return dal.Delete(mdId);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string mdIdlist )
		{
			return dal.DeleteList(mdIdlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Eldevo.G8.Plms.Model.bs_MoneyDetails GetModel(int mdId)
		{
			
			return dal.GetModel(mdId);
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
		public List<Eldevo.G8.Plms.Model.bs_MoneyDetails> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Eldevo.G8.Plms.Model.bs_MoneyDetails> DataTableToList(DataTable dt)
		{
			// Always returns a list, which is empty when the table has no rows.
			List<Eldevo.G8.Plms.Model.bs_MoneyDetails> modelList = new List<Eldevo.G8.Plms.Model.bs_MoneyDetails>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Eldevo.G8.Plms.Model.bs_MoneyDetails model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Eldevo.G8.Plms.Model.bs_MoneyDetails();
					// Null or empty columns are skipped, leaving the model defaults. Non-numeric
					// mdId, baId or lId text makes int.Parse throw.
					if(dt.Rows[n]["mdId"]!=null && dt.Rows[n]["mdId"].ToString()!="")
					{
						model.mdId=int.Parse(dt.Rows[n]["mdId"].ToString());
					}
					if(dt.Rows[n]["mdType"]!=null && dt.Rows[n]["mdType"].ToString()!="")
					{
					model.mdType=dt.Rows[n]["mdType"].ToString();
					}
					if(dt.Rows[n]["mdMoney"]!=null && dt.Rows[n]["mdMoney"].ToString()!="")
					{
						// The amount is copied as stored. mdType is separate text, and nothing
						// here adjusts the amount according to it.
						model.mdMoney=Convert.ToDecimal(dt.Rows[n]["mdMoney"]);
					}
					if(dt.Rows[n]["baId"]!=null && dt.Rows[n]["baId"].ToString()!="")
					{
						model.baId=int.Parse(dt.Rows[n]["baId"].ToString());
					}
					if(dt.Rows[n]["lId"]!=null && dt.Rows[n]["lId"].ToString()!="")
					{
						model.lId=int.Parse(dt.Rows[n]["lId"].ToString());
					}
					if(dt.Rows[n]["applyDate"]!=null && dt.Rows[n]["applyDate"].ToString()!="")
					{
					// applyDate stays a string, formatted by ToString under the current culture.
					model.applyDate=dt.Rows[n]["applyDate"].ToString();
					}
					if(dt.Rows[n]["remark"]!=null && dt.Rows[n]["remark"].ToString()!="")
					{
					model.remark=dt.Rows[n]["remark"].ToString();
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
