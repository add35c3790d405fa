/*
 * Records bank account movements by passing each request to one data-layer object and turning
 * result tables into typed record lists. Most methods forward their arguments unchanged. The two
 * extra Add overloads build the record here and stamp it with the local clock. The loan-based
 * overload reads the loan, then that loan's bank account, and works out the new balance from the
 * account's stored total. GetModelList and DataTableToList take a filter string through to typed
 * records.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Eldevo.G8.Plms.Model;
namespace Eldevo.G8.Plms.BLL
{
	/// <summary>
	/// 业务逻辑类bs_BankDetails 的摘要说明。
	/// </summary>
	public class bs_BankDetails
	{
		/// <summary>
		/// Created once for each business object and reused by every method, so all calls on one
		/// instance go through the same data-layer object.
		/// </summary>
		private readonly Eldevo.G8.Plms.DAL.bs_BankDetails dal=new Eldevo.G8.Plms.DAL.bs_BankDetails();
		public bs_BankDetails()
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
		public bool Exists(int id)
		{
			return dal.Exists(id);
		}

        /// <summary>
        /// 增加一条数据（根据model）
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
		public int Add(Eldevo.G8.Plms.Model.bs_BankDetails model)
		{
			return dal.Add(model);
		}

		/// <summary>
		/// 增加一条数据（根据account账号，原始金额，使用金额，使用人）
		/// </summary>
		/// <param name="bkId"></param>
		/// <param name="bkNo"></param>
		/// <param name="useMoney"></param>
		/// <param name="nowMoney"></param>
		/// <param name="usePeople"></param>
		/// <param name="remark">备注</param>
		/// <returns></returns>
		public int Add(int bkId,string bkNo,decimal useMoney,decimal nowMoney, string usePeople, string remark)
		{
			// The caller supplies the balance as well as the amount used. Unlike the loan-based
			// overload, the balance is taken as given and not computed.
			Eldevo.G8.Plms.Model.bs_BankDetails model = new Eldevo.G8.Plms.Model.bs_BankDetails();
			model.bankId = bkId;
			// The timestamp comes from the local machine clock at the moment of the call, not from
			// the caller.
			model.createDate = DateTime.Now;
			model.no = bkNo;
			model.nowMoney = nowMoney;
			model.remark = remark;
			model.useMoney = useMoney;
			model.usePeople = usePeople;
            return dal.Add(model);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		/// <param name="lId">贷款Id</param>
		/// <param name="useMoney">使用金额</param>
		/// <param name="usePeople">使用人</param>
		/// <param name="remark">备注</param>
		/// <returns></returns>
		public int Add(int lId,decimal useMoney, string usePeople, string remark)
		{
			// Two lookups run in order: the loan gives its bank account id, and that id loads the
			// account. If either lookup returns null, the property access throws before anything
			// is written.
			int bkId = new DAL.bs_LoanInfos().GetModel(lId).Bkid;
			Eldevo.G8.Plms.Model.bs_BankAccount account = new DAL.bs_BankAccount().GetModel(bkId);
			Eldevo.G8.Plms.Model.bs_BankDetails model = new Eldevo.G8.Plms.Model.bs_BankDetails();
			model.bankId = account.baId;
			model.createDate = DateTime.Now;
			model.no = account.accountNo;
			// The new balance is the account's stored total plus this amount. For example,
			// sumMoney 10000 and useMoney 500 give nowMoney 10500, and a negative useMoney lowers
			// it. Only the detail record is added; the account record is not written here.
			model.nowMoney = account.sumMoney + useMoney;
			model.remark = remark;
			model.useMoney = useMoney;
			model.usePeople = usePeople;
            return dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Eldevo.G8.Plms.Model.bs_BankDetails model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			
			return dal.Delete(id);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string idlist )
		{
			return dal.DeleteList(idlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Eldevo.G8.Plms.Model.bs_BankDetails GetModel(int id)
		{
			
			return dal.GetModel(id);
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
		public List<Eldevo.G8.Plms.Model.bs_BankDetails> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Eldevo.G8.Plms.Model.bs_BankDetails> DataTableToList(DataTable dt)
		{
			// Always returns a list, which is empty when the table has no rows.
			List<Eldevo.G8.Plms.Model.bs_BankDetails> modelList = new List<Eldevo.G8.Plms.Model.bs_BankDetails>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Eldevo.G8.Plms.Model.bs_BankDetails model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Eldevo.G8.Plms.Model.bs_BankDetails();
					// A DBNull column gives an empty string from ToString, so the field keeps the
					// model's default. A column missing from the table makes the indexer throw,
					// and non-numeric text makes int.Parse throw.
					if(dt.Rows[n]["id"]!=null && dt.Rows[n]["id"].ToString()!="")
					{
						model.id=int.Parse(dt.Rows[n]["id"].ToString());
					}
					if(dt.Rows[n]["bankId"]!=null && dt.Rows[n]["bankId"].ToString()!="")
					{
						model.bankId=int.Parse(dt.Rows[n]["bankId"].ToString());
					}
					if(dt.Rows[n]["no"]!=null && dt.Rows[n]["no"].ToString()!="")
					{
						model.no=dt.Rows[n]["no"].ToString();
					}
					if(dt.Rows[n]["createDate"]!=null && dt.Rows[n]["createDate"].ToString()!="")
					{
						// The date goes to its string form and is parsed back, so the result
						// depends on the current culture's date format.
						model.createDate=DateTime.Parse(dt.Rows[n]["createDate"].ToString());
					}
					if(dt.Rows[n]["useMoney"]!=null && dt.Rows[n]["useMoney"].ToString()!="")
					{
						// Convert.ToDecimal works on the stored value directly, without a string
						// round trip.
						model.useMoney=Convert.ToDecimal(dt.Rows[n]["useMoney"]);
					}
					if(dt.Rows[n]["nowMoney"]!=null && dt.Rows[n]["nowMoney"].ToString()!="")
					{
						model.nowMoney=Convert.ToDecimal(dt.Rows[n]["nowMoney"]);
					}
					if(dt.Rows[n]["usePeople"]!=null && dt.Rows[n]["usePeople"].ToString()!="")
					{
						model.usePeople=dt.Rows[n]["usePeople"].ToString();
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
			// startIndex and endIndex are passed through unchanged; the data layer decides their
			// base and whether they are inclusive.
			return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
		}
		#endregion  BasicMethod
	}
}
