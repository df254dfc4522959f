/*
 * Row types for the wizard CSV tables. SoulWizard holds an ID, cost and name, and its ItemList
 * starts empty. WizardDialog reads ten Type/Dialog column pairs per row and sorts the non-empty
 * dialogs into two lists by type.
 */
using UnityEngine;
using System.Collections.Generic;
using EngineX.Utility;
using ProtoCmd;
using System;
using EngineX.Data.Helper;
using ItemOpUIData = DTOModule.ItemOpUIData;

public class SoulWizard
{
    public int WizardId;
    public int Gold;
    public string Name;
    public List<int> ItemList = new List<int>();

    public SoulWizard(ReadCsvTools data, int nRow)
    {
        WizardId = int.Parse(data.GetDataByRowAndName(nRow, "ID"));
        Gold = int.Parse(data.GetDataByRowAndName(nRow, "Cost"));
        Name = data.GetDataByRowAndName(nRow, "Name");
    }
}

public class WizardDialog
{
    public int id;
    public List<string> DisActiveDialog = new List<string>();
    public List<string> ActiveDialog = new List<string>();

    public WizardDialog(ReadCsvTools data, int nRow)
    {
        id = int.Parse(data.GetDataByRowAndName(nRow, "ID"));
        string type = "Type";
        string dialog = "Dialog";
        // Columns Type1 to Type10 and Dialog1 to Dialog10 must all exist. Each type is parsed
        // before its dialog is checked, so even rows with blank dialogs need numeric types.
        for (int i = 1; i <= 10; i++)
        {
            int ty = int.Parse(data.GetDataByRowAndName(nRow, type + i.ToString()));
            string dialogContent = data.GetDataByRowAndName(nRow, dialog + i.ToString());
            if (dialogContent == string.Empty || dialogContent == "0")//"0" == null
                continue;
            // Type 0 goes to DisActiveDialog; any other value goes to ActiveDialog.
            if (ty == 0)
            {
                DisActiveDialog.Add(dialogContent);
            }
            else
            {
                ActiveDialog.Add(dialogContent);
            }
        }
    }
}
