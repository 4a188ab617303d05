/*
 * Builds the text of jqGrid colNames and colModel settings by concatenation: construct it with
 * names and a list of two-dimensional fragment arrays, call BuildJQGrid, then read JqGridString.
 * The output has no outer braces, and each further call appends another copy to the same builder.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace JqGrid
{
    /// <summary>
    /// jqGrid使用的动态拼接类方法
    /// </summary>
    public class JQGrid
    {
        private List<string[,]> _jqGridColModelArrList ;
        private string[] _jqGridColName;
        private StringBuilder _strJqGrid;

        public StringBuilder JqGridString
        {
            get { return _strJqGrid; }
            set { _strJqGrid = value; }
        }

        public JQGrid(string[] jqGridColName,List<string[,]> jqGridColModelArrList)
        {
            _jqGridColName = jqGridColName;
            _jqGridColModelArrList = jqGridColModelArrList;
            _strJqGrid = new StringBuilder();
        }

        /// <summary>
        /// 建立JQ表
        /// </summary>
        public void BuildJQGrid()
        {
            // Names are quoted and comma-joined, so {"Id","Name"} gives "colNames":["Id","Name"],.
            JqGridString.Append("\"colNames\":[");
            for (int i = 0; i < _jqGridColName.Length; i++)
            {
                JqGridString.Append("\"" + _jqGridColName[i] + "\"");
                if (i < _jqGridColName.Length - 1)
                    JqGridString.Append(",");
            }
            JqGridString.Append("],");
            int jqGridColModArrListCount = 0;
            JqGridString.Append("\"colModel\":[");
            foreach (string[,] jqGridColModelArr in _jqGridColModelArrList)
            {
                JqGridString.Append("{");
                // Cells go out row by row as raw text, with a comma after all but the last cell,
                // so {a,b;c,d} becomes {a,b,c,d}, and an empty array yields {}.
                for (int i = 0; i <= jqGridColModelArr.GetUpperBound(0); i++)
                {
                    for (int j = 0; j <= jqGridColModelArr.GetUpperBound(1); j++)
                    {
                        JqGridString.Append(jqGridColModelArr[i, j]);
                        if (i < jqGridColModelArr.GetUpperBound(0) || j < jqGridColModelArr.GetUpperBound(1)) JqGridString.Append(",");
                    }
                }
                JqGridString.Append("}");
                // The counter leaves no comma after the last model object.
                jqGridColModArrListCount++;
                if (jqGridColModArrListCount < _jqGridColModelArrList.Count)
                    JqGridString.Append(",");
            }
            JqGridString.Append("]");
        }

    }
}
