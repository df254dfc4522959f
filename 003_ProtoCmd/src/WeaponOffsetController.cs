/*
 * Holds two weapon placement presets and picks one by scene: the main-city preset, else the
 * fight-scene preset, else null, which callers must handle. localScale defaults to one.
 */
using UnityEngine;

[System.Serializable]
public class WeaponPositionInfo
{
    public Transform parent;
    public Vector3 localPosition;
    public Vector3 localRotation;
    public Vector3 localScale = Vector3.one;
}

public class WeaponPositionManager : MonoBehaviour
{

    public WeaponPositionInfo mainCityPosition;
    public WeaponPositionInfo undergroundPosition;

	public WeaponPositionInfo GetUsefullyPositionInfo(){
        if(GlobalRuntimeDataMgr.GetInstance().IsInMainCity()){
            return mainCityPosition;
        }else if(GlobalRuntimeDataMgr.GetInstance().IsInFightScene()){
            return undergroundPosition;
        }
        return null;

    }
}
