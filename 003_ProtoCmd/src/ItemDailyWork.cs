/*
 * A row in the daily task list. Init(DailyState) first runs Init(id, state), which rejects ids
 * missing from the daily work table. Otherwise that call sets the name, activity, state label,
 * button colour and a sortable object name, and the outer call then fills the progress text and
 * two reward slots. Clicking branches on the stored state. State 1 claims the reward, through the
 * card manager for card ids or otherwise through a daily award request with an effect and a fly
 * animation, then slides the row out. State 0 closes the frame UI and opens the screen matching
 * the row's id.
 */
using UnityEngine;
using System.Collections;
using ProtoCmd;

public class ItemDailyWork : ItemTask
{
    public UILabel m_labelActive;
    public UISprite[] m_spriteOther;
    public UILabel[] m_labelOther;
    public UISprite m_spriteActive;
    public GameObject m_goExplosionEffect;
    /// <summary>
    /// Id taken from the table row's own id field; the click routing compares against it, while
    /// taskId keeps the table key.
    /// </summary>
    private uint selfId;
    /// <summary>
    /// Only 0 and 1 do anything on click; 2 and any other value do nothing.
    /// </summary>
    public int buttonState;
    public PropItem[] m_propItem;

    public override void OnClickThis(GameObject go)
    {
        // Sends the table key with the selection message to the daily window.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTask_EveryDay, EnWndMsgID.ACHIEVEMENT_SELECT, taskId);
    }

