using EngineX.Utility;
using System.Collections.Generic;
/// <summary>
/// 掉落池
/// </summary>
public class DropRes
{
    public List<int> DropItemIDList;//掉落物品ID
    public int DropID;//掉落池ID
    /// <summary>
    /// 构造数据对象
    /// </summary>
    /// <param name="data">CSV数据处理对象</param>
    /// <param name="row">行</param>
    /// <param name="colCount">列数</param>
    public DropRes(ReadCsvTools data, int row, int colCount)
    {
        DropItemIDList = new List<int>();
        DropID = int.Parse(data.GetDataByRowAndName(row, "DropID"));
        // Item ids sit in every second column starting at column 7, for example columns 7, 9 and
        // 11 when colCount is 12. The columns in between are skipped.
        for (int col = 7; col < colCount; col += 2)
        {
            int dropItemID = int.Parse(data.GetDataByRowAndCol(row, col));
            DropItemIDList.Add(dropItemID);
        }
    }
}
