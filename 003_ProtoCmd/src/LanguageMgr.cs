/// <summary>
/// The game's texts by key, from the text table "Hint" that DictMgr.LoadHidDic loads (column
/// UniqueID the key, CH_Desc the text). Arguments fill the text's {0}, {1}, ... places. A key the
/// table lacks gives the key itself, so a missing text shows where it is used.
/// </summary>
public class LanguageMgr
{
    private static LanguageMgr m_instance;

    public static LanguageMgr Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new LanguageMgr();
            }
            return m_instance;
        }
    }

    private LanguageMgr()
    {
    }

    public string GetText(string key, params object[] args)
    {
        LauguageData data;
        if (key == null || !DictMgr.GetInstance().m_mapLanguageData.TryGetValue(key, out data))
        {
            return key;
        }
        if (args == null || args.Length == 0)
        {
            return data.strCH_Desc;
        }
        return string.Format(data.strCH_Desc, args);
    }

    /// <summary>Each LocalTextType member is named after its key in the text table.</summary>
    public string GetText(LocalTextType type, params object[] args)
    {
        return GetText(type.ToString(), args);
    }
}
