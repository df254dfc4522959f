/*
 * Drives a mercenary experience fill bar, animating a gain of experience over time and reporting
 * level-ups as they happen. SetData fixes the starting level and experience. AddExp enables the
 * component, so Update interpolates the gain from 0 and setExp redraws the bar each frame while
 * advancing a display level. When the animation ends, onAddExp commits the gain and fires any
 * level-up callbacks the animation did not reach. A required experience of -1, meaning the level
 * is missing from the table, shows a full bar.
 */
using UnityEngine;

public class MercenaryExpBar : MonoBehaviour 
{
    public UISprite m_spriteBar;
	private float m_fExpbarTotalWidth = 210.46f;

    int m_iFromValue = 0;
    int m_iToValue = 0;
    float m_Factor;
    float m_fSpeed;
    public int m_iAddTotalExp;     // 累计增加经验
    public int m_iCurExp;    //当前等级的经验
    public int m_iUpgradeExp;  //当前等级升级所需经验
    public int m_iCurLv;

    public int m_iSrcLv;

    CallbackFunc4 m_onOver;
    CallbackFunc5 m_onUpgrade;

    public bool IsRunning
    {
        get { return enabled; }
    }

	// Use this for initialization
	void Start () 
    {
        enabled = false;
	}

    // Update is called once per frame
    void Update()
    {
        updateNumber();
	}
	public void SetData(uint lv, uint exp)
	{
        m_iCurExp = (int)exp;
        m_iCurLv = (int)lv;

        m_iSrcLv = m_iCurLv;

        m_iUpgradeExp = getNeedExp(m_iCurLv + 1);

        updateExpbar(m_iCurExp);
	}
    //增加经验
    public void AddExp(int addValue, float duration, CallbackFunc4 callback = null, CallbackFunc5 _onUpgrade = null)
    {
        if (addValue <= 0) return;

        m_iFromValue = 0;
        m_iToValue = addValue;
        // Speed is the fraction of the animation run per second: a 0.5 s duration gives 2. A zero
        // or negative duration falls back to one second.
        m_fSpeed = Mathf.Abs(duration > 0f ? 1f / duration : 1f);
        m_Factor = 0f;

        m_iAddTotalExp = 0;
        m_onOver = callback;
        m_onUpgrade = _onUpgrade;
        enabled = true;
    }

    void updateNumber()
    {
        m_Factor += m_fSpeed * Time.deltaTime;
        float t = Mathf.Clamp01(m_Factor);
        int exp = (int)(m_iFromValue * (1f - t) + m_iToValue *  t);
        
        setExp(exp);
        if (m_Factor > 1f)
        {
            exp = m_iToValue;
            onAddExp(exp);
            enabled = false;

            if (m_onOver != null)
            {
                m_onOver();
            }
        }
    }


    /// <summary>
    /// Works on a temporary value: base experience plus the animated gain minus the thresholds
    /// already crossed. m_iCurExp stays untouched until onAddExp, and at most one level is gained
    /// per frame. Example: at 80/100 with +50, the threshold is crossed at gain 20, and at gain 50
    /// the bar shows 30 of the next level.
    /// </summary>
    void setExp(int _value)
    {
        if (m_iUpgradeExp < 0)
        {
            return;
        }

        int _tempExp = m_iCurExp;
        _tempExp += _value;
        _tempExp -= m_iAddTotalExp;

        if (_tempExp >= m_iUpgradeExp)
        {
            m_iCurLv += 1;
            m_iAddTotalExp += m_iUpgradeExp;
            _tempExp -= m_iUpgradeExp;
            m_iUpgradeExp = getNeedExp(m_iCurLv + 1);

            if (m_onUpgrade != null)
            {
                m_onUpgrade(m_iCurLv.ToString());
            }
        }

        updateExpbar(_tempExp);
    }

    void updateExpbar(int exp)
    {
        float _percent = 0f;
        if (m_iUpgradeExp < 0)
        {
            _percent = 1f;
        }
        else
        {
            _percent = exp * 1f / m_iUpgradeExp;
        }
        if (_percent > 1f)
            _percent = 1f;
        m_spriteBar.fillAmount = _percent;
    }

    /// <summary>
    /// Restarts from m_iSrcLv, the level before the animation, so levels already counted by setExp
    /// are not added twice. The second loop fires callbacks only for levels beyond m_iCurLv.
    /// </summary>
    void onAddExp(int _value)
    {
        m_iUpgradeExp = getNeedExp(m_iSrcLv + 1);
        if (m_iUpgradeExp < 0)
            return;

        m_iCurExp += _value;
        while (m_iCurExp >= m_iUpgradeExp)
        {
            m_iSrcLv += 1;
            m_iCurExp -= m_iUpgradeExp;
            m_iUpgradeExp = getNeedExp(m_iSrcLv + 1);
            if (m_iUpgradeExp < 0)
                break;
        }

        while (m_iCurLv < m_iSrcLv)
        {
            m_iCurLv += 1;
            if (m_onUpgrade != null)
            {
                m_onUpgrade(m_iCurLv.ToString());
            }
        }
        updateExpbar(m_iCurExp);
    }

    int getNeedExp(int lv)
    {
        DictMgr _mgr = DictMgr.GetInstance();
        if (_mgr.m_dicMercenaryExp.ContainsKey(lv))
        {
            return _mgr.m_dicMercenaryExp[lv].m_iNeedExp;
        }
        return -1;
    }
}
