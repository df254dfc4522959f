using UnityEngine;

/// <summary>
/// Declaration order follows an asset's lifecycle from not ready through downloading to usable.
/// </summary>
public enum AssetStatus
{
    NotReady,
    Downloading,
    CanUse,
}

/// <summary>
/// Values are positional, so new kinds belong at the end to keep stored numbers stable.
/// </summary>
public enum AssetType
{
    Default,
    Scene,
    Prefab,
    TextData,
    Texture,
    MeshGO,
    Material,
    Shader,
    SceneForUpdate,
    Role,
    // The two kinds AssetMgr.GetAssetData loads from bundles; their numbers are not known from the files.
    ASSETBUNDLE,
    Res,
}
