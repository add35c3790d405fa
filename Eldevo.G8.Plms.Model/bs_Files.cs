/*
 * Defines two record classes for stored files: bs_Files, whose dates are strings, and v_Contract,
 * which has the same file fields plus cName and keeps its dates as DateTime. Because the types
 * differ, moving data between them needs explicit conversion of applyDate and updateDate, and
 * nothing here does that conversion. Both classes are [Serializable] pass-through property bags
 * with no validation, and both start isEnable at 1.
 */
using System;

namespace Eldevo.G8.Plms.Model
{
    /// <summary>
    /// 文件实体类
    /// </summary>
    [Serializable]
    public class bs_Files
    {
        private int _fid;
        /// <summary>
        /// cId and lId are non-nullable ints, so a file not tied to one of them carries 0 rather
        /// than null.
        /// </summary>
        private int _cid;
        private int _lid;
        private string _cno;
        private string _ftype;
        private string _fname;
        /// <summary>
        /// The path is stored as given, and nothing here checks that it exists or normalizes its
        /// separators.
        /// </summary>
        private string _fpath;
        private string _fremark;


        private int _isenable=1;
        private string _applydate;
        private string _updatedate;

        public int fId
        {
            get { return _fid; }
            set { _fid = value; }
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

        public string fType
        {
            get { return _ftype; }
            set { _ftype = value; }
        }

        public string fName
        {
            get { return _fname; }
            set { _fname = value; }
        }

        public string fPath
        {
            get { return _fpath; }
            set { _fpath = value; }
        }

        public string fRemark
        {
            get { return _fremark; }
            set { _fremark = value; }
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

    /// <summary>
    /// 合同视图
    /// </summary>
    [Serializable]
    public class v_Contract
    {
        /// <summary>
        /// cName is the only field that bs_Files lacks. The rest repeat its names, so values can be
        /// copied member by member, apart from the two dates.
        /// </summary>
        private string _cname;
        private int _fid;
        private int _cid;
        private int _lid;
        private string _cno;
        private string _ftype;
        private string _fname;
        private string _fpath;
        private string _fremark;


        private int _isenable=1;
        /// <summary>
        /// DateTime is a value type, so an unset applyDate or updateDate reads as
        /// DateTime.MinValue, not null. Display code should treat that value as missing.
        /// </summary>
        private DateTime _applydate;
        private DateTime _updatedate;

        public string cName
        {
            get { return _cname; }
            set { _cname = value; }
        }

        public int fId
        {
            get { return _fid; }
            set { _fid = value; }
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

        public string fType
        {
            get { return _ftype; }
            set { _ftype = value; }
        }

        public string fName
        {
            get { return _fname; }
            set { _fname = value; }
        }

        public string fPath
        {
            get { return _fpath; }
            set { _fpath = value; }
        }

        public string fRemark
        {
            get { return _fremark; }
            set { _fremark = value; }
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
    }
}
