/*
 * Holds one row of a view that combines a blacklist entry with customer and loan data. It carries
 * four ids (cId, lId, rId and id), contact fields, loan terms, and the values rMoney and rDate.
 * All dates are DateTime and all amounts are decimal. The class only stores what it is given, so
 * no total is recomputed from the others. It is marked [Serializable] like the table classes.
 */
using System;

namespace Eldevo.G8.Plms.Model
{
    /// <summary>
    /// 黑名单视图实体类
    /// </summary>
    [Serializable]
    public class v_BlackList
    {
        private int _cid;
        private int _lid;
        private int _rid;
        /// <summary>
        /// id is kept apart from cId, lId and rId. bs_BlackList also has an int id, but nothing
        /// here links the two.
        /// </summary>
        private int _id;
        private string _cno;
        private string _cname;
        private string _phone;
        private DateTime _starttime;
        private decimal _lmoney;
        /// <summary>
        /// returnTime and rDate are separate DateTime fields, and both read as DateTime.MinValue
        /// when never assigned. A row with no rDate value therefore shows that minimum unless the
        /// producer sets something else.
        /// </summary>
        private DateTime _returntime;
        private decimal _rmoney;
        private string _remark;    
        private string _sex;
        /// <summary>
        /// Nullable as in bs_Customs, so null stands for an unknown age.
        /// </summary>
        private int? _age;
        private string _luse;
        private string _ltype;
        private int _loancycle;
        private DateTime _rdate;
        private decimal _interest;
        private decimal _total;
        /// <summary>
        /// returnType, lType and lUse are free strings that any caller compares as text.
        /// </summary>
        private string _returntype;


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

        public int rId
        {
            get { return _rid; }
            set { _rid = value; }
        }

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string cNo
        {
            get { return _cno; }
            set { _cno = value; }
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

        public DateTime returnTime
        {
            get { return _returntime; }
            set { _returntime = value; }
        }

        public decimal rMoney
        {
            get { return _rmoney; }
            set { _rmoney = value; }
        }

        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public string sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        public int? age
        {
            get { return _age; }
            set { _age = value; }
        }

        public string lUse
        {
            get { return _luse; }
            set { _luse = value; }
        }

        public string lType
        {
            get { return _ltype; }
            set { _ltype = value; }
        }

        public int loanCycle
        {
            get { return _loancycle; }
            set { _loancycle = value; }
        }

        public DateTime rDate
        {
            get { return _rdate; }
            set { _rdate = value; }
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

        public string returnType
        {
            get { return _returntype; }
            set { _returntype = value; }
        }
    }
}
