/*
 * Forwards statistics queries for report figures to a single data-layer object and returns counts,
 * decimal totals and a month summary model unchanged. Each method takes a year, a year and month,
 * or a DateTime, and passes it straight through.
 */
using System;
using System.Collections.Generic;
using Eldevo.G8.Plms.DAL;
using Eldevo.G8.Plms.Model;

namespace Eldevo.G8.Plms.BLL
{ 
	public class ReportHelper
    {
        /// <summary>
        /// Created with the helper and shared by all its queries.
        /// </summary>
        private readonly Eldevo.G8.Plms.DAL.ReportHelper dal = new Eldevo.G8.Plms.DAL.ReportHelper();
        public ReportHelper()
        { }

        #region  BasicMethod

        /// <summary>
        /// 获取某一年的客户总数
        /// </summary>
        public int GetPreYearCustomCount(int year)
        {
            return dal.GetPreYearCustomCount(year);
        }
        /// <summary>
        /// 获取某一年一个月的统计数据
        /// </summary>
        public Eldevo.G8.Plms.Model.ReportHelper GetMonthData(int year,int month)
        {
            // The year and month go through as two separate integers; the data layer builds the
            // whole summary model.
            return dal.GetMonthData(year,month);
        }
        public int GetNewCustomsCount(DateTime dt)
        {
            return dal.GetNewCustomsCount(dt);
        }
        public int GetNewBusinessCount(DateTime dt)
        {
            return dal.GetNewBusinessCount(dt);
        }

        public int GetNewHzCount(DateTime dt)
        {
            return dal.GetNewHzCount(dt);
        }

        public int GetNewZqCount(DateTime dt)
        {
            return dal.GetNewZqCount(dt);
        }

        public int GetNewYqCount(DateTime dt)
        {
            return dal.GetNewYqCount(dt);
        }

        /// <summary>
        /// Returns the data layer's list of decimal amounts for the given date as is; its length
        /// and order come from the data layer.
        /// </summary>
        public List<decimal> GetFkMoney(DateTime dt)
        {
            return dal.GetFkMoney(dt);
        }
        public decimal HzMoney(DateTime dt)
        {
            return dal.HzMoney(dt);
        }
        #endregion  BasicMethod
    }
}
