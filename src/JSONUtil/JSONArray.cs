/*
 * Holds one named JSON array of plain string items and dictionary items, which JSONFormat writes
 * as one property whose array lists every string before every dictionary object.
 */
using System.Collections.Generic;

namespace JSONUtil
{
    /// <summary>
    /// 有名字的JSON数组：字符串项和字典（对象）项
    /// </summary>
    public class JSONArray
    {
        private string _jsonArrName;
        private List<string> _strList = new List<string>();
        private List<Dictionary<string, string>> _dicList = new List<Dictionary<string, string>>();

        public string JsonArrName
        {
            get { return _jsonArrName; }
            set { _jsonArrName = value; }
        }

        public List<string> StrList
        {
            get { return _strList; }
        }

        public List<Dictionary<string, string>> DicList
        {
            get { return _dicList; }
        }
    }
}
