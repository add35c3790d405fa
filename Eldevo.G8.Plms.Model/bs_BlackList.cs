/*
 * Holds one blacklist-table record: its own int id, an int cId, a cName string, a remark and
 * string dates. cName is stored as a separate copy next to cId, and nothing here refreshes it from
 * any other record.
 */
using System;

namespace Eldevo.G8.Plms.Model
{
    /// <summary>
    /// 黑名单实体类
    /// </summary>
    [Serializable]
    public class bs_BlackList
    {
        private int _id;
        private int _cid;
        private string _cname;
        private string _remark;
        
        /// <summary>
        /// Starts at 1 for each new entry, matching the other table classes.
        /// </summary>
        private int _isenable = 1;
        private string _applydate;
        private string _lastdate;
        
        public int id
        {
            get { return _id; }
            set { _id = value; }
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
