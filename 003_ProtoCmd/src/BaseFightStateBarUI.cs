/*
 * Shows a fighting entity's name, level, head icon, HP slider and anger fill, all read from the
 * property object of the view passed to Init. Init caches that object in prop, so it must run
 * before UpdateHp, which reads prop. Subclasses override InitStateInfo, SetHeadIcon and UpdateHp
 * to change what is drawn.
 */
using UnityEngine;

public class BaseFightStateBarUI : MonoBehaviour
{
    public UISprite headIcon;
    public UILabel levelLabel;
    public UILabel nameLabel;
    public UISlider hpProgressSlider;
    public UISprite hpProgressSprite;
    public UISprite angryProgressSprite;

    public EntityViewProp ownerView;
    protected BaseEntityProp prop;

    GameObject selfGameObject;

    // Use this for initialization
    public virtual void Init(EntityViewProp ownerView)
    {
        this.ownerView = ownerView;
        this.prop = ownerView.attProp;
        InitStateInfo();

        if (null == selfGameObject)
        {
            selfGameObject = gameObject;
        }
        if (!selfGameObject.active)
        {
            selfGameObject.SetActive(true);
        }
    }

    public virtual void Start()
    {
    }

    // Update is called once per frame
    public virtual void Update()
    {

    }

    public virtual void UpdateHp()
    {
        // The slider takes a 0 to 1 ratio; for example, HP 300 of MaxHp 1200 gives 0.25.
        float value = (float)prop.HP / (float)prop.MaxHp;
        SetHpProgressValue(value);
    }

    public virtual void UpdateAngry()
    {
        if (null == ownerView || ownerView.attProp == null)
        {
            return;
        }

        if (angryProgressSprite)
        {
            // This reads ownerView.attProp directly rather than prop, so the null check above
            // covers it; for example, Angry 40 of AngryMax 100 fills 0.4.
            angryProgressSprite.fillAmount = (float)ownerView.attProp.Angry / (float)ownerView.attProp.AngryMax;
        }
    }

    /// <summary>
    /// 初始化显示的基础信息
    /// </summary>
    public virtual void InitStateInfo()
    {
        if (null != nameLabel)
        {
            nameLabel.text = prop.name;
        }
        if (null != levelLabel)
        {
            levelLabel.text = prop.GetLevel().ToString();
        }
        SetHeadIcon();
        UpdateHp();
    }

    public virtual void SetHeadIcon()
    {

    }

    public void SetHpProgressValue(float value)
    {
        hpProgressSlider.sliderValue = value;
    }
}
