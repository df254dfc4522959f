/*
 * Displays a mercenary's name, attribute list and skills in a panel that slides in and out
 * horizontally. InitData builds the text from the mercenary's live data, the mercenary table and
 * the skill dictionary. It then restacks the two text labels so the skill block sits below the
 * attribute block, however tall that block turned out. StartInAnimation and HideUI share the
 * m_bIsMoving flag, which iTween's completion callbacks clear, so a new slide cannot begin while
 * one is running.
 */
using Protocol;
using ProtoCmd;
using System.Collections.Generic;
using UnityEngine;

public class MercenaryAttrLayer : MonoBehaviour
{
    public UILabel m_labelName;
    public UILabel m_labelAttr;
    public UILabel m_labelSkill;
    public GameObject m_goMask;

    /// <summary>
    /// Set while an iTween slide runs. Only onMoveInOver or onHideOver clear it.
    /// </summary>
    private bool m_bIsMoving = false;
    private Vector3 m_vecFromPos = new Vector3(-734.0f, 0.0f, -650.0f);
    private Vector3 m_vecToPos = new Vector3(16.27f, 0.0f, -650.0f);

    private void Start()
    {
        UIEventListener.Get(m_goMask).onClick = onHideClick;
    }

    public void InitData(MercenaryData info)
    {
        MercenaryCsvData _csvinfo = DictMgr.GetInstance().m_dicMercenaryData[info.base_data.id];
        if (info.base_data.step > 0)
        {
            // A step above zero appends the stage add count after the name. Step zero shows the
            // bare name in the stage-0 colour.
            m_labelName.text = CommonColor.GetMercenaryStageColor(info.base_data.step) + _csvinfo.m_strName + MercenaryMgr.Instance.GetStageAddCount((int)info.base_data.step);
        }
        else
        {
            m_labelName.text = CommonColor.GetMercenaryStageColor(0) + _csvinfo.m_strName;
        } 
        
        string _attrString = string.Empty;
        foreach (var item in info.attrs_data.attrs)
        {
            string _attrName = CommonTool.GetEquipBaseAttrName(item.key);
            _attrString += string.Format("[0290FC]{0}:[7FD2F2]{1}\n", _attrName, item.value);
        }
        m_labelAttr.text = _attrString;

        string _skillString = string.Empty;
        // The mercenary's own skills come first, in the highlight colours. Skills from the other
        // variants follow under a single grey colour tag. Skill ids missing from SkillInfoDic are
        // skipped without notice.
        foreach (var item in _csvinfo.SkillId)
        {
            if (DictMgr.GetInstance().SkillInfoDic.ContainsKey(item))
            {
                SkillInfo _info = DictMgr.GetInstance().SkillInfoDic[item];
                _skillString += "[0290FC]" + _info.m_strSkillName + "\n[7FD2F2]" + _info.m_strSkillDescrip + "\n\n";
            }
        }
        List<int> _skillList = getLockSkill(_csvinfo);
        foreach (var item in _skillList)
        {
            if (DictMgr.GetInstance().SkillInfoDic.ContainsKey(item))
            {
                SkillInfo _info = DictMgr.GetInstance().SkillInfoDic[item];
                _skillString += "[A09F9D]" + _info.m_strSkillName + "\n" + _info.m_strSkillDescrip + "\n\n";
            }
        }
        m_labelSkill.text = _skillString;

        updateContentPosition();
    }

    /// <summary>
    /// Collects the skills of other table entries that share this entry's m_iBaseid but have a
    /// different m_id, leaving out the current entry's own skills and any duplicates. Example:
    /// current skills {1,2} and sibling skills {2,3,3} give [3].
    /// </summary>
    List<int> getLockSkill(MercenaryCsvData curCsv)
    {
        List<int> _list = new List<int>();
        foreach (var item in DictMgr.GetInstance().m_dicMercenaryData.Values)
        {
            if (item.m_iBaseid != curCsv.m_iBaseid || item.m_id == curCsv.m_id)
                continue;
            foreach (var skillid in item.SkillId)
            {
                if (!_list.Contains(skillid) && !curCsv.SkillId.Contains(skillid))
                {
                    _list.Add(skillid);
                }
            }
        }
        return _list;
    }

    private void onHideClick(GameObject obj)
    {
        HideUI();
    }

    public bool Visiable
    {
        get { return gameObject.activeSelf; }
        set { gameObject.SetActive(value); }
    }

    private void updateContentPosition()
    {
        List<UILabel> _labelList = new List<UILabel>();
        _labelList.Add(m_labelAttr);
        _labelList.Add(m_labelSkill);
        resetPosition(_labelList);
    }

    /// <summary>
    /// Places each label's top at the running y, then moves down by that label's height plus 10.
    /// Example: an attribute label 100 tall leaves the skill label at 132.15 - 110 = 22.15.
    /// </summary>
    void resetPosition(List<UILabel> _labelList)
    {
        //---------------排序---------------
        float _space = 10f;
        float firstY = 132.15f;
        {
            Vector3 _tempPos;
            for (int i = 0; i < _labelList.Count; i++)
            {
                _tempPos = _labelList[i].transform.localPosition;
                _tempPos.y = firstY;
                _labelList[i].transform.localPosition = _tempPos;
                float _tempHeight = getLabelHeight(_labelList[i]);
                firstY -= (_tempHeight + _space);
            }
        }
    }

    float getLabelHeight(UILabel _label)
    {
        return _label.transform.localScale.y * _label.relativeSize.y;
    }


    public void StartInAnimation()
    {
        if(!Visiable)
            Visiable = true;

        if (!m_bIsMoving)
        {
            Transform _transform = transform;
            _transform.localPosition = m_vecFromPos;
            // iTween calls onMoveInOver by name on this object when the 0.3 s slide ends. Renaming
            // that method would leave m_bIsMoving stuck at true.
            iTween.MoveTo(gameObject, iTween.Hash("position", m_vecToPos, "time", 0.3f, "islocal", true,
                           "easetype", iTween.EaseType.easeInSine, "oncompletetarget", gameObject, "oncomplete", "onMoveInOver"));
            m_bIsMoving = true;
        }
    }

    private void onMoveInOver()
    {
        m_bIsMoving = false;
    }

    public void HideUI()
    {
        // Ignored while the panel is hidden or mid-slide. The panel is deactivated only after the
        // slide-out finishes, in onHideOver.
        if (Visiable && !m_bIsMoving)
        {
            Transform _transform = transform;
            _transform.localPosition = m_vecToPos;
            iTween.MoveTo(gameObject, iTween.Hash("position", m_vecFromPos, "time", 0.3f, "islocal", true,
                           "easetype", iTween.EaseType.easeInSine, "oncompletetarget", gameObject, "oncomplete", "onHideOver"));
            m_bIsMoving = true;
        }

    }

    private void onHideOver()
    {
        m_bIsMoving = false;
        Visiable = false;
    }
}
