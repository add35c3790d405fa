/*
 * Gives callers customer records by forwarding every add, update, delete, existence check, count
 * and query call unchanged to one data-layer object of the same name. That object, held in a
 * field, is the only state the class keeps, so the methods can be called in any order. Queries
 * come back as a DataSet. GetModelList runs GetList and passes the first table of the result to
 * DataTableToList, which builds one model object per row by copying one column into each property.
 */
using System.Data;
using System.Collections.Generic;
using Eldevo.G8.Plms.Model;
namespace Eldevo.G8.Plms.BLL
{
	/// <summary>
	/// bs_Customs
	/// </summary>
	public class bs_Customs
	{
		/// <summary>
		/// Created once with the business object and never reassigned, so every call on one
		/// instance goes through the same data-layer object.
		/// </summary>
		private readonly Eldevo.G8.Plms.DAL.bs_Customs dal=new Eldevo.G8.Plms.DAL.bs_Customs();
		public bs_Customs()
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
		public bool Exists(int cId)
		{
			return dal.Exists(cId);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Eldevo.G8.Plms.Model.bs_Customs model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Eldevo.G8.Plms.Model.bs_Customs model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(int id)
		{
			
			// Only the key is passed on; what this overload changes is decided wholly by the data
			// layer.
			return dal.Update(id);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(int cId,string level)
		{
			
			// The key and the level text are forwarded as given, with no checks on either at this
			// layer.
			return dal.Update(cId,level);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int cId)
		{
			
			return dal.Delete(cId);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string cIdlist )
		{
			// The id list travels as one string, so its format is whatever the data layer expects.
			return dal.DeleteList(cIdlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Eldevo.G8.Plms.Model.bs_Customs GetModel(int cId)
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
		public List<Eldevo.G8.Plms.Model.bs_Customs> GetModelList(string strWhere)
		{
			// Only Tables[0] is converted; any further tables in the set are dropped here.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Eldevo.G8.Plms.Model.bs_Customs> DataTableToList(DataTable dt)
		{
			// With an empty table this list is returned as is, so callers get an empty list rather
			// than null.
			List<Eldevo.G8.Plms.Model.bs_Customs> modelList = new List<Eldevo.G8.Plms.Model.bs_Customs>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Eldevo.G8.Plms.Model.bs_Customs model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Eldevo.G8.Plms.Model.bs_Customs();
					// A DBNull cell gives empty text from ToString, so this test skips database
					// nulls and leaves the property at the value a new model starts with.
					if(dt.Rows[n]["cId"]!=null && dt.Rows[n]["cId"].ToString()!="")
					{
						// int.Parse works on the text form: "12" gives 12, while "12.0" throws
						// FormatException and ends the conversion of the whole table.
						model.cId=int.Parse(dt.Rows[n]["cId"].ToString());
					}
					if(dt.Rows[n]["cType"]!=null && dt.Rows[n]["cType"].ToString()!="")
					{
						model.cType=dt.Rows[n]["cType"].ToString();
					}
					if(dt.Rows[n]["cName"]!=null && dt.Rows[n]["cName"].ToString()!="")
					{
						model.cName=dt.Rows[n]["cName"].ToString();
					}
					if(dt.Rows[n]["cStatus"]!=null && dt.Rows[n]["cStatus"].ToString()!="")
					{
						model.cStatus=dt.Rows[n]["cStatus"].ToString();
					}
					if(dt.Rows[n]["photoPath"]!=null && dt.Rows[n]["photoPath"].ToString()!="")
					{
						model.photoPath=dt.Rows[n]["photoPath"].ToString();
					}
					if(dt.Rows[n]["sex"]!=null && dt.Rows[n]["sex"].ToString()!="")
					{
						model.sex=dt.Rows[n]["sex"].ToString();
					}
					if(dt.Rows[n]["age"]!=null && dt.Rows[n]["age"].ToString()!="")
					{
						model.age=int.Parse(dt.Rows[n]["age"].ToString());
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
					if(dt.Rows[n]["cRemark"]!=null && dt.Rows[n]["cRemark"].ToString()!="")
					{
						model.cRemark=dt.Rows[n]["cRemark"].ToString();
					}
					if(dt.Rows[n]["isEnable"]!=null && dt.Rows[n]["isEnable"].ToString()!="")
					{
						model.isEnable=int.Parse(dt.Rows[n]["isEnable"].ToString());
					}
					if(dt.Rows[n]["applyDate"]!=null && dt.Rows[n]["applyDate"].ToString()!="")
					{
						// Dates are copied as ToString text, so their format depends on the cell
						// type and, for a DateTime cell, on the current culture.
						model.applyDate=dt.Rows[n]["applyDate"].ToString();
					}
					if(dt.Rows[n]["updateDate"]!=null && dt.Rows[n]["updateDate"].ToString()!="")
					{
						model.updateDate=dt.Rows[n]["updateDate"].ToString();
					}
					// Each row adds exactly one model, in table order, even when every column was
					// skipped.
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
			// Passes an empty condition string; the rows returned are whatever the data layer
			// gives for it.
			return GetList("");
		}

		/// <summary>
		/// 获得记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			// The condition text is forwarded unchanged and the count comes straight from the data
			// layer.
			return dal.GetRecordCount(strWhere);
		}

		#endregion  BasicMethod

	}
	
}
