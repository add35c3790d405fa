/*
 * Holds one customer record as a mutable bag of values. Each private field is exposed one-to-one
 * by a public get/set property, with no checks, conversion or side effects. Because the class is
 * marked [Serializable], runtime formatters such as BinaryFormatter copy the private fields
 * themselves, so renaming a field changes the serialized form even when the property name stays
 * the same. Dates are kept as strings, so any parsing or formatting happens in the code that fills
 * or reads the object.
 */
using System;

namespace Eldevo.G8.Plms.Model
{
    /// <summary>
    /// 客户实体类
    /// </summary>
    [Serializable]
    public class bs_Customs
    {
        private int _cid;
        private string _ctype;
        private string _cname;
        private string _cstatus;
        private string _photopath;
        private string _sex;
        /// <summary>
        /// Nullable, so an unknown age stays null instead of reading as 0. Callers must check
        /// HasValue before using the number.
        /// </summary>
        private int? _age;
        private string _idcard;
        private string _tel;
        private string _phone;
        private string _homeaddress;
        private string _vocation;
        private string _position;
        private string _workunit;
        private string _unitaddress;
        private string _unittel;
        private string _cremark;
        
        /// <summary>
        /// Starts at 1 for every new instance, whereas an unassigned int would be 0, so a record
        /// built without setting isEnable gets 1. A deserialized object takes the stored value
        /// instead.
        /// </summary>
        private int _isenable=1;
        /// <summary>
        /// Both dates are plain strings with no format enforced here, and they default to null, not
        /// to an empty string.
        /// </summary>
        private string _applydate;
        private string _updatedate;

        public int cId
        {
            get { return _cid; }
            set { _cid = value; }
        }

        public string cType
        {
            get { return _ctype; }
            set { _ctype = value; }
        }
        public string cName
        {
            get { return _cname; }
            set { _cname = value; }
        }

        public string cStatus
        {
            get { return _cstatus; }
            set { _cstatus = value; }
        }

        public string photoPath
        {
            get { return _photopath; }
            set { _photopath = value; }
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

        public string cRemark
        {
            get { return _cremark; }
            set { _cremark = value; }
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
