/*
 * Registers the CSV template prototypes and loads the tables, once each; the flags are set first
 * and checked by CsvTemplateManager.
 */
using UnityEngine;
using EngineX.Utility;

public class CsvTemplateDic {
    //=========================================== scripts ===========================================
    public static bool   bInitTemplateIns = false;
    public static bool   bLoadAllCsv = false;

    public static bool IsNullCSVString(string param)
    {
        if (string.IsNullOrEmpty(param)) return true;
        if (param == "0") return true;
        return false;
    }

    /// <summary>
    /// AddTemplate uses Dictionary.Add, so registering twice would throw; CsvTemplateManager checks
    /// the flag before calling.
    /// </summary>
    public static void InitTemplateIns()
    {
        bInitTemplateIns = true;
		CsvTemplateManager.AddTemplate("WeaponEffects", new WeaponEffectsCSV());
		CsvTemplateManager.AddTemplate("Mail", new MailCSV());
    }

    public static void LoadAllCsvData()
    {
        bLoadAllCsv = true;
		CsvTemplateManager.LoadCsv("Mail");
    }

}
