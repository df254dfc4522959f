/*
 * Skill list item built on NGUI. Start hooks a click listener on its own object. A click sends the
 * skill main window a hero skill info message carrying SkillId, which defaults to 0.
 */
using UnityEngine;

public class ItemSkill : MonoBehaviour
{
    public UILabel labelName;
    public UISprite skillIcon;
    public UISprite SkillBg;
    public UISprite Progress;
    public GameObject EffectPress;
    public GameObject effect;
    public GameObject attrBall_red;
    public GameObject attrBall_zi;
    public int SkillId = 0;
    public GameObject JiHuo;
    public GameObject line_m;
    public GameObject line_u;
    public GameObject line_d;
    public GameObject line_xia;
    public GameObject line_shang;
    public GameObject line_LeftU;//左上
    public GameObject line_LeftD;//左下
    public GameObject line_BackM;//右边
    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(gameObject).onClick += OnClickItem;
    }

    void OnClickItem(GameObject go)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSkill_Main, EnWndMsgID.WndMsg_HeroSkillInfo, SkillId);
    }
}
