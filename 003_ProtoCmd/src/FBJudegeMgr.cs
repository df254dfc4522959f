using System.Collections.Generic;

/// <summary>
/// The JSON form of the dungeon judge-condition table, as DictMgr.LoadFBJudege deserializes it.
/// </summary>
public class FBJudegeMgr
{
    public List<FBJudege> m_ListJudege;
}
