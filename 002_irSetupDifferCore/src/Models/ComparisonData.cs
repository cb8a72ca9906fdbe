namespace irSetupDiffer.Core.Models;

/// <summary>
/// One row of the comparison; the page's DataGrid makes a column of each property.
/// </summary>
public class ComparisonData
{
    public string Parameter { get; set; }

    public object Car1Data { get; set; }

    public object Car2Data { get; set; }

    public object DataDifference { get; set; }
}
