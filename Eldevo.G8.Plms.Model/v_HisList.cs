/*
 * Holds one list row that mixes the identifiers lId, cNo and cId with contact fields and four
 * numeric values. No value is derived here. allInterest and interest are separate stored decimals,
 * so keeping them consistent is up to the code that fills the row.
 */
using System;

namespace Eldevo.G8.Plms.Model
{
    /// <summary>
    /// 历史列表实体类
    /// </summary>
    [Serializable]
    public class v_HisList
    {
        private int _lid;
        private string _cno;
        private int _cid;
        private string _cname;
        private string _phone;
        /// <summary>
        /// Uses the same default label as v_HistoryCustoms.cLevel, so both classes show the same
        /// text when no level is set.
        /// </summary>
        private string _clevel = "未评级";
        private decimal _lmoney;
        /// <summary>
        /// An int counter that starts at 0.
        /// </summary>
        private int _lcount;
        private decimal _allinterest;
        private decimal _interest;
        

        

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

        public string cLevel
        {
            get { return _clevel; }
            set { _clevel = value; }
        }

        public decimal lMoney
        {
            get { return _lmoney; }
            set { _lmoney = value; }
        }

        public int lCount
        {
            get { return _lcount; }
            set { _lcount = value; }
        }

        public decimal allInterest
        {
            get { return _allinterest; }
            set { _allinterest = value; }
        }

        public decimal interest
        {
            get { return _interest; }
            set { _interest = value; }
        }

        
    }
}
