/*
 * Shows a skill's name and description from SkillInfoDic and, when its button is clicked, closes
 * the owning TipsFrame and then raises m_OnChangeSkill.
 */
using UnityEngine;

public class FeteSkillTips : MonoBehaviour
{
    public delegate void OnChangeSkill();

    public UILabel m_LabelName;
    public UILabel m_LabelDetail;
    public GameObject m_Button;

    public OnChangeSkill m_OnChangeSkill;
    [HideInInspector]
    public TipsFrame m_Frame;
    private int m_nSkillId;

    public void Init(int SkillId, TipsFrame frame)
    {
        m_nSkillId = SkillId;
        m_Frame = frame;

        m_LabelName.text = string.Empty;
        m_LabelDetail.text = string.Empty;
        // An unknown skill id is logged and the tip object is destroyed at once, so no click
        // handler is hooked.
        if (!DictMgr.GetInstance().SkillInfoDic.ContainsKey(SkillId))
        {
			Debug.LogError("不存在此技能！SkillID = " + SkillId);
            DestroyImmediate(gameObject);
            return;
        }
        
        SkillInfo skillInfo = DictMgr.GetInstance().SkillInfoDic[SkillId];
        m_LabelName.text = skillInfo.m_strSkillName;
        m_LabelDetail.text = skillInfo.m_strSkillDescrip;

        UIEventListener.Get(m_Button).onClick += OnClick;
    }

    void OnClick(GameObject go)
    {
        // The frame closes before the callback runs.
        m_Frame.OnClickClose(null);
        
        if (m_OnChangeSkill != null)
            m_OnChangeSkill();
    }

}
