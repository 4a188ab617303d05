/*
 * Writes a list of named arrays as one JSON object text, where each array becomes a quoted name
 * and a bracketed item list, and each dictionary becomes an object of quoted keys and quoted
 * values.
 */
using System.Collections.Generic;

namespace JSONUtil
{
    /// <summary>
    /// 把JSON数组列表写成一个JSON对象
    /// </summary>
    public class JSONFormat
    {
        private List<JSONArray> _jsonArrList;

        public JSONFormat(List<JSONArray> jsonArrList)
        {
            _jsonArrList = jsonArrList;
        }

        /// <summary>
        /// 返回JSON对象字符串
        /// </summary>
        public string JsonFormatString()
        {
            List<string> arrList = new List<string>();
            foreach (JSONArray jsonArr in _jsonArrList)
            {
                List<string> itemList = new List<string>();
                foreach (string str in jsonArr.StrList)
                {
                    itemList.Add(JsonString(str));
                }
                foreach (Dictionary<string, string> dic in jsonArr.DicList)
                {
                    List<string> pairList = new List<string>();
                    foreach (KeyValuePair<string, string> pair in dic)
                    {
                        // Values are always written as JSON strings, so a width of 55 comes out as
                        // "55", not as a number.
                        pairList.Add(JsonString(pair.Key) + ":" + JsonString(pair.Value));
                    }
                    itemList.Add("{" + string.Join(",", pairList) + "}");
                }
                arrList.Add(JsonString(jsonArr.JsonArrName) + ":[" + string.Join(",", itemList) + "]");
            }
            // An empty array list gives {}, and an array with no items gives "name":[].
            return "{" + string.Join(",", arrList) + "}";
        }

        private static string JsonString(string str)
        {
            // Backslashes are doubled before quotes are escaped, so the backslash added for a
            // quote is not doubled again; Say "hi" becomes "Say \"hi\"".
            return "\"" + str.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }
}
