/*
 * Manages system setting records by forwarding each call to one data-layer object. It also passes
 * through two special operations: the login check and the auto-backup level. A setting can be
 * fetched by its numeric sId or by a code string through the two GetModel overloads. Typed lists
 * come from the first table of a filtered query, mapped by DataTableToList.
 */
using System.Data;
using System.Collections.Generic;
using Eldevo.G8.Plms.Model;
namespace Eldevo.G8.Plms.BLL
{
	/// <summary>
	/// 业务逻辑类SystemInfo 的摘要说明。
	/// </summary>
	public class SystemInfo
    {
        /// <summary>
        /// Created once for each business object and shared by every method on that instance.
        /// </summary>
        private readonly Eldevo.G8.Plms.DAL.SystemInfo dal = new Eldevo.G8.Plms.DAL.SystemInfo();
        public SystemInfo()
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
        /// 检验用户名和密码
        /// </summary>
        /// <param name="name"></param>
        /// <param name="pass"></param>
        /// <returns></returns>
       public  bool GetLoginStatus(string name, string pass)
       {
           // The name and password are passed through as given, with no trimming or checks here;
           // the data layer alone decides the result.
           return dal.GetLoginStatus(name,pass);
       }

        /// <summary>
        /// 系统自动备份设置
       /// 三档：1关闭2每天，3每周认为星期六，4每月认为月底最后一天
        /// </summary>
       public bool SetAutoBak(int auto)
       {
           // The value is not range-checked here, so a number outside the listed levels reaches
           // the data layer unchanged.
           return dal.SetAutoBak(auto);
       }

       /// <summary>
       /// 是否存在该记录
       /// </summary>
       public bool Exists(int sId)
		{
			return dal.Exists(sId);
		}

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
		public int Add(Eldevo.G8.Plms.Model.SystemInfo model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Eldevo.G8.Plms.Model.SystemInfo model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int sId)
		{
			
			return dal.Delete(sId);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string sIdlist )
		{
			return dal.DeleteList(sIdlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Eldevo.G8.Plms.Model.SystemInfo GetModel(int sId)
		{
			
			return dal.GetModel(sId);
		}

        /// <summary>
        /// 得到一个对象实体
        /// 根据code取
        /// </summary>
        public Eldevo.G8.Plms.Model.SystemInfo GetModel(string code)
        {

            // The overload is chosen by argument type: a string argument looks up by code, and an
            // int looks up by sId.
            return dal.GetModel(code);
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
		public List<Eldevo.G8.Plms.Model.SystemInfo> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Eldevo.G8.Plms.Model.SystemInfo> DataTableToList(DataTable dt)
		{
			// Always returns a list, which is empty when the table has no rows.
			List<Eldevo.G8.Plms.Model.SystemInfo> modelList = new List<Eldevo.G8.Plms.Model.SystemInfo>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Eldevo.G8.Plms.Model.SystemInfo model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Eldevo.G8.Plms.Model.SystemInfo();
					// sKey and sValue are both kept as text, so callers convert setting values
					// themselves. Null or empty columns leave the model defaults.
					if(dt.Rows[n]["sId"]!=null && dt.Rows[n]["sId"].ToString()!="")
					{
						model.sId=int.Parse(dt.Rows[n]["sId"].ToString());
					}
					if(dt.Rows[n]["sCode"]!=null && dt.Rows[n]["sCode"].ToString()!="")
					{
					model.sCode=dt.Rows[n]["sCode"].ToString();
					}
					if(dt.Rows[n]["sKey"]!=null && dt.Rows[n]["sKey"].ToString()!="")
					{
					model.sKey=dt.Rows[n]["sKey"].ToString();
					}
					if(dt.Rows[n]["sValue"]!=null && dt.Rows[n]["sValue"].ToString()!="")
					{
					model.sValue=dt.Rows[n]["sValue"].ToString();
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
			return GetList("");
		}

		/// <summary>
		/// 获得记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			// The filter string is passed unchanged to the data layer, which counts the matching
			// records.
			return dal.GetRecordCount(strWhere);
		}

		#endregion  BasicMethod
	}
}
