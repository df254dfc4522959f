using UnityEngine;

/// <summary>
/// The duel bar of the battle HUD when the player meets a monster's ghost (WM_SHOWQTE): the player
/// pushes the bar up by tapping the screen, the monster pushes it down by powerRaisePerSecond each
/// second. Full, the main actor wins the duel (ActorController.QTESuccess); empty, it loses
/// (ActorController.QTEFailed).
/// </summary>
public class QteUiLogic : MonoBehaviour
{
    /// <summary>
    /// How much of the bar one tap gives.
    /// </summary>
    private const float CLICK_POWER = 0.1f;

    public static QteUiLogic instance;

    /// <summary>
    /// How much of the bar the monster takes back each second.
    /// </summary>
    public float powerRaisePerSecond;

    private float m_fPower = 0.5f;

    void Awake()
    {
        instance = this;
    }

    void OnEnable()
    {
        m_fPower = 0.5f;
    }

    void Update()
    {
        m_fPower -= powerRaisePerSecond * Time.deltaTime;
        CheckEnd();
    }

    public void OnClickScreen(GameObject go)
    {
        m_fPower += CLICK_POWER;
        CheckEnd();
    }

    private void CheckEnd()
    {
        if (m_fPower > 0f && m_fPower < 1f)
        {
            return;
        }
        EntityViewProp actor = PlayerManager.Instance.GetMainActorView();
        bool won = m_fPower >= 1f;
        m_fPower = 0.5f;
        gameObject.SetActive(false);
        if (null == actor)
        {
            return;
        }
        if (won)
        {
            (actor.Controller as ActorController).QTESuccess();
        }
        else
        {
            (actor.Controller as ActorController).QTEFailed();
        }
    }
}
