/*
 * Holds one bs_ZqTable record: an amount, an int cycle with a text cycle type, a rate, a total and
 * four string dates, all behind pass-through properties. returnTime and total are stored rather
 * than derived, so changing startTime, zqCycle or rate does not move them. isEnable starts at 1,
 * as in the other table classes.
 */
using System;

namespace Eldevo.G8.Plms.Model
{
    /// <summary>
    /// 展期表实体类
    /// </summary>
    [Serializable]
    public class bs_ZqTable
    {
        /// <summary>
        /// The property for this field is spelled zqid in lower case, unlike cId or lId, so
        /// name-based mapping must use that exact spelling.
        /// </summary>
        private int _zqid;
        private int _cid;
        private int _lid;
        private string _cno;
        private string _zqtype;
        /// <summary>
        /// These dates are strings, unlike the DateTime fields of the view classes, so any
        /// conversion happens outside this class.
        /// </summary>
        private string _starttime;
        private decimal _zqmoney;
        /// <summary>
        /// Only a number. Its unit comes from the zqCycleType string, which is free text and may be
        /// null.
        /// </summary>
        private int _zqcycle;
        private string _zqcycletype;
        private decimal _rate;
        private string _returntime;
        private decimal _total;
        private string _remark;
        private string _applydate;
        
        private string _lastdate;
        private int _isenable=1;

        public int zqid
        {
            get { return _zqid; }
            set { _zqid = value; }
        }

        public int cId
        {
            get { return _cid; }
            set { _cid = value; }
        }

        public int lId
        {
            get { return _lid; }
            set { _lid = value; }
        }

        public string cNo
        {
            get { return _cno; }
            set { _cno = value; }
        }

        public string zqType
        {
            get { return _zqtype; }
            set { _zqtype = value; }
        }

        public string startTime
        {
            get { return _starttime; }
            set { _starttime = value; }
        }

        public decimal zqMoney
        {
            get { return _zqmoney; }
            set { _zqmoney = value; }
        }

        public int zqCycle
        {
            get { return _zqcycle; }
            set { _zqcycle = value; }
        }

        public string zqCycleType
        {
            get { return _zqcycletype; }
            set { _zqcycletype = value; }
        }

        public decimal rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        public string returnTime
        {
            get { return _returntime; }
            set { _returntime = value; }
        }

        public decimal total
        {
            get { return _total; }
            set { _total = value; }
        }

        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public int isEnable
        {
            get { return _isenable; }
            set { _isenable = value; }
        }

        public string applyDate
        {
            get { return _applydate; }
            set { _applydate = value; }
        }

        public string lastDate
        {
            get { return _lastdate; }
            set { _lastdate = value; }
        }
    }
}
