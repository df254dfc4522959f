using UnityEngine;

/// <summary>
/// The server list panel of the login window. InitServerList picks the zone to start with: the one the role played
/// last on this device was on (LoginMgr.SaveCharactorServerConfig), else the first of the list.
/// </summary>
public class ServiceListPanelUI : MonoBehaviour
{
    public ZoneData InitServerList()
    {
        ServiceListData list = ServiceListData.GetInstance();
        int lastRole = PlayerPrefsManager.GetIntValue(enum_Int_PlayerPrefs.int_玩家上次登陆的角色ID);
        ZoneData zone = list.GetZoneData(PlayerPrefs.GetInt("role_zone_" + lastRole, 0));
        if (zone == null && list.m_lstService.Count > 0)
        {
            zone = list.m_lstService[0];
        }
        return zone;
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }
}
