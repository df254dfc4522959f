/// <summary>
/// Reads the game's global constants from the GlobalVariables table (DictMgr.m_GlobalVariablesDatas).
/// </summary>
public static class GlobalValueMgr
{
    /// <summary>
    /// The integer column of the row named strKey, or iDefault when the table has no such row.
    /// </summary>
    public static int GetInt(string strKey, int iDefault = 0)
    {
        GlobalVariablesData data;
        if (DictMgr.GetInstance().m_GlobalVariablesDatas.TryGetValue(strKey, out data))
        {
            return data.m_iIntValue;
        }
        return iDefault;
    }

    /// <summary>
    /// The float column of the row named strKey, or fDefault when the table has no such row.
    /// </summary>
    public static float GetFloat(string strKey, float fDefault = 0f)
    {
        GlobalVariablesData data;
        if (DictMgr.GetInstance().m_GlobalVariablesDatas.TryGetValue(strKey, out data))
        {
            return data.m_fValue;
        }
        return fDefault;
    }

    /// <summary>
    /// The string column of the row named strKey, or strDefault when the table has no such row.
    /// </summary>
    public static string GetString(string strKey, string strDefault = "")
    {
        GlobalVariablesData data;
        if (DictMgr.GetInstance().m_GlobalVariablesDatas.TryGetValue(strKey, out data))
        {
            return data.m_strStringValue;
        }
        return strDefault;
    }
}
