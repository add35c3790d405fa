/*
 * Holds one summary row: an int count and two decimal sums next to cId, cName and phone, all as
 * plain get/set properties with nothing derived.
 */
using System;

namespace Eldevo.G8.Plms.Model
{
    /// <summary>
    /// 客户历史信息实体类
    /// </summary>
    [Serializable]
    public class v_HistoryCustoms
    {
        private int _cid;
        private string _cname;
        private string _phone;
        /// <summary>
        /// Starts as the label 未评级 (unrated) rather than null, so a row whose level was never
        /// assigned still shows text. Assigning null replaces that label.
        /// </summary>
        private string _clevel = "未评级";

        private int _allcount;
        private decimal _allmoney;
        private decimal _alltotal;
        

        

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

        public int allCount
        {
            get { return _allcount; }
            set { _allcount = value; }
        }

        public decimal allMoney
        {
            get { return _allmoney; }
            set { _allmoney = value; }
        }

        public decimal allTotal
        {
            get { return _alltotal; }
            set { _alltotal = value; }
        }

       
    }
}
