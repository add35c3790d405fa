/*
 * Handles guarantor records, each holding a cId alongside its own aId, through a data-layer object
 * of the same name. Every add, update, delete, existence check, count, query and page request is
 * forwarded unchanged, and the class keeps no state besides that object. DataTableToList turns the
 * first table of a query into model objects. It parses aId, cId and the enable flag as integers
 * and copies the text fields, including both dates, as strings. GetModelList chains GetList and
 * that conversion.
 */
using System.Data;
using System.Collections.Generic;
using Eldevo.G8.Plms.Model;
namespace Eldevo.G8.Plms.BLL
{
	/// <summary>
	/// bs_Guarantee
	/// </summary>
	public class bs_Guarantee
	{
		/// <summary>
		/// Readonly, so one data-layer object serves the business object for its whole life.
		/// </summary>
		private readonly Eldevo.G8.Plms.DAL.bs_Guarantee dal=new Eldevo.G8.Plms.DAL.bs_Guarantee();
		public bs_Guarantee()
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
		public bool Exists(int aId)
		{
			// Returns the data layer's answer for aId unchanged.
			return dal.Exists(aId);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Eldevo.G8.Plms.Model.bs_Guarantee model)
		{
			// The model is passed on as given and the data layer's int is returned.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Eldevo.G8.Plms.Model.bs_Guarantee model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int aId)
		{
			
			return dal.Delete(aId);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string aIdlist )
		{
			return dal.DeleteList(aIdlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Eldevo.G8.Plms.Model.bs_Guarantee GetModel(int aId)
		{
			
			return dal.GetModel(aId);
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
		public List<Eldevo.G8.Plms.Model.bs_Guarantee> GetModelList(string strWhere)
		{
			// Only the first table of the result is converted.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Eldevo.G8.Plms.Model.bs_Guarantee> DataTableToList(DataTable dt)
		{
			List<Eldevo.G8.Plms.Model.bs_Guarantee> modelList = new List<Eldevo.G8.Plms.Model.bs_Guarantee>();
			// An empty table returns an empty list rather than null.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Eldevo.G8.Plms.Model.bs_Guarantee model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Eldevo.G8.Plms.Model.bs_Guarantee();
					// Skips null and DBNull cells, since DBNull gives empty text, and leaves the
					// property at the new model's value; a table without this column makes the
					// indexer throw ArgumentException.
					if(dt.Rows[n]["aId"]!=null && dt.Rows[n]["aId"].ToString()!="")
					{
						// "3" parses to 3; any non-integer text throws FormatException and ends
						// the conversion for the whole table.
						model.aId=int.Parse(dt.Rows[n]["aId"].ToString());
					}
					if(dt.Rows[n]["cId"]!=null && dt.Rows[n]["cId"].ToString()!="")
					{
						model.cId=int.Parse(dt.Rows[n]["cId"].ToString());
					}
					if(dt.Rows[n]["aName"]!=null && dt.Rows[n]["aName"].ToString()!="")
					{
						model.aName=dt.Rows[n]["aName"].ToString();
					}
					if(dt.Rows[n]["sex"]!=null && dt.Rows[n]["sex"].ToString()!="")
					{
						model.sex=dt.Rows[n]["sex"].ToString();
					}
					if(dt.Rows[n]["aRelation"]!=null && dt.Rows[n]["aRelation"].ToString()!="")
					{
						model.aRelation=dt.Rows[n]["aRelation"].ToString();
					}
					if(dt.Rows[n]["idCard"]!=null && dt.Rows[n]["idCard"].ToString()!="")
					{
						model.idCard=dt.Rows[n]["idCard"].ToString();
					}
					if(dt.Rows[n]["tel"]!=null && dt.Rows[n]["tel"].ToString()!="")
					{
						model.tel=dt.Rows[n]["tel"].ToString();
					}
					if(dt.Rows[n]["phone"]!=null && dt.Rows[n]["phone"].ToString()!="")
					{
						model.phone=dt.Rows[n]["phone"].ToString();
					}
					if(dt.Rows[n]["homeAddress"]!=null && dt.Rows[n]["homeAddress"].ToString()!="")
					{
						model.homeAddress=dt.Rows[n]["homeAddress"].ToString();
					}
					if(dt.Rows[n]["vocation"]!=null && dt.Rows[n]["vocation"].ToString()!="")
					{
						model.vocation=dt.Rows[n]["vocation"].ToString();
					}
					if(dt.Rows[n]["position"]!=null && dt.Rows[n]["position"].ToString()!="")
					{
						model.position=dt.Rows[n]["position"].ToString();
					}
					if(dt.Rows[n]["workUnit"]!=null && dt.Rows[n]["workUnit"].ToString()!="")
					{
						model.workUnit=dt.Rows[n]["workUnit"].ToString();
					}
					if(dt.Rows[n]["unitAddress"]!=null && dt.Rows[n]["unitAddress"].ToString()!="")
					{
						model.unitAddress=dt.Rows[n]["unitAddress"].ToString();
					}
					if(dt.Rows[n]["unitTel"]!=null && dt.Rows[n]["unitTel"].ToString()!="")
					{
						model.unitTel=dt.Rows[n]["unitTel"].ToString();
					}
					if(dt.Rows[n]["aRemark"]!=null && dt.Rows[n]["aRemark"].ToString()!="")
					{
						model.aRemark=dt.Rows[n]["aRemark"].ToString();
					}
					if(dt.Rows[n]["isEnable"]!=null && dt.Rows[n]["isEnable"].ToString()!="")
					{
						model.isEnable=int.Parse(dt.Rows[n]["isEnable"].ToString());
					}
					if(dt.Rows[n]["applyDate"]!=null && dt.Rows[n]["applyDate"].ToString()!="")
					{
						// Dates are copied as ToString text, so the stored form depends on the
						// cell type and the current culture.
						model.applyDate=dt.Rows[n]["applyDate"].ToString();
					}
					if(dt.Rows[n]["updateDate"]!=null && dt.Rows[n]["updateDate"].ToString()!="")
					{
						model.updateDate=dt.Rows[n]["updateDate"].ToString();
					}
					// Appended once per row, in table order.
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
			// Passes an empty condition string to GetList.
			return GetList("");
		}

		/// <summary>
		/// 获得记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			// The count for the condition comes straight from the data layer.
			return dal.GetRecordCount(strWhere);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			// Start and end indexes, condition and ordering are forwarded; the DataSet is returned
			// without conversion to models.
			return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
		}
		#endregion  BasicMethod

	}
	
}
