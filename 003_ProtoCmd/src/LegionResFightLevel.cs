/*
 * Draws one legion resource level as a marker on the world map: its icon, owner label, own-legion
 * tag, name background and give-up countdown. InitByMapLevel places the marker once, Refresh(hold)
 * redraws it from server data, and Update runs the countdown while the hold is in give-up. A click
 * records the level as the manager's cachedLevel and opens the detail window, which reads that
 * level. LegionIcon entries are used by index: 0 for the player's own legion, 1 for another
 * legion's protected hold, 2 for another legion's attacked or give-up hold, and 3 for a normal
 * hold.
 */
using UnityEngine;
using ProtoCmd;
using System;

public class LegionResFightLevel : MonoBehaviour
{
    public UISprite sp_tag;
    public UISprite sp_icon;
    public UILabel lb_owner;
    public GameObject go_namebg;
    public UILabel lb_giveupTime;

    public GameObject btn_level;
    public MapLevel level;
    private ResourceHold hold;

    public UIAtlas defenceAtals;
    public UIAtlas normalAtlas;

    /// <summary>
    /// Remembers whether the last Refresh saw the give-up status, so that leaving that status is
    /// detected once.
    /// </summary>
    private bool bInGiveUp = false;

    public void InitByMapLevel(GameObject areaInstance, MapLevel mapLevel)
    {
        this.level = mapLevel;
        sp_tag.gameObject.SetActive(false);
        sp_icon.atlas = normalAtlas;
        sp_icon.spriteName = level.levelInfo.LegionIcon[0];
        sp_icon.MakePixelPerfect();

        // The marker is parented to the area first, so the local position and scale set below are
        // relative to that area.
        Transform parentArea = transform.parent = areaInstance.transform;

        transform.localPosition = Vector3.zero;
        transform.localScale = Vector3.one;

        Vector2 iconPos = mapLevel.levelInfo.IconCoord;
        // A z of -10 places the marker in front of the area.
        transform.localPosition = new Vector3(iconPos.x, iconPos.y, -10);
        // Named by level id so the marker can be told apart under its area.
        transform.name = mapLevel.levelInfo.id + "";

        lb_owner.text = mapLevel.levelInfo.levelName + LanguageMgr.Instance.GetText("AUTO_159");
        ChangeOwnerPos();

        UIEventListener.Get(btn_level).onClick += OnClickCallBack;
    }

    public void Refresh(ResourceHold hold)
    {        
        this.hold = hold;
        long legionid = LegionNetwork.GetInstance().Detail.LegionId;
        bool ischaged = hold.status==ResourceStatus.ResourceStatus_Attacked;
        
        bool selfLegion = legionid == hold.guild_id;
        String ownerName = CommonTool.Utf8BytesToString(hold.name);
        Refresh(ownerName, hold.status, selfLegion);

        // A normal hold counts as fully defended (100); any other status uses fight over
        // sum_fight.
        int fightRate = 0;
        if (hold.status == ResourceStatus.ResourceStatus_Normal)
        {
            fightRate = 100;
        }
        else
        {
            fightRate = (int)(((float)hold.fight / (float)hold.sum_fight) * 100);
        }
        RefreshAtkRateEff(fightRate);
    }    

    public void RefreshAtkRateEff(int rate)
    {
        // Thresholds are checked from RESOURCE_FIRE3 upward: with values 20, 50 and 70, a rate of
        // 45 picks defence50, and a rate of 70 or more keeps the icon chosen by Refresh. A missing
        // value defaults to 0, so that branch never matches.
        if (rate < GlobalValueMgr.GetInt("RESOURCE_FIRE3", 0))
        {
            sp_icon.atlas = defenceAtals;
            sp_icon.spriteName = "defence20";
        }
        else if (rate < GlobalValueMgr.GetInt("RESOURCE_FIRE2", 0))
        {
            sp_icon.atlas = defenceAtals;
            sp_icon.spriteName = "defence50";
        }
        else if (rate < GlobalValueMgr.GetInt("RESOURCE_FIRE1", 0))
        {
            sp_icon.atlas = defenceAtals;
            sp_icon.spriteName = "defence70";
        }
        sp_icon.MakePixelPerfect();
    }

