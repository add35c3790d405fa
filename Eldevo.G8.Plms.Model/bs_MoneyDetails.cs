/*
 * Defines two money-movement records. bs_MoneyDetails holds a decimal amount, a string date and
 * optional links baId and lId. bs_BankDetails holds a DateTime createDate and two decimal amounts,
 * useMoney and nowMoney. Neither class computes or checks anything, so any relation between the
 * amounts must be kept by the code that fills them.
 */
using System;

namespace Eldevo.G8.Plms.Model
{
    /// <summary>
    /// 资金明细对象
    /// </summary>
    [Serializable]
    public class bs_MoneyDetails
    {
        private int _mdid;
        private string _mdtype;
        /// <summary>
        /// decimal keeps base-10 amounts exact, so 0.1 + 0.2 sums to exactly 0.3, unlike double. It
        /// defaults to 0.
        /// </summary>
        private decimal _mdmoney;
        /// <summary>
        /// Both links are nullable, so a row may point at neither, one or both. Null means no link
        /// rather than id 0.
        /// </summary>
        private int? _baid;
        private int? _lid;
        private string _applydate;
        private string _remark;

        public int mdId
        {
            get { return _mdid; }
            set { _mdid = value; }
        }

        public string mdType
        {
            get { return _mdtype; }
            set { _mdtype = value; }
        }

        public decimal mdMoney
        {
            get { return _mdmoney; }
            set { _mdmoney = value; }
        }

        public int? baId
        {
            get { return _baid; }
            set { _baid = value; }
        }

        public int? lId
        {
            get { return _lid; }
            set { _lid = value; }
        }

        public string applyDate
        {
            get { return _applydate; }
            set { _applydate = value; }
        }

        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }

    /// <summary>
    /// 资金明细
    /// </summary>
    [Serializable]
    public class bs_BankDetails
    {
        private int _id;
        private int _bankid;
        private string _no;
        /// <summary>
        /// Reads as DateTime.MinValue when never assigned.
        /// </summary>
        private DateTime _createdate;
        private decimal _usemoney;
        private decimal _nowmoney;
        private string _usepeople;
        private string _remark;
        
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public int bankId
        {
            get { return _bankid; }
            set { _bankid = value; }
        }

        public string no
        {
            get { return _no; }
            set { _no = value; }
        }

        public DateTime createDate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }

        public decimal useMoney
        {
            get { return _usemoney; }
            set { _usemoney = value; }
        }

        public decimal nowMoney
        {
            get { return _nowmoney; }
            set { _nowmoney = value; }
        }

        public string usePeople
        {
            get { return _usepeople; }
            set { _usepeople = value; }
        }

        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
