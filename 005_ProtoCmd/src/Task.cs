/*
 * Parses rows of three tables: task dialog lines, tasks with their target element, and help menu
 * entries. TaskDialog and HelpMenuItem read only by column position. Task mixes positional columns
 * 0 to 5 with three header-named element columns.
 */
using UnityEngine;
using EngineX.Utility;
using System.Collections.Generic;

public class TaskDialog
{
    public int id;
    public int index;    
    public List<string> dialog = new List<string>();

    public TaskDialog(ReadCsvTools data, int col)
    {
        id      = int.Parse(data.GetDataByRowAndCol(col, 0));
        index   = int.Parse(data.GetDataByRowAndCol(col, 1));

        // Dialog lines come from columns 2 to 14. The first cell equal to "0" ends the list, so
        // any later cells are ignored even if they hold text.
        for(int i = 2; i < 15; i++)
        {
            string dialogStr = data.GetDataByRowAndCol(col, i);
            if (dialogStr == "0")
                break;

            dialog.Add(dialogStr);
        }
    }
}

public class Task
{
    public int id;
    public string name;
    public int rev_id;
    public int sub_id;
    public string descrip;
    public string target;
    public int elementType;
    public int elementSubType;
    public int elementId;
    public Task(ReadCsvTools data, int col)
    {
        id      = int.Parse(data.GetDataByRowAndCol(col, 0));
        name    = data.GetDataByRowAndCol(col, 1);
        rev_id  = int.Parse(data.GetDataByRowAndCol(col, 2));
        sub_id  = int.Parse(data.GetDataByRowAndCol(col, 3));
        descrip = data.GetDataByRowAndCol(col, 4);
        target  = data.GetDataByRowAndCol(col, 5);
        elementType = int.Parse(data.GetDataByRowAndName(col, "elementType"));
        elementSubType = int.Parse(data.GetDataByRowAndName(col, "elementSubType"));
        elementId = int.Parse(data.GetDataByRowAndName(col, "elementID"));
    }
}


public class HelpMenuItem
{
    public int id;
    public int type;
    /// <summary>
    /// The title is parsed as an integer, while content keeps the raw cell string.
    /// </summary>
    public int title;
    public string content;

    public HelpMenuItem(ReadCsvTools data, int col)
    {
        id = int.Parse(data.GetDataByRowAndCol(col, 0));
        type = int.Parse(data.GetDataByRowAndCol(col, 1));
        title = int.Parse(data.GetDataByRowAndCol(col, 2));
        content = data.GetDataByRowAndCol(col, 3);
    }
}
