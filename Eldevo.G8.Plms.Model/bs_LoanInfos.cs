/*
 * Holds one loan record that shares its loan field names with the v_JieKuan view. It has string
 * dates instead of DateTime, no customer detail, and two extra members, Bkid and Bkname. Every
 * property passes straight through to its field. interest, total and returnTime are therefore
 * whatever the caller stored, and nothing recomputes them from lMoney, rate, startTime or
 * loanCycle. isEnable starts at 1 on construction.
 */
using System;

namespace Eldevo.G8.Plms.Model
{
    /// <summary>
    /// 客户借款表实体类
    /// </summary>
    [Serializable]
    public class bs_LoanInfos
    {
        private int _lid;
        private int _cid;
        private string _cno;
        private string _lcstatus;
        /// <summary>
        /// decimal amounts default to 0 and keep exact base-10 values, so sums such as lMoney plus
        /// interest pick up no binary rounding.
        /// </summary>
        private decimal _lmoney;
        private string _luse;
        private string _ltype;
        /// <summary>
        /// startTime, returnTime, applyDate and updateDate are strings here but DateTime in
        /// v_JieKuan, so moving data between the two needs explicit parsing and formatting.
        /// </summary>
        private string _starttime;
        private int _loancycle;
        private string _returntime;
        private decimal _rate;
        private decimal _interest;
        private decimal _total;
        private string _returntype;
        /// <summary>
        /// havePledge and haveDeal are strings, not booleans, so tests compare text and must allow
        /// for null.
        /// </summary>
        private string _havepledge;
        private string _pledgeinfo;
        private string _havedeal;
        private string _lremark;
        
        private int _isenable=1;
        private string _applydate;
        private string _updatedate;
        /// <summary>
        /// A non-nullable int, so a loan with none assigned reads 0.
        /// </summary>
        private int _bkid; //银行卡Id
        private string _bkname;  //银行卡名称

        /// <summary>
        /// Bkid and Bkname start with a capital letter, unlike the other properties. Case-sensitive
        /// name-based mappers must match that spelling.
        /// </summary>
        public int Bkid
        {
            get { return _bkid; }
            set { _bkid = value; }
        }

        public string Bkname
        {
            get { return _bkname; }
            set { _bkname = value; }
        }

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

        public string startTime
        {
            get { return _starttime; }
            set { _starttime = value; }
        }

        public int loanCycle
        {
            get { return _loancycle; }
            set { _loancycle = value; }
        }

        public string returnTime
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

        public string applyDate
        {
            get { return _applydate; }
            set { _applydate = value; }
        }

        public string updateDate
        {
            get { return _updatedate; }
            set { _updatedate = value; }
        }
    }
}
