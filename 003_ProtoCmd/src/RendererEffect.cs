using UnityEngine;

/// <summary>
/// Tints the renderers of an entity's model to show its state: a short flash when hit or before a
/// boss skill, a lasting glow under super armor, grey when dead and fading away while the body
/// dissolves. NormalEffect puts the model's own colours back.
/// </summary>
public class RendererEffect : MonoBehaviour
{
    private const float FLASH_TIME = 0.1f;

    private static readonly Color HitColor = new Color(1f, 0.3f, 0.3f);
    private static readonly Color SkillColor = new Color(1f, 0.6f, 0.2f);
    private static readonly Color SuperArmorColor = new Color(1f, 0.85f, 0.3f);
    private static readonly Color DeadColor = new Color(0.4f, 0.4f, 0.4f);

    private Renderer[] m_arrRenderers;
    private Color[] m_arrNormalColors;
    private Color m_colorState = Color.white;
    private bool m_blHasState = false;

    private void CollectRenderers()
    {
        if (null != m_arrRenderers)
        {
            return;
        }
        m_arrRenderers = GetComponentsInChildren<Renderer>();
        m_arrNormalColors = new Color[m_arrRenderers.Length];
        for (int i = 0; i < m_arrRenderers.Length; i++)
        {
            m_arrNormalColors[i] = m_arrRenderers[i].material.color;
        }
    }

    private void SetColor(Color color)
    {
        CollectRenderers();
        for (int i = 0; i < m_arrRenderers.Length; i++)
        {
            if (null != m_arrRenderers[i])
            {
                Color normal = m_arrNormalColors[i];
                m_arrRenderers[i].material.color = new Color(normal.r * color.r, normal.g * color.g, normal.b * color.b, normal.a * color.a);
            }
        }
    }

    /// <summary>
    /// Back to the lasting state (super armor, dead) or to the model's own colours.
    /// </summary>
    private void EndFlash()
    {
        SetColor(m_blHasState ? m_colorState : Color.white);
    }

    private void Flash(Color color)
    {
        SetColor(color);
        CancelInvoke("EndFlash");
        Invoke("EndFlash", FLASH_TIME);
    }

    public void BeingHitEffect()
    {
        Flash(HitColor);
    }

    public void SkillEffect()
    {
        Flash(SkillColor);
    }

    public void SuperArmorEffect()
    {
        m_blHasState = true;
        m_colorState = SuperArmorColor;
        SetColor(m_colorState);
    }

    public void NormalEffect()
    {
        m_blHasState = false;
        m_colorState = Color.white;
        SetColor(m_colorState);
    }

    public void DeadEffect()
    {
        m_blHasState = true;
        m_colorState = DeadColor;
        SetColor(m_colorState);
    }

    /// <summary>
    /// 0 shows the body whole, 1 has it gone.
    /// </summary>
    public void SetDissolveValue(float value)
    {
        Color color = m_colorState;
        color.a = Mathf.Clamp01(1f - value);
        SetColor(color);
    }
}
