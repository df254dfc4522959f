using EngineX.Utility;

/// <summary>
/// One row of the help box table "HelpBox": the help text of a window.
/// </summary>
public class HelpInfo
{
    public int wndId;

    public string content;

    public HelpInfo(ReadCsvTools data, int row)
    {
        wndId = int.Parse(data.GetDataByRowAndName(row, "WndID"));
        content = data.GetDataByRowAndName(row, "Content");
    }
}
