/*
 * Holds one row of a view as settable properties, each backed by a private field with no
 * validation or conversion, so any value a caller assigns is returned unchanged. The class is
 * serializable and has only a parameterless constructor, so a row is filled by setting properties
 * one by one after construction.
 */
using System;


namespace Eldevo.G8.Plms.Model
{
    /// <summary>
    /// v_ZqTable:实体类
    /// </summary>
    [Serializable]
    public class v_ZqTable
    {
        /// <summary>
        /// Leaves every field at its default except the enable flag: strings start null, numbers
        /// zero and dates DateTime.MinValue until set.
        /// </summary>
        public v_ZqTable()
        { }

        #region Model
        private string _cname;
        private int _zqid;
        private int _cid;
        private int _lid;
        private string _cno;
        private string _zqtype;
        /// <summary>
        /// As a non-nullable DateTime, an unset start time reads as DateTime.MinValue, not null;
        /// the same holds for the return time.
        /// </summary>
        private DateTime _starttime;
        private decimal _zqmoney;
        private int _zqcycle;
        private string _zqcycletype;
        private decimal _rate;
        private DateTime _returntime;
        private decimal _total;
        private string _remark;
        /// <summary>
        /// Starts at 1, so a new instance reads as enabled unless another value is stored; the
        /// property accepts any int.
        /// </summary>
        private int _isenable = 1;
        /// <summary>
        /// Kept as text, unlike the two DateTime fields, so no date parsing or format check happens
        /// here.
        /// </summary>
        private string _applydate;
        private string _lastdate;

        public string cName
        {
            set { _cname = value; }
            get { return _cname; }
        }

        public int zqid
        {
            set { _zqid = value; }
            get { return _zqid; }
        }

        public int cId
        {
            set { _cid = value; }
            get { return _cid; }
        }

        public int lId
        {
            set { _lid = value; }
            get { return _lid; }
        }

        public string cNo
        {
            set { _cno = value; }
            get { return _cno; }
        }

        public string zqType
        {
            set { _zqtype = value; }
            get { return _zqtype; }
        }

        public DateTime startTime
        {
            set { _starttime = value; }
            get { return _starttime; }
        }

        public decimal zqMoney
        {
            set { _zqmoney = value; }
            get { return _zqmoney; }
        }

        public int zqCycle
        {
            set { _zqcycle = value; }
            get { return _zqcycle; }
        }

        public string zqCycleType
        {
            set { _zqcycletype = value; }
            get { return _zqcycletype; }
        }

        public decimal rate
        {
            set { _rate = value; }
            get { return _rate; }
        }

        public DateTime returnTime
        {
            set { _returntime = value; }
            get { return _returntime; }
        }

        /// <summary>
        /// Stored as given; nothing here computes it from the amount, rate or term.
        /// </summary>
        public decimal total
        {
            set { _total = value; }
            get { return _total; }
        }

        public string remark
        {
            set { _remark = value; }
            get { return _remark; }
        }

        public int isEnable
        {
            set { _isenable = value; }
            get { return _isenable; }
        }

        public string applyDate
        {
            set { _applydate = value; }
            get { return _applydate; }
        }

        public string lastDate
        {
            set { _lastdate = value; }
            get { return _lastdate; }
        }
        #endregion Model

    }
}
