/*
 * Shows a teammate's card from a RoomPlayer record, and clicking the head icon opens a pop-up
 * filled with that same record. Init stores the record and its decoded name. IsShowPlayerState
 * compares against that stored name, so it needs Init to have run first. The GameObject is reached
 * through a lazily cached property.
 */
using UnityEngine;
using ProtoCmd;

public class TeamerStateInLegionScene : MonoBehaviour
{
    public UISprite m_spriteIcon;
    public UILabel m_labelVipLv;
    public UILabel m_labelLv;
    public UILabel m_labelName;
    public UILabel m_labelPosition;
    public UILabel m_labelContribute;
    public GameObject headIconButton;

    private string teamerName;
    public RoomPlayer teamerInfo;

    private GameObject selfGameObject;
    /// <summary>
    /// Caches gameObject on first access so later calls reuse the same reference.
    /// </summary>
    private GameObject SelfGameObject
    {
        get
        {
            if (null == selfGameObject)
            {
                selfGameObject = gameObject;
            }
            return selfGameObject;
        }
    }

    private string m_strPopInfo = "Prefabs/UI_New/Friend/TeamerPopInfo";

	void Start () 
    {
        UIEventListener.Get(this.headIconButton).onClick += ShowHeadIconPopInfo;
	}
		
    public void Init(RoomPlayer teamer) 
    {
        this.teamerInfo = teamer;
        m_labelVipLv.text = string.Format("{0}", teamer.vip_level);
        teamerName = CommonTool.Utf8BytesToString(teamer.name);
        m_labelName.text = teamerName;
        // The position label shows the teammate's level through a localized format, and the
        // contribute label shows the fight value.
        m_labelPosition.text = string.Format(LanguageMgr.Instance.GetText("TEXT_LEGION_DETAIL_LV"), teamer.level);

        string text = LanguageMgr.Instance.GetText("LEGION_CONTRIBUTE"); 
        
        m_labelContribute.text = string.Format(LanguageMgr.Instance.GetText("AUTO_168"),teamer.fight);



        m_spriteIcon.spriteName = CommonTool.GetUserIconByRole((RoleClass)teamer.role);
        
        m_spriteIcon.MakePixelPerfect();
        
        SelfGameObject.SetActive(true);
    }

    /// <summary>
    /// Returns true only when the names match and the object itself is active; activeSelf ignores
    /// the parents' state.
    /// </summary>
    public bool IsShowPlayerState(string playerName)
    {
        Debug.LogError("playerName :" + playerName + "  teamerName: " + teamerName + "  SelfGameObject.activeSelf:" + SelfGameObject.activeSelf);
        if (teamerName.Equals(playerName) == false)
        {
            return false;
        }
        else if (SelfGameObject.activeSelf == false)
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    public bool IsActive()
    {
        return SelfGameObject.activeSelf;
    }

    public void HideUI()
    { 
        SelfGameObject.SetActive(false);
    }

    /// <summary>
    /// Unlike the player card, this doesn't check the team room; it passes teamerInfo, which is
    /// null if Init never ran.
    /// </summary>
    private void ShowHeadIconPopInfo(GameObject gb)
    {
        GameObject popInfo = CommonTool.AddGameObject(m_strPopInfo, this.gameObject, "popInfo");
        popInfo.transform.localScale = Vector3.one;
        popInfo.transform.localPosition = new Vector3(0 , -60 ,0);
          
        LegionSceneHeadIconPopInfo legionSceneHeadIconPopInfo = popInfo.GetComponent<LegionSceneHeadIconPopInfo>();
        legionSceneHeadIconPopInfo.Init(teamerInfo);  
    }
}
