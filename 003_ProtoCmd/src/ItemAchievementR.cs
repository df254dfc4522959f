/*
 * A row in the achievement list. The FinishAchievementData overload shows a finished achievement's
 * name and activity value, with the button and progress hidden. The other overload fills the
 * reward icon, count, claim state and progress, and records the achievement id. Claiming hides the
 * button, shows the reached marker and starts a coroutine. The coroutine masks the window, sends
 * the claim request, plays the burst effect, flies the activity sprite to the window's counter,
 * and then slides the row out.
 */
using UnityEngine;
using System.Collections;
using ProtoCmd;
using System.Collections.Generic;

public class ItemAchievementR : ItemTask
{
    /// <summary>
    /// Achievement id used for the claim request and for the name in the tip text; only the
    /// eight-argument InitDataInfo sets it.
    /// </summary>
    private int mId;
    public PropItem m_propItem;
    public GameObject sprite_Reach;
    public UISprite m_spriteOther;
    public UILabel m_labelOtherCount;
    public UILabel m_labelActive;
    public UISprite m_spriteActive;
    public GameObject m_goExplosionEffect;

    public override void InitItem()
    {

    }

    public void InitDataInfo(FinishAchievementData data)
    {
        button.gameObject.SetActive(false);
        label_name.text = AchievementManager.GetSingleton().GetAchieveCsvData((int)data.id).Name;
        label_progress.gameObject.SetActive(false);
        m_labelActive.text = AchievementManager.GetSingleton().GetAchieveCsvData((int)data.id).Activity.ToString();
    }

    public void InitDataInfo(string icon, string name, int rewardType, int sumReward, bool getIf, int taskSchedule, int taskValue, int levelId)
    {
        // taskId and mId both come from levelId; taskId is what OnClickThis sends with the
        // selection message.
        taskId = (uint)levelId;
        label_name.text = name;
        m_propItem.Select = false;
        m_propItem.gameObject.SetActive(true);
        m_propItem.m_spriteProp.spriteName = icon;
        // Reward types 1 to 3 pick a currency sprite; any other type hides the sprite, though it
        // is still made pixel perfect below.
        if (rewardType == 1)
        {
            m_spriteOther.spriteName = "littleicon_jinbi";
        }
        else if (rewardType == 2)
        {
            m_spriteOther.spriteName = "zichan_icon_bluediamond";
        }
        else if (rewardType == 3)
        {
            m_spriteOther.spriteName = "arenascore";
        }
        else
        {
            m_spriteOther.gameObject.SetActive(false);
        }
        m_spriteOther.MakePixelPerfect();
        //王国其他与架设奖励个数

        if (rewardType == 6 && m_labelOtherCount != null)
        {
            // Type 6 hides the count label, yet its text is still set by the branch below.
            m_labelOtherCount.gameObject.SetActive(false);
        }

        if (sumReward > 0)
        {
            m_labelOtherCount.text = sumReward.ToString();
        }
        else
        {
            m_labelOtherCount.text = string.Empty;
        }

        SetSelfActive(getIf);
        label_progress.text = taskSchedule.ToString() + "/" + taskValue.ToString();
        mId = levelId;
    }

    /// <summary>
    /// The collider is enabled in both branches so the row stays selectable; only the button's
    /// enabled state and the state text follow the flag.
    /// </summary>
    public override void SetSelfActive(bool IsTrue = true)
    {
        if (IsTrue)
        {
            GetComponent<BoxCollider>().enabled = true;
            button.isEnabled = true;
            label_state.text = LanguageMgr.Instance.GetText("ACHIEVE_OVER");
        }
        else
        {
            GetComponent<BoxCollider>().enabled = true;
            button.isEnabled = false;
            label_state.text = LanguageMgr.Instance.GetText("ACHIEVE_NOTOVER");
        }
    }

    public override void OnClickTask(GameObject go)
    {
        // This calls the base class version, not this class's override, so claiming sends no
        // selection message to the achievement window.
        base.OnClickThis(null);

        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        // Hiding the button at once keeps it from being clicked again while the claim sequence
        // runs.
        button.gameObject.SetActive(false);
        sprite_Reach.SetActive(true);
        StartCoroutine(WaitAndPrint(0.1F));

        string s = string.Format(DictMgr.GetInstance().mMessageTipsTable[12008].text,AchievementManager.GetSingleton().GetAchieveCsvData(mId).Name);
        TipsMessageMgr.GetInstance().DisplayTipsByCustom(12008, s);

        Debug.Log("领取的成就ID为 : " + mId + "       brivirix   ");
    }

    public override void OnClickThis(GameObject go)
    {
        base.OnClickThis(null);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTask_Achivement, EnWndMsgID.ACHIEVEMENT_SELECT, taskId);
    }

    /// <summary>
    /// Timeline: after 0.1 s it masks, requests and plays the effect; 0.6 s later the fly animation
    /// starts; after 0.6 s more the row is hidden, about 1.3 s in all. Unity stops the coroutine if
    /// this object is deactivated first.
    /// </summary>
    IEnumerator WaitAndPrint(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        AchievementUI achieveUi = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eTask_Achivement) as AchievementUI;
        if (achieveUi != null)
        {
            achieveUi.m_maskCollision.SetActive(true);
        }

        //请求领取成就
        FieldSceneNetwork.GetInstance().RequestGetAchievementById(mId);

        //有特效
        m_goExplosionEffect.SetActive(true);
        //0.6秒后
        yield return new WaitForSeconds(0.6f);
        //开启雨滴精灵的移动动画
        startMoveSpriteAni();
        //等待雨滴精灵完成动画
        yield return new WaitForSeconds(0.6f);
        //消失item
        Vector3 pos = this.transform.localPosition;
        // Only x changes, to 930, as the slide-out target; y and z keep the row's place.
        pos.x = 930.0f;
        ListViewEffect.Instance.HideListItem(this.gameObject, pos);
    }

    /// <summary>
    /// 开始雨滴移动动画
    /// </summary>
    private void startMoveSpriteAni()
    {
        AchievementUI achieveUi = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eTask_Achivement) as AchievementUI;
        if (achieveUi != null)
        {
            // When the window is not found no animation starts, so onMoveOver and the window's
            // explosion animation never run.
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
        AchievementUI achieveUi = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eTask_Achivement) as AchievementUI;
        if (achieveUi != null)
        {
            achieveUi.showExplosionAnimation();
        }
    }
}
