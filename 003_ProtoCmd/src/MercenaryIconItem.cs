/*
 * Shows one mercenary icon in a list, either for an owned mercenary or for a locked entry from the
 * table, with battle, lock, select and prompt markers. InitData fills the icon and markers from
 * the live data or, when info is null, from the table id and the recruit check. UpdateName then
 * renames the object from that state, so it must run after InitData.
 */
using UnityEngine;
using ProtoCmd;

public class MercenaryIconItem : MonoBehaviour 
{
    public UISprite m_spriteIcon;
    public GameObject m_goSelect;
    public GameObject m_goIsFight;
    public GameObject m_goLockObj;
    public GameObject m_goPrompt;

    public uint thisId;
    public uint mtypeId;
    public uint mid;

    public void InitData(uint _typeId, uint _mid, MercenaryData info)
    {
        mtypeId = _typeId;

		m_spriteIcon.atlas = IconMgr.GetInstance().LoadAtlasByIconId((int)_mid);
		m_spriteIcon.spriteName = IconMgr.GetInstance().GetSpriteName((int)_mid);

        CommonTool.SetSpriteWidth(m_spriteIcon,80f);

        // For an owned mercenary, the prompt follows CheckMercenaryPrompt and the fight marker
        // follows the battle state. thisId is set only on this path.
        if (info != null)
        {
            if (MercenaryMgr.Instance.CheckMercenaryPrompt(info))
            {
                SetPrompt(true);
            }
            else
            {
                SetPrompt(false);
            }

            thisId = info.base_data.thisid;
            mid = info.base_data.id;

            if (info.base_data.state == (uint)ProtoCmd.MercenaryState.MercenaryState_Battle)
            {
                m_goIsFight.SetActive(true);
            }
            else
            {
                m_goIsFight.SetActive(false);
            }
            IsLock = false;
            
        }
        else
        {
            mid = _mid;

            m_goIsFight.SetActive(false);
            IsLock = true;
            if (MercenaryMgr.Instance.CheckCanRecruit(mid) == 0)
            {
                //能招募
                SetPrompt(true);
            }
            else
            {
                SetPrompt(false);
            }
        }
        Select = false;

    }

    /// <summary>
    /// Builds the object name from the marker states. Locked entries use one of two fixed prefixes,
    /// chosen by the prompt marker. Owned ones start with 0 when in battle or 1 otherwise, followed
    /// by the change-life count. Both end with the index padded to two digits and the base id, so
    /// index 7 gives 07.
    /// </summary>
    public void UpdateName(int index)
    {
        MercenaryCsvData _mercenaryData = DictMgr.GetInstance().m_dicMercenaryData[mid];
        string _name = string.Empty;
        if (IsLock)
        {
            bool bRecruit = m_goPrompt.activeSelf;
            if (bRecruit)
            {
                _name = "2_1_9_0_" + (index < 10 ? "0" + index : index.ToString()) + "_" + _mercenaryData.m_iBaseid;
            }
            else
            {
                _name = "2_1_9_1_" + (index < 10 ? "0" + index : index.ToString()) + "_" + _mercenaryData.m_iBaseid;
            }
            SetPrompt(bRecruit);
        }
        else
        {
            if (m_goIsFight.activeSelf)
            {
                _name = "0";
            }
            else
            {
                _name = "1";
            }
            int _count = _mercenaryData.m_iChangeLifeCount;
            _name = _name + "_0_" + _count + "_" + (index < 10 ? "0" + index : index.ToString()) + "_" + _mercenaryData.m_iBaseid;
        }
        base.gameObject.name = _name;
    }


    public bool Select
    {
        get { return m_goSelect.activeSelf; }
        set { m_goSelect.SetActive(value); }
    }

    public bool IsLock
    {
        get { return m_goLockObj.activeSelf; }
        set { m_goLockObj.SetActive(value); }
    }

    /// <summary>
    /// SetActive is called only when the state actually changes.
    /// </summary>
    public void SetPrompt(bool _value)
    {
        if (_value)
        {
            if (!m_goPrompt.activeSelf)
            {
                m_goPrompt.SetActive(_value);
            }
        }
        else
        {
            if (m_goPrompt.activeSelf)
            {
                m_goPrompt.SetActive(_value);
            }
        }
    }
}