    private void Refresh(string ownerName, ResourceStatus status, bool selfOwner)
    {
        if (hold.status == (ResourceStatus.ResourceStatus_GiveUp))
        {
            Debug.Log("保护 开始");
            bInGiveUp = true;
            lb_giveupTime.gameObject.SetActive(true);
        }
        else if (bInGiveUp )
        {
            Debug.Log("保护 结束");
            ClearGiveup() ;
        }
        if (status == ResourceStatus.ResourceStatus_Protected)
        {
            if (selfOwner)
            {
                sp_icon.atlas = normalAtlas;
                sp_icon.spriteName = level.levelInfo.LegionIcon[0];
                lb_owner.text = ownerName;
               

            }
            else
            {
                sp_icon.atlas = normalAtlas;
                sp_icon.spriteName = level.levelInfo.LegionIcon[1];
                lb_owner.text = ownerName;
               
            }
        }
        else if (status == ResourceStatus.ResourceStatus_Attacked)
        {
            if (selfOwner)
            {
                sp_icon.atlas = normalAtlas;
                sp_icon.spriteName = level.levelInfo.LegionIcon[0];
                
            }
            else
            {
                sp_icon.atlas = normalAtlas;
                sp_icon.spriteName =  level.levelInfo.LegionIcon[2];

            }
            lb_owner.text = ownerName;
           
        }
        else if (status == ResourceStatus.ResourceStatus_Normal)
        {
            sp_icon.atlas = normalAtlas;
            lb_owner.text = LegionResFightMgr.GetSingleton().GetHoldName(level.levelInfo.id);
            sp_icon.spriteName = level.levelInfo.LegionIcon[3];            
        }
        else if (status == ResourceStatus.ResourceStatus_GiveUp)
        {
            if (selfOwner)
            {
                sp_icon.atlas = normalAtlas;
                sp_icon.spriteName = level.levelInfo.LegionIcon[0];
                
            }
            else
            {
                sp_icon.atlas = normalAtlas;
                sp_icon.spriteName =  level.levelInfo.LegionIcon[2];
               
            }
            lb_owner.text = ownerName;
           
        }
        sp_icon.MakePixelPerfect();

        if (selfOwner)
        {
            sp_tag.gameObject.SetActive(true);
        }
        else
        {
            sp_tag.gameObject.SetActive(false);
        }
        sp_tag.MakePixelPerfect();

        // Names longer than three characters widen the background by 10 per extra character: five
        // characters give a width of 90 + 2 × 10 = 110. Shorter names leave the current scale as
        // it is.
        int metre = lb_owner.text.Length;
        if (metre > 3)
        {
            go_namebg.transform.localScale = new Vector3(90 + (metre - 3) * 10, go_namebg.transform.localScale.y, go_namebg.transform.localScale.z);
            go_namebg.transform.localPosition = new Vector3(10, go_namebg.transform.localPosition.y, go_namebg.transform.localPosition.z);
        }
    }

    void Update()
    {
        if (bInGiveUp && hold!=null && hold.status == (ResourceStatus.ResourceStatus_GiveUp))
        {
            // Redrawn every frame while the hold stays in give-up.
            lb_giveupTime.text = CommonMethod.CommonMethod_Time.GetCountTimeForServerNextReady ( hold.giveup_time);
        }
    }

    public void ClearGiveup()
    {
        if (bInGiveUp)
        {
            bInGiveUp = false;
            lb_giveupTime.gameObject.SetActive(false);
            UIManager.GetInstance().ShowWndUI(EnWndID.eLegionMain, true, false, false);
        }
    }

    private void ChangeOwnerPos()
    {
        if (level.mapType == EWorldMapLeveType.EN_TYPE_BOSS)
        {
            lb_owner.transform.localPosition = new Vector3(lb_owner.transform.localPosition.x, 57, lb_owner.transform.localPosition.z);
        }
        else
        {
            lb_owner.transform.localPosition = new Vector3(lb_owner.transform.localPosition.x, 57, lb_owner.transform.localPosition.z);
        }
    }

    private void OnClickCallBack(GameObject btn)
    {
        // Another legion's protected hold cannot be opened; the player sees tip 50002 instead.
        if (hold.status == (ResourceStatus.ResourceStatus_Protected) 
            && !LegionResFightMgr.GetSingleton().IsHoldOwnerSelf(hold))
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(50002);
            return;
        }
        LegionResFightNetWork.GetInstance().OnReqHoldInfo(level.levelInfo.id);
        // cachedLevel must be set before the window opens, because the detail window's Init reads
        // it.
        LegionResFightMgr.GetSingleton().cachedLevel = level;
        UIManager.GetInstance().ShowWndUI(EnWndID.eLegionResFightDetail, true, false, false);        
    }
}
