/*
 * Stores and lists file records linked to customers and loans through one data-layer object.
 * Single-record methods forward by fId. Listing comes in three shapes: a filtered DataSet, a paged
 * typed list, and a DataSet bounded by start and end positions. Both typed-list methods read the
 * first result table and map it with DataTableToList.
 */
using System.Data;
using System.Collections.Generic;
using Eldevo.G8.Plms.Model;
namespace Eldevo.G8.Plms.BLL
{
	/// <summary>
	/// 业务逻辑类bs_Files 的摘要说明。
	/// </summary>
	public class bs_Files
    {
        /// <summary>
        /// Created once for each business object and shared by every method on that instance.
        /// </summary>
        private readonly Eldevo.G8.Plms.DAL.bs_Files dal = new Eldevo.G8.Plms.DAL.bs_Files();
        public bs_Files()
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
        public int Add(Eldevo.G8.Plms.Model.bs_Files model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(Eldevo.G8.Plms.Model.bs_Files model)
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
        public bool DeleteList(string fIdlist)
		{
			return dal.DeleteList(fIdlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public Eldevo.G8.Plms.Model.bs_Files GetModel(int fId)
		{
			
            return dal.GetModel(fId);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		
        public List<Eldevo.G8.Plms.Model.bs_Files> GetList(int pageIndex, int pageSize, string strWhere, string orderby)
        {
            // This overload pages by page index and page size, while GetListByPage takes start and
            // end positions; both leave the arithmetic to the data layer.
            DataSet dsList = dal.GetList(pageIndex, pageSize, strWhere, orderby);
            return DataTableToList(dsList.Tables[0]);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
        public List<Eldevo.G8.Plms.Model.bs_Files> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Eldevo.G8.Plms.Model.bs_Files> DataTableToList(DataTable dt)
		{
			// Always returns a list, which is empty when the table has no rows.
			List<Eldevo.G8.Plms.Model.bs_Files> modelList = new List<Eldevo.G8.Plms.Model.bs_Files>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
                Eldevo.G8.Plms.Model.bs_Files model;
				for (int n = 0; n < rowsCount; n++)
				{
                    model = new Eldevo.G8.Plms.Model.bs_Files();
					// A null or empty column leaves its field at the default. A non-numeric fId,
					// cId or lId makes int.Parse throw, and the whole list is abandoned.
					if(dt.Rows[n]["fId"]!=null && dt.Rows[n]["fId"].ToString()!="")
					{
                        model.fId = int.Parse(dt.Rows[n]["fId"].ToString());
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
					// fPath is copied as stored text; this class neither checks nor opens the file
					// it names.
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
					// applyDate and updateDate stay strings, so their text follows the stored
					// value's ToString under the current culture.
					model.applyDate=dt.Rows[n]["applyDate"].ToString();
					}
					if(dt.Rows[n]["updateDate"]!=null && dt.Rows[n]["updateDate"].ToString()!="")
					{
					model.updateDate=dt.Rows[n]["updateDate"].ToString();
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
