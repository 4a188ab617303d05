/*
 * Turns column names and per-column setting dictionaries into a jqGrid configuration string.
 * JqGridJsonStr packs the names into an array named colNames and the dictionaries into one named
 * colModel, in that order, and hands both to JSONFormat for the text. The properties can replace
 * the inputs between calls.
 */
using System.Collections.Generic;
using JSONUtil;

namespace JqGrid
{
    public class JqGridJson
    {
        private string[] _colNameText;
        private List<Dictionary<string,string>> _colModelList;

        public List<Dictionary<string, string>> ColModelList
        {
            get { return _colModelList; }
            set { _colModelList = value; }
        }

        public string[] ColNameText
        {
            get { return _colNameText; }
            set { _colNameText = value; }
        }

        public JqGridJson(string[] colNameText, List<Dictionary<string, string>> colModelList)
        {
            _colNameText = colNameText;
            _colModelList = colModelList;
        }

        //返回JqgridJson字符串
        public string JqGridJsonStr()
        {
            List<JSONArray> lstJsonArr = new List<JSONArray>();
            JSONArray jarrColName;
            JSONArray jarrColMod;
            // With no column names, neither array is added, so the models are dropped too and
            // JSONFormat receives an empty list.
            if (_colNameText.Length > 0)
            {
                //列头名
                jarrColName = new JSONArray();
                jarrColName.JsonArrName = "colNames";
                foreach (string colName in _colNameText)
                {
                    jarrColName.StrList.Add(colName);
                }
                lstJsonArr.Add(jarrColName);
                //列属性数据
                jarrColMod = new JSONArray();
                jarrColMod.JsonArrName = "colModel";
                // Each dictionary is added whole, one per column, in list order.
                foreach(Dictionary<string,string> colModel in _colModelList)
                {
                    jarrColMod.DicList.Add(colModel);
                }
                lstJsonArr.Add(jarrColMod);
            }

            JSONFormat jsonFmt = new JSONFormat(lstJsonArr);
            return jsonFmt.JsonFormatString();
        }

    }
}
