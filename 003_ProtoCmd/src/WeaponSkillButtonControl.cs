/*
 * Runs the main actor's weapon skill button. Start subscribes the icon click and calls Init. Init
 * looks up the weapon skill and its icon, hides the button when there is none, and subscribes to
 * the actor's anger changes. Each anger change tweens the anger ring from its current fill to the
 * new rate through SetAngryRate and briefly shows the progress effect. It also shows the highlight
 * and removes the mask only when anger is full, and a click fires the skill only in that state.
 */
using UnityEngine;

public class WeaponSkillButtonControl : MonoBehaviour
{
    public UISprite skillIcon;                                          //技能图标
    public UISprite sprite_Skill_Mask;                                  //技能冷却覆盖图片
    public GameObject gbLightRing;                                      //技能图片高亮控件
    public GameObject buttonClickEffect;                                //按钮被点击特效
    public UISprite angryRing;                                          //怒气槽电脑图片
    public GameObject angryProgressEffect;                              //怒气槽进度特效
    public bool needCheckHandleCmd = true;                              //是否需要检测指令解析器状态

    private EntityViewProp self;                                        //自己引用
    private SkillPart mySkills;                                         //技能数据
    private ActorAIPart aiPart;                                         //智能信息交互

    private int skillId = 0;                                            //技能id

    private string skillIconName = string.Empty;                        //图标精灵名
    /// <summary>
    /// Used both as the tween duration and as how long the progress effect stays visible.
    /// </summary>
    private float angryChangeEffectLife = 0.1f;                 //怒气值变化动画时间
    void Start()
    {
        UIEventListener.Get(skillIcon.gameObject).onClick += OnFireSkill;
        Init();

    }

    /// <summary>
    /// 初始化数据
    /// </summary>
    public void Init()
    {
        self = PlayerManager.Instance.GetMainActorView();
        mySkills = self.skillPart;
        aiPart = self.aiPart as ActorAIPart;
        skillId = mySkills.GetWeaponSkillId();
        // A negative id means no weapon skill; the button hides and Init returns before
        // subscribing to anger changes.
        if (skillId < 0)
        {
            //当该技能按钮上没有技能时不显示
            gameObject.SetActive(false);
            return;
        }
        // Without a dictionary entry the icon name stays empty.
        if(DictMgr.GetInstance().SkillInfoDic.ContainsKey(skillId))
        {
            skillIconName = DictMgr.GetInstance().SkillInfoDic[skillId].m_IconName;
        }
        InitSkillSpriteShow();

        self.angryChangeDelegate += UpdateSkillButtonState;
    }

    /// <summary>
    /// 技能使用处理
    /// </summary>
    /// <param name="go"></param>
    public void OnFireSkill(GameObject go)
    {
        if (needCheckHandleCmd && !GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.HandleCmd)
        {
            return;
        }

        // The skill fires only with a full anger gauge; go may be null, which fires without the
        // click effect.
        if (!self.attProp.IsAngryFull())
        {
            return;
        }

        if (null != go)
        {
            ShowBtEffect(go.transform.position);
        }

        self.skillPart.FireWeaponSkill(self);
    }

    /// <summary>
    /// 初始化各种图片显示效果
    /// </summary>
    void InitSkillSpriteShow()
    {
        // The mask starts fully covering the icon until the first anger update.
        sprite_Skill_Mask.fillAmount = 1;
        skillIcon.spriteName = skillIconName;    
    }

    /// <summary>
    /// 更新技能按钮显示状态
    /// </summary>
    /// <param name="attacker"></param>
    void UpdateSkillButtonState(EntityViewProp attacker)
    {
        if (null != sprite_Skill_Mask) //怒气完成专用显示
        {
            if (null == self || null == self.SelfAnimator)
            {
                return;
            }

            if (null != angryRing)
            {
                float angryRate = self.attProp.GetAngryRate();

                // Any running tween is stopped so the new one starts from the ring's current fill.
                iTween tw = gameObject.GetComponent<iTween>();
                if (tw != null)
                {
                    iTween.Stop(gameObject);
                }

                // iTween calls SetAngryRate by name on every update with the value moving from the
                // current fill to the new rate over 0.1 s.
                iTween.ValueTo(gameObject, iTween.Hash("from", angryRing.fillAmount, "to", angryRate, "time", angryChangeEffectLife, "onupdate", "SetAngryRate"));

                ActiveAngryProgressEffect();
            }

            if (self.attProp.IsAngryFull())
            {
				gbLightRing.SetActive(true);
                sprite_Skill_Mask.fillAmount = 0;
            }
            else
            {
				gbLightRing.SetActive(false);
                sprite_Skill_Mask.fillAmount = 1;
            }
        }
    }
    
    void SetAngryRate(float angryRate)
    {
        angryRing.fillAmount = angryRate;

        if (null != angryProgressEffect)
        {
            // Rotation is 90 minus 360 times the rate: 0 gives 90°, 0.25 gives 0°, 1 gives -270°.
            angryProgressEffect.transform.localEulerAngles = new Vector3(0, 0, 90 - 360 * angryRate);
        }
    }

    void ActiveAngryProgressEffect()
    {
        if (null != angryProgressEffect)
        {
            // Cancelling the pending hide lets quick successive changes keep the effect visible
            // until 0.1 s after the last one.
            CancelInvoke("HideAngryProgressEffect");
            angryProgressEffect.SetActive(true);
            Invoke("HideAngryProgressEffect", angryChangeEffectLife);
        }
    }

    void HideAngryProgressEffect()
    {
        if (null != angryProgressEffect)
        {
            angryProgressEffect.SetActive(false);
        }
    }

    public void ShowBtEffect(Vector3 pos)
    {
        buttonClickEffect.SetActive(false);
        // Toggling off and on restarts the effect; z is fixed at -1 whatever the button's depth.
        buttonClickEffect.transform.position = new Vector3(pos.x, pos.y, -1);
        buttonClickEffect.SetActive(true);
    }
}
