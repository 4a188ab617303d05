/*
 * Builds the same two-column grid twice and prints both, once from raw key:value fragments through
 * JQGrid and once from dictionaries through JqGridJson.
 */
#:project ../src/JqGrid.csproj
using System;
using System.Collections.Generic;
using JqGrid;

// 两列表格：先用JQGrid拼接，再用JqGridJson生成
JQGrid grid = new JQGrid(new string[] { "Id", "Name" }, new List<string[,]>
{
    new string[,] { { "\"name\":\"id\"", "\"width\":55" } },
    new string[,] { { "\"name\":\"name\"" } }
});
// BuildJQGrid runs before JqGridString is read, and that text has no outer braces, so they are
// added here.
grid.BuildJQGrid();
Console.WriteLine("{" + grid.JqGridString + "}");
JqGridJson gridJson = new JqGridJson(new string[] { "Id", "Name" }, new List<Dictionary<string, string>>
{
    new Dictionary<string, string> { { "name", "id" }, { "width", "55" } },
    new Dictionary<string, string> { { "name", "name" } }
});
Console.WriteLine(gridJson.JqGridJsonStr());
