/*
 * Represents one selectable level in an activity list. Init stores the level and the activity
 * type, then asks ActivityMgr whether the level is open. An open level shows its recommended fight
 * power, and a closed one shows a lock part with the formatted level requirement.
 */
using UnityEngine;

public class ItemEnter : MonoBehaviour
{
    public int levelId;
    public int type;
    public UILabel label_power;
    public UILabel label_LevelLimit;

    public GameObject m_goLockPart;
    public GameObject m_goRecommandPowerPart;

    public bool isLock;
    void Start()
    {
        UIEventListener.Get(this.gameObject).onClick += OnClickLevel;
    }

    public void Init(int level, ActivityUI data)
    {
        this.levelId = level;
        this.type = data.type;
        if (ActivityMgr.Instance.CanLevelOpen(level))
        {
            m_goLockPart.SetActive(false);
            m_goRecommandPowerPart.SetActive(true);
            this.label_power.text = ActivityMgr.Instance.GetLevelRecommandFightPower(this.levelId).ToString();
            isLock = false;
        }
        else
        {
            m_goLockPart.SetActive(true);
            m_goRecommandPowerPart.SetActive(false);
            this.label_LevelLimit.text = string.Format(LanguageMgr.Instance.GetText("ROLE_CLASS_OPEN"), ActivityMgr.Instance.GetLevelLimit(this.levelId).ToString());
            isLock = true;
        }
    }


    void OnClickLevel(GameObject go)
    {
        // Locked levels ignore clicks. Type 2 enters through MagicDicsMgr, type 4 sends a
        // start-click message with the level id to the current window, and any other type does
        // nothing.
        if (isLock)
        { return; }
        if (this.type == 2)  //进入魔种试炼
        {
            MagicDicsMgr.GetInstance().OnEnterActivety(this.levelId);
        }
        else if (this.type == 4)
        {
            UIManager.GetInstance().SendMsgToWndUI(MagicDicsMgr.GetInstance().CurwndId, EnWndMsgID.WND_MSG_ENUI_START_CLICK, this.levelId);
        }
    }
}
