/*
 * One daily-task row: it shows progress toward a target and the rewards, plus either a remind
 * button with a cooldown or a jump button, depending on the viewer's legion power. Progress is
 * read from the guild common attributes by task id. The remind cooldown lives on the shared table
 * entry as the last click time, so it survives the row being rebuilt. Update polls the cooldown
 * every tenth frame while m_bCheckTime is set. UpdateData reruns InitData with the stored entry,
 * so InitData must have run first.
 */
using ProtoCmd;
using UnityEngine;
public class UILegionDailyItem : MonoBehaviour
{
    public UISprite m_spriteIcon;
    public UILabel m_labelDesc;
    public UIImageButton m_btnRemind;
    public UILabel m_labelActive;
    public UILabel m_labelLegionMoney;
    public UILabel m_labelReward1;
    public UISprite m_spriteReward1;
    public UISprite m_spriteReward2;
    public UILabel m_labelProcess;
    public UISprite m_spriteProcessBar;
    public UILabel m_labelBtn;
    public GameObject m_goFinish;
    public GameObject buttonFastJoin;
    /// <summary>
    /// Task id, used to look up the target window for the jump button.
    /// </summary>
    private int m_iId;
    private WitchDailyWorkTable mData;
    /// <summary>
    /// True while the remind countdown must be redrawn; it is cleared when the countdown reaches
    /// zero or when the viewer lacks remind power.
    /// </summary>
    private bool m_bCheckTime = true;

    public UILegionDailyItem()
    {
    }

    /// <summary>
    /// A last click time of -1 marks a task never reminded; otherwise the remaining whole seconds
    /// are returned, clamped at 0. E.g. with a total of 300 and a click 70.6 s ago, elapsed is 70
    /// and 230 remain.
    /// </summary>
    private int getRemainSecond()
    {
        if (this.mData.m_fLastClickTime == -1f)
        {
            return 0;
        }
        float realtimeSinceStartup = Time.realtimeSinceStartup;
        int elapsed = (int) (realtimeSinceStartup - this.mData.m_fLastClickTime);
        int remain = LegionMgr.Instance.m_iDailyRemindTotalTime - elapsed;
        if (remain < 0)
        {
            remain = 0;
        }
        return remain;
    }

    /// <summary>
    /// Only reward types 5 and 6 change the sprite; any other type leaves it as it was.
    /// </summary>
    private void getRewardSprite(UISprite sprite, int type)
    {
        switch (type)
        {
            case 5:
                sprite.spriteName = "text_legion_exp";
                sprite.MakePixelPerfect();
                break;

            case 6:
                sprite.atlas = IconMgr.GetInstance().LoadAtlasByIconId(0x18);
                sprite.spriteName = IconMgr.GetInstance().GetSpriteName(0x18);
                CommonTool.SetSpriteWidth(sprite, 23f);
                break;
        }
    }

    public void InitData(WitchDailyWorkTable info)
    {
        this.mData = info;
        this.m_spriteIcon.spriteName = info.Icon;
        this.m_labelDesc.text = info.text;
        // Current progress for this task, read from the cached guild attributes keyed by task id.
        int fromMemoryByKey = (int) CommonAttrMgr.GetInstance().GetCommonGuildAttrFromMemoryByKey((uint) info.id);
        this.m_iId = info.id;
        this.m_labelProcess.text = string.Format("{0}/{1}", fromMemoryByKey, info.targetValue);
        // Full-bar width. The ratio is clamped to 1, so 3 of 5 gives 0.6 and a width of about
        // 267.8, while 7 of 5 stays at full width.
        float barWidth = 446.4f;
        float a = ((float) fromMemoryByKey) / ((float) info.targetValue);
        if (a > 1f)
        {
            a = 1f;
        }
        barWidth = a * barWidth;
        Vector3 localScale = this.m_spriteProcessBar.transform.localScale;
        localScale.x = barWidth;
        // Zero progress hides the bar instead of scaling it to zero.
        if (fromMemoryByKey == 0)
        {
            this.m_spriteProcessBar.enabled = false;
        }
        else
        {
            this.m_spriteProcessBar.enabled = true;
            this.m_spriteProcessBar.transform.localScale = localScale;
        }
        this.m_labelActive.text = info.active.ToString();
        // Two reward entries are read; the second count goes to the legion money label.
        this.getRewardSprite(this.m_spriteReward1, info.m_lstRewardType[0]);
        this.m_labelReward1.text = info.m_lstRewardCount[0].ToString();
        this.getRewardSprite(this.m_spriteReward2, info.m_lstRewardType[1]);
        this.m_labelLegionMoney.text = info.m_lstRewardCount[1].ToString();
        // The power lookup uses the main actor's member record and post as keys.
        MemberData legionMemberById = LegionMgr.Instance.GetLegionMemberById(PlayerManager.Instance.m_uintMainActorId);
        LegionPower power = DictMgr.GetInstance().m_dicLegionPower[(GuildPostionType) legionMemberById.position];
        if (power.CheckHasPower(LegionPower.POWER_DAILY_PROMPT))
        {
            // A clamped ratio of exactly 1 means the target has been reached or passed.
            if (a == 1f)
            {
                this.m_btnRemind.gameObject.SetActive(false);
                Debug.Log("状态已经完成   zq   ");
                this.m_goFinish.gameObject.SetActive(true);
            }
            else
            {
                this.m_btnRemind.gameObject.SetActive(true);
                this.m_goFinish.gameObject.SetActive(false);
            }
            this.m_bCheckTime = true;
            this.updateRemainClickTime();
        }
        else
        {
            this.m_btnRemind.gameObject.SetActive(false);
            this.m_bCheckTime = false;
            if (a == 1f)
            {
                this.buttonFastJoin.SetActive(false);
                this.m_goFinish.gameObject.SetActive(true);
            }
            else
            {
                this.m_goFinish.gameObject.SetActive(false);
                this.buttonFastJoin.SetActive(true);
                // The jump button is disabled while the beginner guide hasn't opened its target
                // window. For the add-friend window, it is also disabled while the friend list is
                // empty.
                if (!BeginnerGuideMgr.GetInstance().ifFunctionCanOpenByGuideKey(LegionDailyTurnUIMgr.GetInstance().GetUIEnWndID(this.m_iId)))
                {
                    this.buttonFastJoin.GetComponent<UIImageButton>().isEnabled = false;
                }
                else if (LegionDailyTurnUIMgr.GetInstance().GetUIEnWndID(this.m_iId) == EnWndID.eFrend_AddFriend)
                {
                    if (FriendUIData.GetSingleton().m_listFriendData.Count == 0)
                    {
                        this.buttonFastJoin.GetComponent<UIImageButton>().isEnabled = false;
                    }
                    else
                    {
                        this.buttonFastJoin.GetComponent<UIImageButton>().isEnabled = true;
                    }
                }
                else
                {
                    this.buttonFastJoin.GetComponent<UIImageButton>().isEnabled = true;
                }
            }
        }
    }

