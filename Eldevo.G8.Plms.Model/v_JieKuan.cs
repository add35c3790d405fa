/*
 * Holds one row of a view that combines a loan record's fields with the customer fields cName,
 * sex, age and phone, plus a decimal days value. It shares its loan field names with bs_LoanInfos.
 * Here, though, startTime, returnTime, applyDate and updateDate are DateTime instead of strings,
 * and Bkid and Bkname are absent. Nothing is computed in the class: interest, total and days are
 * stored values, so they agree with lMoney, rate and the dates only if the producer made them
 * agree.
 */
using System;

namespace Eldevo.G8.Plms.Model
{
    /// <summary>
    /// 已受理借款视图实体类
    /// </summary>
    [Serializable]
    public class v_JieKuan
    {
        private int _lid;
        private int _cid;
        private string _cno;
        private string _lcstatus;
        private decimal _lmoney;
        private string _luse;
        private string _ltype;
        /// <summary>
        /// DateTime fields read as DateTime.MinValue when never assigned, so an empty view column
        /// can only be spotted by checking for that value.
        /// </summary>
        private DateTime _starttime;
        /// <summary>
        /// An int with no unit stored alongside it. startTime and returnTime are separate fields
        /// and are not derived from it here.
        /// </summary>
        private int _loancycle;
        private DateTime _returntime;
        /// <summary>
        /// rate, interest and total are separate decimals. Changing lMoney or rate does not update
        /// interest or total, which keep whatever was last assigned.
        /// </summary>
        private decimal _rate;
        private decimal _interest;
        private decimal _total;
        private string _returntype;
        private string _havepledge;
        private string _pledgeinfo;
        private string _havedeal;
        private string _lremark;
        
        private int _isenable=1;
        private DateTime _applydate;
        private DateTime _updatedate;
        private string _cname;
        private string _sex;
        /// <summary>
        /// Nullable like bs_Customs.age, so a customer without an age gives null here.
        /// </summary>
        private int? _age;
        private string _phone;

        /// <summary>
        /// A decimal rather than an int, so it can hold fractional values.
        /// </summary>
        private decimal _days;

        public int lId
        {
            get { return _lid; }
            set { _lid = value; }
        }

        public int cId
        {
            get { return _cid; }
            set { _cid = value; }
        }

        public string cNo
        {
            get { return _cno; }
            set { _cno = value; }
        }

        public string lcStatus
        {
            get { return _lcstatus; }
            set { _lcstatus = value; }
        }

        public decimal lMoney
        {
            get { return _lmoney; }
            set { _lmoney = value; }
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

        public DateTime startTime
        {
            get { return _starttime; }
            set { _starttime = value; }
        }

        public int loanCycle
        {
            get { return _loancycle; }
            set { _loancycle = value; }
        }

        public DateTime returnTime
        {
            get { return _returntime; }
            set { _returntime = value; }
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

        public string returnType
        {
            get { return _returntype; }
            set { _returntype = value; }
        }

        public string havePledge
        {
            get { return _havepledge; }
            set { _havepledge = value; }
        }

        public string pledgeInfo
        {
            get { return _pledgeinfo; }
            set { _pledgeinfo = value; }
        }

        public string haveDeal
        {
            get { return _havedeal; }
            set { _havedeal = value; }
        }
        
        public string lRemark
        {
            get { return _lremark; }
            set { _lremark = value; }
        }

        public int isEnable
        {
            get { return _isenable; }
            set { _isenable = value; }
        }

        public DateTime applyDate
        {
            get { return _applydate; }
            set { _applydate = value; }
        }

        public DateTime updateDate
        {
            get { return _updatedate; }
            set { _updatedate = value; }
        }

        public string cName
        {
            get { return _cname; }
            set { _cname = value; }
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

        public string phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public decimal days
        {
            get { return _days; }
            set { _days = value; }
        }
    }
}
