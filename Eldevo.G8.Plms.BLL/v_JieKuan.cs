/*
 * Reads view rows that carry loan fields together with customer fields such as name, sex, age and
 * phone, through a data-layer object of the same name. Unlike the record classes beside it, this
 * class has no add, update or delete, only lookup, lists, counts and two paging paths. The
 * page-index overload of GetList returns model objects, while GetListByPage returns a raw DataSet
 * bounded by start and end indexes. The date columns go through Convert.ToDateTime and the
 * amounts, rate and days through Convert.ToDecimal, so those properties get typed values rather
 * than text.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Eldevo.G8.Plms.Model;
namespace Eldevo.G8.Plms.BLL
{
	/// <summary>
	/// v_JieKuan
	/// </summary>
	public class v_JieKuan
	{
		/// <summary>
		/// A single data-layer instance is shared by every method; the class holds no other state.
		/// </summary>
		private readonly Eldevo.G8.Plms.DAL.v_JieKuan dal=new Eldevo.G8.Plms.DAL.v_JieKuan();
		public v_JieKuan()
		{}
		#region  BasicMethod


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Eldevo.G8.Plms.Model.v_JieKuan GetModel(int lId)
		{
			
			// The data layer's result for lId is returned unchanged; no lookup logic sits here.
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
        /// Forwards page index, page size, condition and ordering text, then converts the first
        /// table, so the list holds exactly the rows the data layer put on that page.
        /// </summary>
        public List<Eldevo.G8.Plms.Model.v_JieKuan> GetList(int pageIndex, int pageSize, string strWhere, string orderby)
        {
            DataSet ds = dal.GetList(pageIndex, pageSize, strWhere, orderby);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Eldevo.G8.Plms.Model.v_JieKuan> GetModelList(string strWhere)
		{
			// Same conversion as the paged overload, but over the unpaged result for the
			// condition.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Eldevo.G8.Plms.Model.v_JieKuan> DataTableToList(DataTable dt)
		{
			List<Eldevo.G8.Plms.Model.v_JieKuan> modelList = new List<Eldevo.G8.Plms.Model.v_JieKuan>();
			// With no rows the loop is skipped and an empty list is returned.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Eldevo.G8.Plms.Model.v_JieKuan model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Eldevo.G8.Plms.Model.v_JieKuan();
					// A DBNull cell has empty text, so this test skips it and the property keeps
					// its starting value. It also keeps the Convert calls below from meeting
					// DBNull, on which they throw InvalidCastException.
					if(dt.Rows[n]["lId"]!=null && dt.Rows[n]["lId"].ToString()!="")
					{
						model.lId=int.Parse(dt.Rows[n]["lId"].ToString());
					}
					if(dt.Rows[n]["cId"]!=null && dt.Rows[n]["cId"].ToString()!="")
					{
						model.cId=int.Parse(dt.Rows[n]["cId"].ToString());
					}
					if(dt.Rows[n]["cNo"]!=null && dt.Rows[n]["cNo"].ToString()!="")
					{
						model.cNo=dt.Rows[n]["cNo"].ToString();
					}
					if(dt.Rows[n]["lcStatus"]!=null && dt.Rows[n]["lcStatus"].ToString()!="")
					{
						model.lcStatus=dt.Rows[n]["lcStatus"].ToString();
					}
					if(dt.Rows[n]["lMoney"]!=null && dt.Rows[n]["lMoney"].ToString()!="")
					{
						// Convert.ToDecimal reads the cell object itself, so a stored decimal
						// keeps its exact value.
						model.lMoney=Convert.ToDecimal(dt.Rows[n]["lMoney"]);
					}
					if(dt.Rows[n]["lUse"]!=null && dt.Rows[n]["lUse"].ToString()!="")
					{
						model.lUse=dt.Rows[n]["lUse"].ToString();
					}
					if(dt.Rows[n]["lType"]!=null && dt.Rows[n]["lType"].ToString()!="")
					{
						model.lType=dt.Rows[n]["lType"].ToString();
					}
					if(dt.Rows[n]["startTime"]!=null && dt.Rows[n]["startTime"].ToString()!="")
					{
						// Convert.ToDateTime returns a DateTime cell unchanged; a text cell would
						// be parsed with the current culture.
						model.startTime=Convert.ToDateTime(dt.Rows[n]["startTime"]);
					}
					if(dt.Rows[n]["loanCycle"]!=null && dt.Rows[n]["loanCycle"].ToString()!="")
					{
						// Parsed from text, so a value such as "30.5" throws FormatException and
						// stops the whole conversion.
						model.loanCycle=int.Parse(dt.Rows[n]["loanCycle"].ToString());
					}
					if(dt.Rows[n]["returnTime"]!=null && dt.Rows[n]["returnTime"].ToString()!="")
					{
						model.returnTime=Convert.ToDateTime(dt.Rows[n]["returnTime"]);
					}
					if(dt.Rows[n]["rate"]!=null && dt.Rows[n]["rate"].ToString()!="")
					{
						model.rate=Convert.ToDecimal(dt.Rows[n]["rate"]);
					}
					if(dt.Rows[n]["interest"]!=null && dt.Rows[n]["interest"].ToString()!="")
					{
						model.interest=Convert.ToDecimal(dt.Rows[n]["interest"]);
					}
					if(dt.Rows[n]["total"]!=null && dt.Rows[n]["total"].ToString()!="")
					{
						model.total=Convert.ToDecimal(dt.Rows[n]["total"]);
					}
					if(dt.Rows[n]["returnType"]!=null && dt.Rows[n]["returnType"].ToString()!="")
					{
						model.returnType=dt.Rows[n]["returnType"].ToString();
					}
					if(dt.Rows[n]["havePledge"]!=null && dt.Rows[n]["havePledge"].ToString()!="")
					{
						model.havePledge=dt.Rows[n]["havePledge"].ToString();
					}
					if(dt.Rows[n]["pledgeInfo"]!=null && dt.Rows[n]["pledgeInfo"].ToString()!="")
					{
						model.pledgeInfo=dt.Rows[n]["pledgeInfo"].ToString();
					}
					if(dt.Rows[n]["haveDeal"]!=null && dt.Rows[n]["haveDeal"].ToString()!="")
					{
						model.haveDeal=dt.Rows[n]["haveDeal"].ToString();
					}
					if(dt.Rows[n]["lRemark"]!=null && dt.Rows[n]["lRemark"].ToString()!="")
					{
						model.lRemark=dt.Rows[n]["lRemark"].ToString();
					}
					if(dt.Rows[n]["isEnable"]!=null && dt.Rows[n]["isEnable"].ToString()!="")
					{
						model.isEnable=int.Parse(dt.Rows[n]["isEnable"].ToString());
					}
					if(dt.Rows[n]["applyDate"]!=null && dt.Rows[n]["applyDate"].ToString()!="")
					{
						model.applyDate=Convert.ToDateTime(dt.Rows[n]["applyDate"]);
					}
					if(dt.Rows[n]["updateDate"]!=null && dt.Rows[n]["updateDate"].ToString()!="")
					{
						model.updateDate=Convert.ToDateTime(dt.Rows[n]["updateDate"]);
					}
					// Customer columns follow the loan columns and pass the same null and empty
					// test.
					if(dt.Rows[n]["cName"]!=null && dt.Rows[n]["cName"].ToString()!="")
					{
						model.cName=dt.Rows[n]["cName"].ToString();
					}
					if(dt.Rows[n]["sex"]!=null && dt.Rows[n]["sex"].ToString()!="")
					{
						model.sex=dt.Rows[n]["sex"].ToString();
					}
					if(dt.Rows[n]["age"]!=null && dt.Rows[n]["age"].ToString()!="")
					{
						model.age=int.Parse(dt.Rows[n]["age"].ToString());
					}
					if(dt.Rows[n]["phone"]!=null && dt.Rows[n]["phone"].ToString()!="")
					{
						model.phone=dt.Rows[n]["phone"].ToString();
					}
					if(dt.Rows[n]["days"]!=null && dt.Rows[n]["days"].ToString()!="")
					{
						// days is held as decimal, so a fractional value such as 2.5 survives the
						// conversion.
						model.days=Convert.ToDecimal(dt.Rows[n]["days"]);
					}
					// One model per row in table order, whatever columns were skipped.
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
			// Calls its own GetList with an empty condition string.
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
			// Start and end indexes, condition and ordering text go to the data layer unchanged;
			// the DataSet is not converted to models here.
			return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
		}
		#endregion  BasicMethod

	}
	
}
