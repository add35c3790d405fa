/*
 * Holds one settings row: an int sId plus string sCode, sKey, sValue and remark. sValue is text,
 * so callers parse numbers or flags from it themselves and must handle null when the value is
 * missing.
 */
using System;

namespace Eldevo.G8.Plms.Model
{
    /// <summary>
    /// 系统实体类
    /// </summary>
    [Serializable]
    public class SystemInfo
    {
        private int _sid;
        private string _scode;
        private string _skey;
        private string _svalue;
        private string _remark;

        public int sId
        {
            get { return _sid; }
            set { _sid = value; }
        }

        public string sCode
        {
            get { return _scode; }
            set { _scode = value; }
        }
        public string sKey
        {
            get { return _skey; }
            set { _skey = value; }
        }
        public string sValue
        {
            get { return _svalue; }
            set { _svalue = value; }
        }
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
