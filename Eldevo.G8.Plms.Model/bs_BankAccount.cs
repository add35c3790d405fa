/*
 * Holds one fund-account record: names and an account number as strings, a decimal sumMoney and a
 * bankType text. No movement is applied here, so sumMoney changes only when a caller assigns it.
 */
using System;

namespace Eldevo.G8.Plms.Model
{
    /// <summary>
    /// 资金账户实体类
    /// </summary>
    [Serializable]
    public class bs_BankAccount
    {
        private int _baid;
        private string _bankname;
        private string _hkbank;
        private string _accountname;
        /// <summary>
        /// A string rather than a number, so leading zeros and separators survive unchanged.
        /// </summary>
        private string _accountno;
        private decimal _summoney;
        /// <summary>
        /// Starts as the label 默认 (default) instead of null, so an account created without a type
        /// still carries text.
        /// </summary>
        private string _banktype = "默认";

        public int baId
        {
            get { return _baid; }
            set { _baid = value; }
        }

        public string bankType
        {
            get { return _banktype; }
            set { _banktype = value; }
        }

        public string bankName
        {
            get { return _bankname; }
            set { _bankname = value; }
        }

        public string hkBank
        {
            get { return _hkbank; }
            set { _hkbank = value; }
        }

        public string accountName
        {
            get { return _accountname; }
            set { _accountname = value; }
        }

        public string accountNo
        {
            get { return _accountno; }
            set { _accountno = value; }
        }

        public decimal sumMoney
        {
            get { return _summoney; }
            set { _summoney = value; }
        }
    }
}
