/*
 * Holds one refund-table record with two decimal amounts, rMoney and htMoney, and three string
 * dates: rDate, applyDate and lastDate. Like the other table classes it starts isEnable at 1 and
 * performs no checks, so any amount, including a negative one, is stored as given.
 */
using System;

namespace Eldevo.G8.Plms.Model
{
    /// <summary>
    /// 退款表实体类
    /// </summary>
    [Serializable]
    public class bs_Refund
    {
        private int _rid;
        /// <summary>
        /// cId, lId and cNo are stored independently, and nothing keeps them consistent with each
        /// other.
        /// </summary>
        private int _cid;
        private int _lid;
        private string _cno;
        private string _rtype;
        private string _rdate;
        private decimal _rmoney;
        private decimal _htmoney;
        private string _remark;
        private string _applydate;
        
        /// <summary>
        /// Here the name is lastDate, where bs_Customs, bs_Files and bs_LoanInfos use updateDate,
        /// so mapping code must use this spelling.
        /// </summary>
        private string _lastdate;
        /// <summary>
        /// Starts at 1 for new objects.
        /// </summary>
        private int _isenable=1;

        public int rId
        {
            get { return _rid; }
            set { _rid = value; }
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

        public string rType
        {
            get { return _rtype; }
            set { _rtype = value; }
        }

        public string rDate
        {
            get { return _rdate; }
            set { _rdate = value; }
        }

        public decimal rMoney
        {
            get { return _rmoney; }
            set { _rmoney = value; }
        }

        public decimal htMoney
        {
            get { return _htmoney; }
            set { _htmoney = value; }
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
