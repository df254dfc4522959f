/*
 * Parses one CSV row into a base id and a list of name/value pairs.
 */
using System;
using EngineX.Utility;

public class ItemGuideData
{
    public class ItemPair
    {
        public string NameIndex;
        public int data;
    }
    public int ItemBaseId;
    public static int nCount = 12; 
    public ItemPair[] list = new ItemPair[nCount];
    public ItemGuideData(ReadCsvTools data, int nRow)
    { 
        ItemBaseId = Int32.Parse(data.GetDataByRowAndName(nRow, "ID"));

        ItemPair pair = null;
        int colIndex = 0;
        for (int i = 1; i < nCount; i++)
        {
            pair = new ItemPair();
            // Pairs sit in columns 1-2, 3-4 up to 21-22; eleven are read, so list[11] stays null.
            colIndex = i * 2 - 1;
            pair.NameIndex = data.GetDataByRowAndCol(nRow, colIndex);
            pair.data = Int32.Parse(data.GetDataByRowAndCol(nRow, colIndex + 1));
            list[i - 1] = pair;
        }
    }
}
