using UnityEngine;

using System.Collections.Generic;
/// <summary>
/// Keep Count last; CharacterElement uses it as the not-yet-set type.
/// </summary>
public enum CharacterType
{
    //异常类型
    LittleDemon,
    //精英类型
    EliteDemon,
    // Boss类型
    Boss,
    //NPC类型
    NPC,
    //更多信息类型
    Count,

};

public class CharacterElement : ScriptableObject
{
    public CharacterElement()
    {
        // Count marks that no type has been chosen yet.
        mType = CharacterType.Count;
        mPath = null;

    }
    public CharacterType mType;
    public string mPath;
    public TextAsset mConfigParsirngFile;
    public TextAsset mConfigBornFile;
    public TextAsset mConfigEffectFile;

    public List<string> mProjectileVes;
}
