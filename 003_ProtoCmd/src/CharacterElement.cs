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

    // A part of a player model in the character element database (CharacterElementHolder): its asset
    // bundle ("fighter_body-00.assetbundle": character and category), the bones it is skinned to and its root
    // bone, and, for a part that hangs on a bone instead (b_HangPointObject, a weapon), the one
    // or two bones it may hang on with its pose on each.
    public string bundleName;
    public bool b_HangPointObject;
    public string[] boneNames = new string[0];
    public string rootBoneName;
    public Vector3 firstPos;
    public Vector3 firstRot;
    public Vector3 secondPos;
    public Vector3 secondRot;

    public string[] GetBoneNames()
    {
        return boneNames;
    }

    public string GetRootBoneName()
    {
        return rootBoneName;
    }

    public Vector3 GetFirstPos()
    {
        return firstPos;
    }

    public Vector3 GetFirstRot()
    {
        return firstRot;
    }

    public Vector3 GetSecondPos()
    {
        return secondPos;
    }

    public Vector3 GetSecondRot()
    {
        return secondRot;
    }

    // The part's bundle as AssetMgr loads it: "fighter_body-00.assetbundle" is "Fighter/fighter_body-00",
    // in the folder of its character like the character's element database.
    private string GetBundlePath()
    {
        string character = bundleName.Split('_')[0];
        return character.Substring(0, 1).ToUpper() + character.Substring(1) + "/" + bundleName.Replace(".assetbundle", string.Empty);
    }

    private bool m_bLoadStarted;

    /// <summary>
    /// The first ask starts the load of the part's bundle; true once it is loaded (a bundle that is
    /// not there never is).
    /// </summary>
    public bool IsLoaded
    {
        get
        {
            if (!m_bLoadStarted)
            {
                m_bLoadStarted = true;
                AssetMgr.Instance.GetAssetData(AssetType.ASSETBUNDLE, GetBundlePath(), null);
            }
            return AssetMgr.Instance.GetLoadOverAssetData(AssetType.ASSETBUNDLE, GetBundlePath()) != null;
        }
    }

    // A new copy of the part's object, the bundle's main asset; each call makes another.
    private GameObject InstantiatePart()
    {
        AssetData data = AssetMgr.Instance.GetLoadOverAssetData(AssetType.ASSETBUNDLE, GetBundlePath());
        return (GameObject)Object.Instantiate(data.m_bundleLoadedAsset.mainAsset);
    }

    /// <summary>A new copy of a skinned part (needs IsLoaded).</summary>
    public SkinnedMeshRenderer GetSkinnedMeshRenderer()
    {
        return InstantiatePart().GetComponent<SkinnedMeshRenderer>();
    }

    /// <summary>A new copy of a part that hangs on a bone (needs IsLoaded).</summary>
    public MeshRenderer GetMeshRenderer()
    {
        return InstantiatePart().GetComponent<MeshRenderer>();
    }
}