    private void startMoveSpriteAni()
    {
        TaskDailyUI achieveUi = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eTask_EveryDay) as TaskDailyUI;
        if (achieveUi != null)
        {
            FadeMoveEffect.Begin(this.m_spriteActive, achieveUi.m_goActive.transform, 0.6f, new CallbackFunc(onMoveOver), 1.5F, achieveUi.m_goMoveEffect, false);
        }
    }

    /// <summary>
    /// 雨滴左上角移动动画完成，销毁上一个雨滴移动精灵，开始下一个
    /// </summary>
    /// <param name="go"></param>
    private void onMoveOver(GameObject go)
    {
        DestroyImmediate(go);
        TaskDailyUI achieveUi = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eTask_EveryDay) as TaskDailyUI;
        if (achieveUi != null)
        {
            achieveUi.showExplosionAnimation();
        }
    }

    IEnumerator startGetDailyAward()
    {
        // Card ids, from monthCardID to lifeLongCardID inclusive, only send the gift request, with
        // no mask, effect or fly animation, so the row leaves after 0.6 s instead of 1.2 s.
        if (selfId >= VIPCardManager.monthCardID && selfId <= VIPCardManager.lifeLongCardID)
        {
            VIPCardManager.GetSingleton().RequestGetGift(selfId);
        }
        else
        {
            //请求领取每日奖励
            FieldSceneNetwork.GetInstance().RequestGetDailyAward(selfId);

            // The collision mask is switched on only when the daily window is found.
            TaskDailyUI achieveUi = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eTask_EveryDay) as TaskDailyUI;
            if (achieveUi != null)
            {
                achieveUi.m_maskCollision.SetActive(true);
            }

            //有特效
            m_goExplosionEffect.SetActive(true);
            //0.6秒后
            yield return new WaitForSeconds(0.6f);
            //开启雨滴精灵的移动动画
            startMoveSpriteAni();
        }
        //等待雨滴精灵完成动画
        yield return new WaitForSeconds(0.6f);
        //消失item
        Vector3 pos = this.transform.localPosition;
        pos.x = 930.0f;
        ListViewEffect.Instance.HideListItem(this.gameObject, pos);
    }

    public override void OnClickTask(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // These are two separate checks, not an else chain; a state-1 click starts the claim and
        // skips all navigation below.
        if (buttonState == 1)
        {
            StartCoroutine(startGetDailyAward());
        }

        if (buttonState == 0)
        {
            // Ids 14 and 15 only show a tip and return before the frame is closed.
            if (selfId == 14 || selfId == 15)
            {
                string t = LanguageMgr.Instance.GetText("TXET_DAILY_PHYSICAL");
                TipsMessageMgr.GetInstance().DisplayTipsByCustom((int)TipsCustomType.CST_OPTION, t);
                return;
            }
            // Every other state-0 id closes the frame UI first, even an id with no matching screen
            // below.
            UIFrameMgr.GetInstance().ReturnUIFromFrame();
            if (selfId == 1)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eWitch_Treasure);
            }
            if (selfId == 2)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eArena_Main);
            }
            // Ids 3 to 5 enter the world map in daily task mode, ids 3 and 4 make the same call a
            // second time, and then the level detail, control UI and hud text are hidden.
            if (selfId == 3 || selfId == 4 || selfId == 5)
            {
                WorldMapManager.GetSingleton().EnterWordMap(EWorldMapEnterType.EN_ENTER_TYPE_DAILY_TASK);
                if (selfId == 3)
                {
                    WorldMapManager.GetSingleton().EnterWordMap(EWorldMapEnterType.EN_ENTER_TYPE_DAILY_TASK);
                }
                else if (selfId == 4)
                {
                    WorldMapManager.GetSingleton().EnterWordMap(EWorldMapEnterType.EN_ENTER_TYPE_DAILY_TASK);
                }
                UIManager.GetInstance().HideWndUI(EnWndID.eLevelDetail);
                UIManager.GetInstance().HideControlUI();
                UIManager.GetInstance().HideHudText();
            }
            if (selfId == 6)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eRestaurant);
            }
            // These ids open legion detail; 8 and 10 also hide the daily window further down.
            if (selfId == 7 || selfId == 8 || selfId == 9 || selfId == 10 || selfId == 16 || selfId == 19)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eLegionDetail);
            }
            if (selfId == 17)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eGladiatorBox);
            }
            if (selfId == 18)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.ePandora);
            }
            if (selfId == 20)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eSceneMonster);
            }
            if (selfId == 21)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eMainCity_Main);
            }
            if (selfId == 22)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eGift);
            }
            if (selfId == 23)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eSceneActivity);
            }
            if (selfId == 8 || selfId == 10)
            {
                UIManager.GetInstance().HideWndUI(EnWndID.eTask_EveryDay);
            }
            if (selfId == 11)
            {
                // Id 11 opens the restaurant, as id 6 does.
                UIManager.GetInstance().ShowWndUI(EnWndID.eRestaurant);
            }
            if (selfId == 12)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eGear);
            }
            if (selfId == 13)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eSkill_Main);
            }
            // Card ids in state 0 refresh the diamond display after the frame is closed.
            if (selfId >= VIPCardManager.monthCardID && selfId <= VIPCardManager.lifeLongCardID)
            {
                UIFramePlayerProperty.UpdateDiamond();
            }
        }
    }

    /// <summary>
    /// n selects the slot in the parallel m_spriteOther and m_labelOther arrays and must be valid
    /// in both. A count of 0 hides that slot's currency sprite, clears its label and returns before
    /// the type is read. Types 1 to 4 set a sprite name, and any other type keeps the previous one.
    /// Example: type 2 with 500 shows the gold icon and 500.
    /// </summary>
    private void SetPropItemData(string Icon, PropItem propItem, int type, int num, int n)
    {
        propItem.gameObject.SetActive(true);
        propItem.m_spriteProp.spriteName = Icon;

        if (num == 0)
        {
            m_spriteOther[n].gameObject.SetActive(false);
            m_labelOther[n].text = string.Empty;
            return;
        }

        switch (type)
        {
            case 1:
                m_spriteOther[n].spriteName = "icon_exp";
                break;
            case 2:
                m_spriteOther[n].spriteName = "littleicon_jinbi";
                break;
            case 3:
                m_spriteOther[n].spriteName = "zichan_icon_bluediamond";
                break;
            case 4:
                m_spriteOther[n].spriteName = "zichan_icon_tili";
                break;
        }

        m_spriteOther[n].MakePixelPerfect();

        //奖励个数
        if (num > 0)
        {
            m_labelOther[n].text = num.ToString();
        }
        else
        {
            // Reached only for a negative count, since 0 returned earlier; the currency sprite
            // stays shown.
            m_labelOther[n].text = string.Empty;
        }
    }

    public bool Init(DailyState data, int sortIndex = 0)
    {
        // When the id is missing from the table nothing is changed, so the row keeps whatever it
        // showed before.
        if (!Init(data.id, data.state, sortIndex))
        {
            return false;
        }

        // Progress reads count/target, e.g. a count of 3 with a target of 5 shows 3/5; both reward
        // slots use the task's own table icon.
        label_progress.text = data.count + "/" + DictMgr.GetInstance().mWitchDailyWorkTable[data.id].targetValue;
        SetPropItemData(DictMgr.GetInstance().mWitchDailyWorkTable[data.id].Icon, m_propItem[0], data.type1, data.num1, 0);
        SetPropItemData(DictMgr.GetInstance().mWitchDailyWorkTable[data.id].Icon, m_propItem[1], data.type2, data.num2, 1);

        // SetPropItemData always activates the prop item, so the second one is hidden again here
        // when it has no reward.
        if (data.num2 == 0)
        {
            m_propItem[1].gameObject.SetActive(false);
        }

        return true;
    }

    public bool Init(int id, int state, int sortIndex = 0)
    {
        if (!DictMgr.GetInstance().mWitchDailyWorkTable.ContainsKey(id))
        {
            return false;
        }

        label_name.text = DictMgr.GetInstance().mWitchDailyWorkTable[id].text;
        m_labelActive.text = DictMgr.GetInstance().mWitchDailyWorkTable[id].active.ToString();
        selfId = (uint)DictMgr.GetInstance().mWitchDailyWorkTable[id].id;
        taskId = (uint)id;
        buttonState = state;

        // Prefix by state: 1 gives 0, 0 gives 1 and 2 gives 2; any other state keeps 0 and leaves
        // the label and button as they were.
        string tempName = "0";
        if (state == 1)
        {
            // Card ids in state 1 get their own label; both branches use the green button.
            if (id >= VIPCardManager.monthCardID && id <= VIPCardManager.lifeLongCardID)
            {
                label_state.text = LanguageMgr.Instance.GetText("ACTIVITY_NEW_BUTTON_2");
                ChangeButtonSprite(button, false);
            }
            else
            {
                label_state.text = LanguageMgr.Instance.GetText("ACHIEVE_OVER");
                ChangeButtonSprite(button, false);
            }
            tempName = "0";
        }
        else if (state == 0)
        {
            // Ids 14 and 15 use a gift label and card ids another label; every state-0 button is
            // blue.
            if (id == 14 || id == 15)
            {
                label_state.text = LanguageMgr.Instance.GetText("TEXT_GET_GIFT");
                ChangeButtonSprite(button, true);
            }
            else if (id >= VIPCardManager.monthCardID && id <= VIPCardManager.lifeLongCardID)
            {
                label_state.text = LanguageMgr.Instance.GetText("TEXT_GOTO_ALCHEMY");
                ChangeButtonSprite(button, true);
            }
            else
            {
                label_state.text = LanguageMgr.Instance.GetText("ACHIEVE_CHALLENGE");
                ChangeButtonSprite(button, true);
            }
            tempName = "1";
        }
        else if (state == 2)
        {
            label_state.text = LanguageMgr.Instance.GetText("ACHIEVE_OVER");
            ChangeButtonSprite(button, false);
            tempName = "2";
        }

        // Name is the prefix, an underscore and sortIndex padded to three digits. For example,
        // state 1 with index 7 gives 0_007 and state 0 gives 1_007, so an ordinal sort by name
        // puts claimable rows first, then unfinished ones, then claimed ones. An index above 999
        // gets four digits, and 0_1000 sorts before 0_999.
        name = tempName + "_" + string.Format("{0:000}", sortIndex);
        return true;
    }

    /// <summary>
    /// Needs a child named Background with a UISprite. Its sprite is set directly, and the normal,
    /// hover and pressed names are updated, with hover matching normal. Blue is used for state 0,
    /// green for states 1 and 2.
    /// </summary>
    void ChangeButtonSprite(UIImageButton Button, bool blue)
    {
        if (blue)
        {
            Button.transform.FindChild("Background").gameObject.GetComponent<UISprite>().spriteName = "button_blue2_normal";
            Button.normalSprite = "button_blue2_normal";
            Button.hoverSprite = "button_blue2_normal";
            Button.pressedSprite = "button_blue2_clicked";
        }
        else
        {
            Button.transform.FindChild("Background").gameObject.GetComponent<UISprite>().spriteName = "button_green_normal";
            Button.normalSprite = "button_green_normal";
            Button.hoverSprite = "button_green_normal";
            Button.pressedSprite = "button_green_clicked";
        }
    }
}
