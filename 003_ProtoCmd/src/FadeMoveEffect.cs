using UnityEngine;

/// <summary>
/// A copy of a sprite that flies from the sprite to a target over a time, growing to a scale (and fading out when
/// asked), with an optional effect riding along; at the end the callback gets the copy (the caller destroys it).
/// </summary>
public class FadeMoveEffect : MonoBehaviour
{
    private Vector3 m_from;
    private Transform m_target;
    private float m_duration;
    private float m_elapsed;
    private Vector3 m_fromScale;
    private Vector3 m_toScale;
    private bool m_bFade;
    private CallbackFunc m_onOver;
    private UISprite m_sprite;

    public static FadeMoveEffect Begin(UISprite source, Transform target, float duration, CallbackFunc onOver, float scale, GameObject moveEffect = null, bool bFade = true)
    {
        GameObject go = (GameObject)Object.Instantiate(source.gameObject);
        go.transform.parent = source.transform.parent;
        go.transform.position = source.transform.position;
        go.transform.localScale = source.transform.localScale;
        go.SetActive(true);
        if (moveEffect != null)
        {
            GameObject effect = (GameObject)Object.Instantiate(moveEffect);
            effect.transform.parent = go.transform;
            effect.transform.localPosition = Vector3.zero;
            effect.SetActive(true);
        }
        FadeMoveEffect move = go.AddComponent<FadeMoveEffect>();
        move.m_from = go.transform.position;
        move.m_target = target;
        move.m_duration = duration;
        move.m_fromScale = go.transform.localScale;
        move.m_toScale = go.transform.localScale * scale;
        move.m_bFade = bFade;
        move.m_onOver = onOver;
        move.m_sprite = go.GetComponent<UISprite>();
        return move;
    }

    private void Update()
    {
        m_elapsed += Time.deltaTime;
        float t = m_duration > 0f ? Mathf.Clamp01(m_elapsed / m_duration) : 1f;
        if (m_target != null)
        {
            transform.position = Vector3.Lerp(m_from, m_target.position, t);
        }
        transform.localScale = Vector3.Lerp(m_fromScale, m_toScale, t);
        if (m_bFade && m_sprite != null)
        {
            m_sprite.alpha = 1f - t;
        }
        if (t >= 1f)
        {
            enabled = false;
            if (m_onOver != null)
            {
                m_onOver(gameObject);
            }
        }
    }
}
