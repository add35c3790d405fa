/*
 * Handles records with file name, path and type fields through a data-layer object of the same
 * name, forwarding add, update, delete, existence check, count and query calls unchanged. There
 * are two paging paths: the page-index GetList overload converts its result into model objects,
 * while GetListByPage hands back the DataSet as the data layer built it. DataTableToList reads the
 * customer name first, then the keys and file fields. It parses the ids and the enable flag as
 * integers and the two date columns as DateTime.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Eldevo.G8.Plms.Model;
namespace Eldevo.G8.Plms.BLL
{
	/// <summary>
	/// v_Contract
	/// </summary>
	public class v_Contract
	{
		/// <summary>
		/// Created once with the object and never reassigned.
		/// </summary>
		private readonly Eldevo.G8.Plms.DAL.v_Contract dal=new Eldevo.G8.Plms.DAL.v_Contract();
		public v_Contract()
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
		public bool Exists(int fId)
		{
			return dal.Exists(fId);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Eldevo.G8.Plms.Model.v_Contract model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Eldevo.G8.Plms.Model.v_Contract model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int fId)
		{
			
			return dal.Delete(fId);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fIdlist )
		{
			// The id list is forwarded as one string, unchanged.
			return dal.DeleteList(fIdlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Eldevo.G8.Plms.Model.v_Contract GetModel(int fId)
		{
			
			// Returns whatever the data layer builds for fId, with nothing added at this layer.
			return dal.GetModel(fId);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
        public List<Eldevo.G8.Plms.Model.v_Contract> GetList(int pageIndex, int pageSize, string strWhere, string orderby)
        {
            // Only Tables[0] of the paged result is converted.
            DataSet ds = dal.GetList(pageIndex, pageSize, strWhere, orderby);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Eldevo.G8.Plms.Model.v_Contract> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Eldevo.G8.Plms.Model.v_Contract> DataTableToList(DataTable dt)
		{
			List<Eldevo.G8.Plms.Model.v_Contract> modelList = new List<Eldevo.G8.Plms.Model.v_Contract>();
			// Zero rows skips the loop and gives an empty list.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Eldevo.G8.Plms.Model.v_Contract model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Eldevo.G8.Plms.Model.v_Contract();
					// cName comes first, but order does not matter, since each column is read and
					// assigned on its own.
					if(dt.Rows[n]["cName"]!=null && dt.Rows[n]["cName"].ToString()!="")
					{
						model.cName=dt.Rows[n]["cName"].ToString();
					}
					if(dt.Rows[n]["fId"]!=null && dt.Rows[n]["fId"].ToString()!="")
					{
						// int.Parse works on the text form: "15" gives 15, while non-integer text
						// throws FormatException and aborts the whole list.
						model.fId=int.Parse(dt.Rows[n]["fId"].ToString());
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
					if(dt.Rows[n]["fType"]!=null && dt.Rows[n]["fType"].ToString()!="")
					{
						model.fType=dt.Rows[n]["fType"].ToString();
					}
					if(dt.Rows[n]["fName"]!=null && dt.Rows[n]["fName"].ToString()!="")
					{
						model.fName=dt.Rows[n]["fName"].ToString();
					}
					if(dt.Rows[n]["fPath"]!=null && dt.Rows[n]["fPath"].ToString()!="")
					{
						model.fPath=dt.Rows[n]["fPath"].ToString();
					}
					if(dt.Rows[n]["fRemark"]!=null && dt.Rows[n]["fRemark"].ToString()!="")
					{
						model.fRemark=dt.Rows[n]["fRemark"].ToString();
					}
					if(dt.Rows[n]["isEnable"]!=null && dt.Rows[n]["isEnable"].ToString()!="")
					{
						model.isEnable=int.Parse(dt.Rows[n]["isEnable"].ToString());
					}
					if(dt.Rows[n]["applyDate"]!=null && dt.Rows[n]["applyDate"].ToString()!="")
					{
						// Convert.ToDateTime on a DBNull cell would throw InvalidCastException;
						// the empty-text test keeps such cells out.
						model.applyDate=Convert.ToDateTime(dt.Rows[n]["applyDate"]);
					}
					if(dt.Rows[n]["updateDate"]!=null && dt.Rows[n]["updateDate"].ToString()!="")
					{
						model.updateDate=Convert.ToDateTime(dt.Rows[n]["updateDate"]);
					}
					// Each row adds one model, even if all its columns were skipped.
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
			// Passes an empty condition string; the result set is what the data layer returns for
			// it.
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
			// Forwards start and end indexes with the condition and ordering text; the result
			// stays a DataSet.
			return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
		}
		#endregion  BasicMethod

	}
	
}
