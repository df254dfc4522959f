using UnityEngine;

/// <summary>
/// The dungeon door of the main city (the scene object "Door"): the main actor walking in, or a
/// HUD click next to it, opens the dungeon window.
/// </summary>
public class Door : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        EntityViewProp view = other.gameObject.GetComponent<EntityViewProp>();
        if (view != null && view.ThisUID == PlayerManager.Instance.m_uintMainActorId)
        {
            EnterDoorArea();
        }
    }

    public void EnterDoorArea()
    {
        UIManager.GetInstance().ShowWndUI(EnWndID.eFBField);
        UIManager.GetInstance().AfterShowWndUI(EnWndID.eFBField);
    }
}
