/*
 * Animates a displayed integer from its current value to a new one, while a second label shows the
 * signed difference and drifts up or down. SetValue jumps straight to a value, and SetDiffValue
 * hands the difference to AddValue. AddValue starts an iTween move of the difference label, arms
 * the interpolation fields and enables the component. Update then calls updateNumber every frame,
 * which blends from m_iFromValue to m_iToValue and disables the component once the blend passes 1.
 * onMoveOver hides the difference label when iTween finishes.
 */
using UnityEngine;

/**
 *@描述 数据变化效果
 */
public class NumberChangeEffect : MonoBehaviour
{
    public UILabel m_labelTotalValue; //差异显示
    public UILabel m_labelCurValue;

    private int m_iFromValue = 0;
    private int m_iToValue = 0;
    private float m_Factor = 0f;
    private float m_fSpeed = 0f;
    private int m_iCurValue = 0;
	
    /// <summary>
    /// Sets the number with no animation and no difference label; from and to are made equal, so a
    /// frame that still runs interpolates to the same value.
    /// </summary>
    public void SetValue(int _value)
    {
        m_iCurValue = _value;
        m_iFromValue = m_iToValue = _value;
        m_labelCurValue.text = m_iCurValue.ToString();
    }

    /**
     *@描述 设置真实数值 
     *@参数 _value 目标数值
     */
    public void SetDiffValue(int _value)
    {
        // The difference is taken from the value on screen, so a call made mid-animation starts
        // the new animation from the partly blended number: shown 100, new value 150 gives diff
        // 50, animated over 0.5 seconds.
        int diff = _value - m_iCurValue;
        
        if (diff != 0)
        {
            AddValue(diff, 0.5f);
        }
        else
        {
            //防止数值出错
            m_iCurValue = _value;
            m_labelCurValue.text = m_iCurValue.ToString();
        }
    }

    /**
     *@描述 增加数值
     *@param _value 增加的数值
     *@param duration 变化所需时间
     */
    private void AddValue(int _value, float duration)
    {
        //无变化
        if (_value == 0)
        {
            return;
        }

        //显示差异
        m_labelTotalValue.gameObject.SetActive(true);
        // The label is reset to its start position on every call, so repeated changes all begin
        // from the same spot.
        m_labelTotalValue.transform.localPosition = new Vector3(48f, 0f, -15f);

        Vector3 targetPos = Vector3.zero;

        if (_value > 0)
        {
            m_labelTotalValue.text = "+" + _value.ToString();
            m_labelTotalValue.color = Color.green;

            targetPos = new Vector3(48, 40, -15);
        }
        else
        {
            m_labelTotalValue.text = _value.ToString();
            m_labelTotalValue.color = Color.red;

            targetPos = new Vector3(48, -40, -15);
        }

        //移动
        iTween.MoveTo(m_labelTotalValue.gameObject, iTween.Hash("position", targetPos, "time", duration, "islocal", true, "easetype", iTween.EaseType.linear, "oncompletetarget", gameObject, "oncomplete", "onMoveOver"));

        //加值
        m_iFromValue = m_iCurValue;
        m_iToValue = m_iCurValue + _value;
        // Speed is the blend fraction per second: a duration of 0.5 gives 2, so m_Factor reaches 1
        // after half a second; a duration of zero or less falls back to 1.
        m_fSpeed = Mathf.Abs(duration > 0f ? 1f / duration : 1f);
        m_Factor = 0f;
        enabled = true;
    }

    /**
     * @描述 移动结束回调
     */
    private void onMoveOver()
    {
        m_labelTotalValue.transform.localPosition = new Vector3(48f, 0f, -15f);
        m_labelTotalValue.gameObject.SetActive(false);
    }

    public void updateNumber()
    {        
        m_Factor += m_fSpeed * Time.deltaTime;
      
        float pct = Mathf.Clamp01(m_Factor);
        // Linear blend truncated to int: from 100 to 150 at pct 0.3 gives 100*0.7 + 150*0.3 = 115.
        int currentNum = (int)((float) m_iFromValue * (1 - pct) + m_iToValue * pct);

        m_iCurValue = currentNum;
		
  
        // Past 1 the value snaps to the exact target, and disabling the component stops Update
        // until AddValue re-enables it.
        if(m_Factor > 1)
        {
            m_iCurValue = m_iToValue;
            enabled = false;
        }
        m_labelCurValue.text = m_iCurValue.ToString();
    }

    void Update()
    {
        updateNumber();
    }
}
