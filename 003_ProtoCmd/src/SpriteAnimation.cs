/*
 * Cycles a UISprite through a list of sprite names at a fixed frame rate, 1/30 second per frame by
 * default. It advances at most one frame per Update, so a low game frame rate slows the animation
 * instead of skipping frames.
 */
using UnityEngine;
using System.Collections.Generic;

public class SpriteAnimation : MonoBehaviour 
{
	public  List<string>       m_lsSpriteNameList  = new List<string>();
    public  int                m_nFrameRate        = 30;
    private float              m_fTimeLag;
    private float              m_fLastChangeTime;
    private int                m_nIndex;
    private UISprite           m_spSprite;
    void Start () 
	{
        m_fTimeLag              = 1.0f / m_nFrameRate;
        m_fLastChangeTime       = 0.0f;
		m_spSprite              = GetComponent<UISprite>();
	}
	
    void Update () 
	{
        if ((Time.time - m_fLastChangeTime) >= m_fTimeLag)
        {
            ChangeSprite();
        }
	}

    private void ChangeSprite()
    {
        // Wraps to the first name after the last one; an empty list makes the lookup throw.
        m_nIndex                = (m_nIndex >= m_lsSpriteNameList.Count) ? 0 : m_nIndex;
		m_spSprite.spriteName   = m_lsSpriteNameList[m_nIndex++];
        m_fLastChangeTime = Time.time;
    }
}
