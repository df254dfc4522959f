/*
 * Parses two tip tables by column position. MessageTipsTable reads columns 0, 2, 3 and 5 and skips
 * columns 1 and 4, so its text and colour are tied to those exact positions.
 */
using UnityEngine;
using EngineX.Utility;

public class TipsTable
{
    public int id;
    public string content;
    public int type;

    public TipsTable(ReadCsvTools data, int col)
    {
        id      = int.Parse(data.GetDataByRowAndCol(col, 0));
        content = data.GetDataByRowAndCol(col, 1);
        type    = int.Parse(data.GetDataByRowAndCol(col, 2));
    }
}

public class MessageTipsTable
{
    public int id;
    public string text;
    public int type;
    public string color;
    
    public MessageTipsTable(ReadCsvTools data, int col)
    {
        id      = int.Parse(data.GetDataByRowAndCol(col, 0));
        text    = data.GetDataByRowAndCol(col, 2);
        type    = int.Parse(data.GetDataByRowAndCol(col, 3));
        color   = data.GetDataByRowAndCol(col, 5);
    }
}
