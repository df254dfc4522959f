using UnityEngine;

/// <summary>
/// State of the weapon strengthening panel: which weapon (bag id) is being strengthened, whether the last
/// strengthening has come back, and the open panel; sends the strengthen request for that weapon.
/// </summary>
public class WeaponStrengthMgr
{
    private static WeaponStrengthMgr m_instance;

    public static WeaponStrengthMgr Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new WeaponStrengthMgr();
            }
            return m_instance;
        }
    }

    public int CurWeaponId;
    public bool StrenthenOver;
    public GameObject weaponStrengthUI;

    /// <summary>
    /// The WeaponEnhance row for this strengthen level, or null when the table has none.
    /// </summary>
    public WeaponEnhance GetWeaponEnhanceData(int level)
    {
        WeaponEnhance data;
        DictMgr.GetInstance().WeaponEnhance.TryGetValue(level, out data);
        return data;
    }

    public void SendStrengthenRequest(bool useTalisman, bool useDiamond)
    {
        GearNetwork.GetInstance().sendWeaponEnhanceCmd((uint)CurWeaponId, useTalisman, useDiamond);
    }
}
