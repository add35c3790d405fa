/*
 * Holds one guarantor record in the same shape as bs_Customs: private fields behind pass-through
 * properties, no validation, string dates and an isEnable flag that starts at 1. Unlike bs_Customs
 * it has no age, type, status or photo fields, and it adds aRelation. The int cId property has the
 * same name and type as bs_Customs.cId, so the two objects can carry matching numbers, but nothing
 * here checks that such a match exists.
 */
using System;

namespace Eldevo.G8.Plms.Model
{
    /// <summary>
    /// 担保人实现类
    /// </summary>
    [Serializable]
    public class bs_Guarantee
    {
        private int _aid;
        /// <summary>
        /// A plain int, so an unassigned value reads 0 rather than null.
        /// </summary>
        private int _cid;
        private string _aname;
        private string _sex;
        /// <summary>
        /// Free text, with no set of allowed values kept here.
        /// </summary>
        private string _arelation;
        private string _idcard;
        private string _tel;
        private string _phone;
        private string _homeaddress;
        private string _vocation;
        private string _position;
        private string _workunit;
        private string _unitaddress;
        private string _unittel;
        private string _aremark;

        /// <summary>
        /// Defaults to 1 on construction, so callers that want another value must assign it.
        /// </summary>
        private int _isenable = 1;
        private string _applydate;
        private string _updatedate;

        public int aId
        {
            get { return _aid; }
            set { _aid = value; }
        }

        public int cId
        {
            get { return _cid; }
            set { _cid = value; }
        }

        public string aName
        {
            get { return _aname; }
            set { _aname = value; }
        }

        public string sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        public string aRelation
        {
            get { return _arelation; }
            set { _arelation = value; }
        }

        public string idCard
        {
            get { return _idcard; }
            set { _idcard = value; }
        }

        public string tel
        {
            get { return _tel; }
            set { _tel = value; }
        }

        public string phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string homeAddress
        {
            get { return _homeaddress; }
            set { _homeaddress = value; }
        }

        public string vocation
        {
            get { return _vocation; }
            set { _vocation = value; }
        }

        public string position
        {
            get { return _position; }
            set { _position = value; }
        }

        public string workUnit
        {
            get { return _workunit; }
            set { _workunit = value; }
        }

        public string unitAddress
        {
            get { return _unitaddress; }
            set { _unitaddress = value; }
        }

        public string unitTel
        {
            get { return _unittel; }
            set { _unittel = value; }
        }

        public string aRemark
        {
            get { return _aremark; }
            set { _aremark = value; }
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
