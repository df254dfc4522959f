using UnityEngine;

/// <summary>
/// The icon of a newly opened function on the main-city function-open layer: it grows in, then
/// flies to the function's HUD button and goes inactive there, so the layer can use it again. The
/// sprite is the item prefab's.
/// </summary>
public class NewFuncOpenItem : MonoBehaviour
{
    public delegate void OnMoveOver(GameObject go);

    public UISprite m_spriteIcon;

    public float m_fViewTime = 0.5f;
    public float m_fMoveTime = 0.8f;

    public EnWndID m_wnId;

    private GameObject m_target;
    private Vector3 m_vecStart;
    private float m_fElapsed;
    private OnMoveOver m_onMoveOver;

    public void Init(EnWndID wnId)
    {
        m_wnId = wnId;
        m_target = null;
        if (m_spriteIcon != null && DictMgr.GetInstance().m_dicUICommonData.ContainsKey((int)wnId))
        {
            m_spriteIcon.spriteName = DictMgr.GetInstance().m_dicUICommonData[(int)wnId].m_strIconName;
            m_spriteIcon.MakePixelPerfect();
        }
    }

    public void StartView()
    {
        AutoScale.Start(gameObject, Vector3.zero, Vector3.one, m_fViewTime, null);
    }

    /// <summary>
    /// Flies to the target's position; at the end the item goes inactive and onMoveOver, if any, is
    /// called with it.
    /// </summary>
    public void StartMoveAnimation(GameObject target, OnMoveOver onMoveOver)
    {
        m_target = target;
        m_vecStart = transform.position;
        m_fElapsed = 0f;
        m_onMoveOver = onMoveOver;
    }

    void Update()
    {
        if (m_target == null)
            return;

        m_fElapsed += Time.deltaTime;
        float t = m_fMoveTime > 0f ? Mathf.Clamp01(m_fElapsed / m_fMoveTime) : 1f;
        transform.position = Vector3.Lerp(m_vecStart, m_target.transform.position, t);
        if (t >= 1f)
        {
            m_target = null;
            gameObject.SetActive(false);
            OnMoveOver callback = m_onMoveOver;
            m_onMoveOver = null;
            if (callback != null)
                callback(gameObject);
        }
    }
}
