/*
 * Boss version of the fight state bar. HP is drawn as stacked bars of m_iSingleSlideCount each: a
 * colored front bar, the next bar's color behind it, a bar count label, and a trailing back slider
 * that tweens down on large drops. InitStateInfo also places a row of skull icons to the left of
 * the name, and their count depends on the kind of level or boss fight.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

public class BossFightStateBarUI : BaseFightStateBarUI
{
    public UISlider sliderBack;
    public UISlider secondHpProgressSlider;
    public UISprite secondHpProgressSprite;
    public UILabel labelHpBarNum;
    public Transform crossBonesSprite;

    private MonsterProp selfProp;
    private List<string> m_lsStateSpriteList;
    private List<Transform> crossBonesList;

    public BossFightStateBarUI()
    {
        // Bar sprite names, indexed by the bar number modulo 3, with index 3 used for the last
        // bar.
        m_lsStateSpriteList = new List<string>() {
            "xuetiao_lan",
            "xuetiao_lv",
            "xuetiao_huang",
            "xuetiao_hong"
        };

        crossBonesList = new List<Transform>();
    }

    public override void Start()
    {
        base.Start();
        
    }
    
    public override void Init(EntityViewProp ownerView)
    {
        base.Init(ownerView);
    }

    public override void InitStateInfo()
    {
        // This must be set before base.InitStateInfo, which calls the SetHeadIcon and UpdateHp
        // overrides that read selfProp.
        selfProp = (MonsterProp)ownerView.attProp;
        base.InitStateInfo();

        nameLabel.text = selfProp.monsterData.s_Name;

        // Later checks override earlier ones, so a world boss fight gives 5 skulls even on a hard
        // level.
        int crossNum = 1;
        if (GameApp.GetInstance().IsHardLevel())
        {
            crossNum = 2;
        }
        if (GameApp.GetInstance().IsBossLevel())
        {
            crossNum = 3;
        }
        if (GlobalRuntimeDataMgr.GetInstance().IsInGuildBossFight())
        {
            //仙山灵境
            crossNum = 4;
        }
        if (GlobalRuntimeDataMgr.GetInstance().IsInWorldBossFight())
        {
            //魔域突袭
            crossNum = 5;
        }

        foreach (var cross in crossBonesList)
        {
            Destroy(cross.gameObject);
        }
        crossBonesList = new List<Transform>();

        if (crossBonesList.Count == 0)
        {
            float crossOriginalPosX = nameLabel.transform.position.x - nameLabel.relativeSize.x * nameLabel.transform.localScale.x;
            float crossAdoptScale = crossBonesSprite.transform.localScale.x;

            Transform trans = null;
            Vector3 pos = crossBonesSprite.transform.localPosition;
            //算出骷髅的显示个数;
            for (int i = 0; i < crossNum; i++)
            {
                // Each copy steps one template scale width further left, starting from the name
                // label's left edge.
                crossOriginalPosX -= crossAdoptScale;
                trans = Instantiate(crossBonesSprite) as Transform;
                trans.parent = crossBonesSprite.parent;
                trans.localScale = crossBonesSprite.localScale;
                pos.x = crossOriginalPosX;
                trans.localPosition = pos;     //用局部坐标更靠谱.不依赖于＇动态锚点＇
                trans.gameObject.SetActive(true);
                crossBonesList.Add(trans);
            }
            // The template only serves as a source for copies and is hidden once they exist.
            crossBonesSprite.gameObject.SetActive(false);
        }

    }

    public override void SetHeadIcon()
    {
        MonsterData monsterData = selfProp.monsterData;

        headIcon.spriteName = monsterData.m_strIcon;
        headIcon.MakePixelPerfect();
    }

    public void SetSliderBackValue(float value)
    {
        sliderBack.sliderValue = value;
    }

    public override void UpdateHp()
    {
        // Example with HP 2500 and 1000 per bar: ceil(2.5) gives 3 bars and the label x3. The
        // front sprite uses index 3 % 3 = 0, the remainder of 500 fills 0.5, and the second bar
        // uses index 2.
        float oriValue = (float)selfProp.HP / (float)(selfProp.m_iSingleSlideCount);
        int slideNumOri = Mathf.CeilToInt(oriValue);

        int secondSlideNum = slideNumOri - 1;

        int slideNumAdop = slideNumOri;
        if (slideNumOri > 1)
        {
            slideNumOri = slideNumOri % 3;
        }
        else
        {
            // With one bar or none left, the last color at index 3 is used.
            slideNumOri = 3;
        }

        long remainCount = selfProp.HP % selfProp.m_iSingleSlideCount;
        if (remainCount == 0 && selfProp.HP > 0)
        {
            // An exact multiple, such as HP 2000, shows a full bar instead of an empty one.
            remainCount = selfProp.m_iSingleSlideCount;
        }

        labelHpBarNum.text = "x" + slideNumAdop;

        #region UI_Sprite_Atlas
        hpProgressSprite.spriteName = m_lsStateSpriteList[slideNumOri];
        #endregion

        float value = 0.0f;
        value = (float)(remainCount) / (float)selfProp.m_iSingleSlideCount;

        hpProgressSlider.sliderValue = value;

        if (secondSlideNum > 0)
        {
            if (secondSlideNum > 1)
            {
                secondSlideNum = secondSlideNum % 3;
            }
            else
            {
                secondSlideNum = 3;
            }
            secondHpProgressSprite.spriteName = m_lsStateSpriteList[secondSlideNum];

            if (!secondHpProgressSlider.gameObject.activeSelf)
            {
                secondHpProgressSlider.gameObject.SetActive(true);
            }
        }
        else if (secondHpProgressSlider.gameObject.activeSelf)
        {
            secondHpProgressSlider.gameObject.SetActive(false);
        }

        // A drop of 0.2 or more tweens the back slider down over 0.5 s, first stopping any tween
        // already running on this object; smaller changes snap it straight to the new value.
        if ((sliderBack.sliderValue - value) >= 0.2f)
        {
            iTween.Stop(gameObject);

            iTween.ValueTo(gameObject, iTween.Hash("time", 0.5f, "from", sliderBack.sliderValue, "to", value, "easetype", iTween.EaseType.easeOutExpo, "onupdate", "SetSliderBackValue"));
        }
        else
        {
            sliderBack.sliderValue = value;
        }
    }
}
