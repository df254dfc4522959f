/*
 * Loads the rune CSV tables into dictionaries keyed by ID once, when the SoulCSVDataManager
 * singleton is first requested. Each Init method fetches a named CSV through AssetMgr, parses it
 * with ReadCsvTools using the same 2, 4, 1 arguments, and builds one row object per row.
 * ResonanceResult is a plain holder with defaults, and GetAttrByPropType searches the loaded
 * attributes linearly.
 */
using System.Collections.Generic;
using EngineX.Utility;
using ProtoCmd;
using UnityEngine;

public class ResonanceResult
{
    public int index;
    public string PrefixName;
    public string[] ValueNameList;
    public int Value;
    public int[] Count;
    /// <summary>
    /// An index of -1 and a null prefix mark "no result". The two arrays are pre-sized to three so
    /// callers can index 0 to 2 without null checks.
    /// </summary>
    public ResonanceResult()
    {
        index = -1;
        PrefixName = null;
        Value = 0;
        ValueNameList = new string[] { string.Empty, string.Empty, string.Empty };
        Count = new int[3];
    }
}

public class RunePrefix
{
    public int ID;
    public string Name;
    /// <summary>
    /// int.Parse throws on an empty or non-numeric ID cell, which aborts the whole table load.
    /// </summary>
    public RunePrefix(ReadCsvTools data, int nRow)
    {
        ID = int.Parse(data.GetDataByRowAndName(nRow, "ID"));
        Name = data.GetDataByRowAndName(nRow, "Name");
    }
}
public class SlotLevel
{
    public int SlotIndex;
    public int OpenLevel;
    public SlotLevel(ReadCsvTools data, int nRow)
    {
        SlotIndex = int.Parse(data.GetDataByRowAndName(nRow, "ID"));
        OpenLevel = int.Parse(data.GetDataByRowAndName(nRow, "OpenLevel"));
    }
}
public class SoulAttr
{
    public int Id;
    public string Name;
    public int Standard;
    public int Standard1;
    public int MainProp;
    public int ExtendProp;
    public SoulAttr(ReadCsvTools data, int nRow)
    {
        Id = int.Parse(data.GetDataByRowAndName(nRow, "ID"));
        Name = data.GetDataByRowAndName(nRow, "Name");
        Standard = int.Parse(data.GetDataByRowAndName(nRow, "Standard"));
        Standard1 = int.Parse(data.GetDataByRowAndName(nRow, "Standard1"));
        // The CSV columns AttrType and AttrType1 feed MainProp and ExtendProp respectively.
        MainProp = int.Parse(data.GetDataByRowAndName(nRow, "AttrType"));
        ExtendProp = int.Parse(data.GetDataByRowAndName(nRow, "AttrType1"));
    }
}
public class SoulCSVDataManager
{
    private static SoulCSVDataManager Instance;
    public Dictionary<int, SoulWizard> WizardDic = new Dictionary<int, SoulWizard>();
    public Dictionary<int, RunePrefix> RunePrefixDic = new Dictionary<int, RunePrefix>();
    public Dictionary<int, WizardDialog> WizardDailogDic = new Dictionary<int, WizardDialog>();
    public Dictionary<int, SlotLevel> SlotLevelDic = new Dictionary<int, SlotLevel>();
    public Dictionary<int, SoulAttr> SoulAttrDic = new Dictionary<int, SoulAttr>();


    /// <summary>
    /// If any loader throws, the exception leaves GetSingleton before Instance is assigned, so the
    /// next call retries all five loads from scratch.
    /// </summary>
    public SoulCSVDataManager()
    {
        InitRunPrefix();
        InitSoulWizard();
        InitWizardDialog();
        InitSlotLevel();
        InitSoulAttr();
    }

    public static SoulCSVDataManager GetSingleton()
    {
        if (Instance == null)
        {
            Instance = new SoulCSVDataManager();
        }
        return Instance;
    }
    private void InitRunPrefix()
    {
        string fileName = "RunePrefix";
        string szCsvData = AssetMgr.Instance.GetCsvData(fileName);
        ReadCsvTools data = new ReadCsvTools(szCsvData, 2, 4, 1);
        RunePrefix runePrefix = null;
        for (int i = 0; i < data.GetRowsCount(); ++i)
        {
            runePrefix = new RunePrefix(data, i);
            // Dictionary.Add throws on a duplicate ID here, unlike InitSoulWizard, which logs the
            // duplicate and keeps the first row.
            RunePrefixDic.Add(runePrefix.ID, runePrefix);
        }
    }
    private void InitSoulWizard()
    {
        string fileName = "RuneGet";
        string szCsvData = AssetMgr.Instance.GetCsvData(fileName);
        ReadCsvTools data = new ReadCsvTools(szCsvData, 2, 4, 1);
        SoulWizard wizard = null;
        for (int i = 0; i < data.GetRowsCount(); ++i)
        {
            wizard = new SoulWizard(data, i);
            // Duplicate wizard IDs are logged and the first row wins.
            if (!WizardDic.ContainsKey(wizard.WizardId))
            {
                WizardDic.Add(wizard.WizardId, wizard);
            }
            else
            {
                Debug.LogError("重复ID:" + wizard.WizardId);
            }
        }
    }
    private void InitWizardDialog()
    {
        string fileName = "WizardData";
        string szCsvData = AssetMgr.Instance.GetCsvData(fileName);
        ReadCsvTools data = new ReadCsvTools(szCsvData, 2, 4, 1);
        WizardDialog wizard = null;
        for (int i = 0; i < data.GetRowsCount(); ++i)
        {
            wizard = new WizardDialog(data, i);
            WizardDailogDic.Add(wizard.id, wizard);
        }

    }
    private void InitSlotLevel()
    {
        string fileName = "RuneHole";
        string szCsvData = AssetMgr.Instance.GetCsvData(fileName);
        ReadCsvTools data = new ReadCsvTools(szCsvData, 2, 4, 1);
        SlotLevel slotLevel = null;
        for (int i = 0; i < data.GetRowsCount(); ++i)
        {
            slotLevel = new SlotLevel(data, i);
            SlotLevelDic.Add(slotLevel.SlotIndex, slotLevel);
        }
    }
    private void InitSoulAttr()
    {
        string fileName = "RuneAttr";
        string szCsvData = AssetMgr.Instance.GetCsvData(fileName);
        ReadCsvTools data = new ReadCsvTools(szCsvData, 2, 4, 1);
        SoulAttr soulAttr = null;
        for (int i = 0; i < data.GetRowsCount(); ++i)
        {
            soulAttr = new SoulAttr(data, i);
            SoulAttrDic.Add(soulAttr.Id, soulAttr);
        }
    }
    /// <summary>
    /// Returns the first attribute whose MainProp (or ExtendProp when mainProp is false) equals
    /// type, in Dictionary enumeration order, or null when none matches.
    /// </summary>
    public SoulAttr GetAttrByPropType(int type, bool mainProp = true)
    {
        if (mainProp)
        {
            foreach (var v in SoulAttrDic)
            {
                if (v.Value.MainProp == type)
                {
                    return v.Value;
                }
            }
        }
        else
        {
            foreach (var v in SoulAttrDic)
            {
                if (v.Value.ExtendProp == type)
                {
                    return v.Value;
                }
            }
        }
        return null;
    }
}
