using UnityEngine;

/// <summary>
/// The big-world door of the main city (the scene object "BigWorld"): the main actor walking in, or
/// a HUD click next to it, opens the big-world window.
/// </summary>
public class BigWorldDoor : MonoBehaviour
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
        UIManager.GetInstance().ShowWndUI(EnWndID.eBigWorld);
        UIManager.GetInstance().AfterShowWndUI(EnWndID.eBigWorld);
    }
}
