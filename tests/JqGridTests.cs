/*
 * Checks both grid builders against exact expected text: JqGridJson with escaped quotes and string
 * widths, an empty input giving {}, and JQGrid joining raw fragments without outer braces.
 */
using System.Collections.Generic;
using System.Text.Json;
using JqGrid;
using Xunit;

public class JqGridTests
{
    [Fact]
    public void JqGridJsonStrWritesColNamesAndColModel()
    {
        List<Dictionary<string, string>> colModelList = new List<Dictionary<string, string>>
        {
            new Dictionary<string, string> { { "name", "id" }, { "width", "55" } },
            new Dictionary<string, string> { { "name", "name" } }
        };
        // The second column name carries quotes, which must appear escaped in the output.
        string json = new JqGridJson(new string[] { "Id", "Say \"hi\"" }, colModelList).JqGridJsonStr();
        Assert.Equal("""{"colNames":["Id","Say \"hi\""],"colModel":[{"name":"id","width":"55"},{"name":"name"}]}""", json);
        // Parse throws on malformed text, so broken escaping fails the test here too.
        JsonDocument.Parse(json);
    }

    [Fact]
    public void JqGridJsonStrWithoutColNamesIsEmptyObject()
    {
        // Empty names and models give {} rather than two empty arrays.
        Assert.Equal("{}", new JqGridJson(new string[0], new List<Dictionary<string, string>>()).JqGridJsonStr());
    }

    [Fact]
    public void BuildJQGridWritesColNamesAndColModel()
    {
        // The second model has two rows, and the expected text merges them into one object.
        List<string[,]> colModelArrList = new List<string[,]>
        {
            new string[,] { { "\"name\":\"id\"", "\"width\":55" } },
            new string[,] { { "\"name\":\"name\"" }, { "\"width\":90" } }
        };
        JQGrid grid = new JQGrid(new string[] { "Id", "Name" }, colModelArrList);
        grid.BuildJQGrid();
        // Widths stay numbers here because fragments are copied as given.
        Assert.Equal("""
            "colNames":["Id","Name"],"colModel":[{"name":"id","width":55},{"name":"name","width":90}]
            """, grid.JqGridString.ToString());
    }
}
