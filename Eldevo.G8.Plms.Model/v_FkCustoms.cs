/*
 * Holds one row of a view that pairs a customer's identifiers and contact data with a single set
 * of loan terms, plus the text fields isOld, cLevel and step. All values are set from outside and
 * nothing is derived, so interest and total stay as assigned even if lMoney or rate changes.
 */
using System;

namespace Eldevo.G8.Plms.Model
{
    /// <summary>
    /// 放款客户视图实体类
    /// </summary>
    [Serializable]
    public class v_FkCustoms
    {
        private int _lid;
        private string _cno;
        private int _cid;
        private string _cname;
        private string _phone;
        /// <summary>
        /// isOld and step are strings, not booleans or numbers. Comparisons are therefore by text,
        /// and null is possible.
        /// </summary>
        private string _isold;
        /// <summary>
        /// Defaults to the same unrated label as v_HistoryCustoms and v_HisList.
        /// </summary>
        private string _clevel = "未评级";
        /// <summary>
        /// A DateTime, so it reads as DateTime.MinValue if never set.
        /// </summary>
        private DateTime _starttime;
        private decimal _lmoney;
        private int _loancycle;
        private string _ltype;
        private decimal _rate;
        private decimal _interest;
        private decimal _total;
        private string _step;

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

        public int cId
        {
            get { return _cid; }
            set { _cid = value; }
        }

        public string cName
        {
            get { return _cname; }
            set { _cname = value; }
        }

        public string phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string isOld
        {
            get { return _isold; }
            set { _isold = value; }
        }

        public string cLevel
        {
            get { return _clevel; }
            set { _clevel = value; }
        }

        public DateTime startTime
        {
            get { return _starttime; }
            set { _starttime = value; }
        }

        public decimal lMoney
        {
            get { return _lmoney; }
            set { _lmoney = value; }
        }

        public int loanCycle
        {
            get { return _loancycle; }
            set { _loancycle = value; }
        }

        public string lType
        {
            get { return _ltype; }
            set { _ltype = value; }
        }

        public decimal rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        public decimal interest
        {
            get { return _interest; }
            set { _interest = value; }
        }

        public decimal total
        {
            get { return _total; }
            set { _total = value; }
        }

        public string step
        {
            get { return _step; }
            set { _step = value; }
        }
    }
}