    private void onClickFastJoinDailyWork(GameObject go)
    {
        Debug.Log("跳转军团日常界面.    zq   ");
        LegionDailyTurnUIMgr.GetInstance().GoSomeUIById(LegionDailyTurnUIMgr.GetInstance().GetUIEnWndID(this.m_iId)); 
    }

    /// <summary>
    /// The click time is recorded first, so the cooldown starts even when no message is sent, as
    /// happens for an already completed task.
    /// </summary>
    private void onRemindClick(GameObject go)
    {
        this.mData.m_fLastClickTime = Time.realtimeSinceStartup;
        this.updateRemainClickTime();
        string text = LanguageMgr.Instance.GetText("TEXT_LEGION_DAILY_PROMPT");
        int fromMemoryByKey = (int) CommonAttrMgr.GetInstance().GetCommonGuildAttrFromMemoryByKey((uint) this.mData.id);
        int remainCount = this.mData.targetValue - fromMemoryByKey;
        if (remainCount <= 0)
        {
            return;
        }
        text = string.Format(text, this.mData.m_strName, remainCount);
        // Sends the formatted prompt together with the task id through the chat network.
        ChatNetWork.GetInstance().SendArmyDailyRequestInfo(0x2000, text, 3, this.mData.id);
    }

    private void Start()
    {
        UIEventListener.Get(this.m_btnRemind.gameObject).onClick = new UIEventListener.VoidDelegate(this.onRemindClick);
        UIEventListener.Get(this.buttonFastJoin).onClick += new UIEventListener.VoidDelegate(this.onClickFastJoinDailyWork);
    }

    public void UpdateData()
    {
        this.InitData(this.mData);
    }

    private void Update()
    {
        // Limits the countdown refresh to one frame in ten.
        if (this.m_bCheckTime && ((Time.frameCount % 10) == 0))
        {
            this.updateRemainClickTime();
        }
    }

    private void updateRemainClickTime()
    {
        int remainSecond = this.getRemainSecond();
        if (remainSecond == 0)
        {
            string text = LanguageMgr.Instance.GetText("TEXT_REMIND");
            this.m_labelBtn.text = text;
            this.m_btnRemind.isEnabled = true;
            this.m_bCheckTime = false;
        }
        else
        {
            // The button is disabled only when it is enabled, so it isn't reset on every poll.
            if (this.m_btnRemind.isEnabled)
            {
                this.m_btnRemind.isEnabled = false;
            }
            // Formats the time as mm:ss, e.g. 230 s gives "03:50"; minutes have no cap, so 6000 s
            // shows "100:00".
            int minutes = remainSecond / 60;
            int seconds = remainSecond - (minutes * 60);
            this.m_labelBtn.text = string.Format("{0}:{1}", (minutes < 10) ? ("0" + minutes) : minutes.ToString(), (seconds < 10) ? ("0" + seconds) : seconds.ToString());
            this.m_bCheckTime = true;
        }
    }
}
