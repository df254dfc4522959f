using UnityEngine;

/// <summary>
/// An asset that AssetMgr loads by path for the model builders (CharacterGenerator's element databases,
/// CharacterEquipModel's equipment parts): the path it was asked for and the bundle it came in, which the
/// caller loads its objects from once the load is over.
/// </summary>
public class AssetData
{
    public string m_strAssetPath;

    public AssetBundle m_bundleLoadedAsset;
}
