/*
 * Shows the player's own card in the legion scene from a FightProp: VIP level, name, legion post,
 * contribution and role icon. Init stores the FightProp and caches this GameObject, so
 * IsShowPlayerState and IsActive need Init to have run first. Clicking the head icon opens a
 * pop-up, but only when a synced team room has at least one player. The pop-up is filled with the
 * room player whose decoded name equals the stored name.
 */
using ProtoCmd;
using UnityEngine;

public class PlayerStateInLegionScene : MonoBehaviour
{
    public UISprite m_spriteIcon;
    public UILabel m_labelVipLv;
    public UILabel m_labelLv;
    public UILabel m_labelName;
    public UILabel m_labelPosition;
    public UILabel m_labelContribute;
    public GameObject headIconButton;
    private FightProp fightProp;
    private GameObject selfGameObject;
    private string m_strPopInfo = "Prefabs/UI_New/Friend/TeamerPopInfo";

    public PlayerStateInLegionScene()
    {
    }

    private void Start()
    {
        UIEventListener.Get(this.headIconButton).onClick += ShowHeadIconPopInfo;
    }

    private void Update()
    {
    }

    /// <summary>
    /// The legion post is looked up for the main actor rather than by the FightProp's uid; if no
    /// member is found, the post label keeps its previous text.
    /// </summary>
    public void Init(FightProp fightProp)
    {
        this.fightProp = fightProp;
        this.m_labelVipLv.text = string.Format("{0}", fightProp.VIPlvl);
        this.m_labelName.text = fightProp.name;
        MemberData legionMemberById = LegionMgr.Instance.GetLegionMemberById(PlayerManager.Instance.m_uintMainActorId);
        if (legionMemberById != null)
        {
            this.m_labelPosition.text = CommonTool.GetLegoinPositionName((GuildPostionType)legionMemberById.position);
        }
        string text = LanguageMgr.Instance.GetText("LEGION_CONTRIBUTE");
        this.m_labelContribute.text = string.Format(text, fightProp.m_iLegionContribution);
        this.m_spriteIcon.spriteName = CommonTool.GetUserIconByRole((RoleClass)fightProp.career);
        this.m_spriteIcon.MakePixelPerfect();
        this.selfGameObject = base.gameObject;
        this.selfGameObject.SetActive(true);
    }

    /// <summary>
    /// Returns true only when the id matches the stored uid and the cached object is active.
    /// </summary>
    public bool IsShowPlayerState(int playerId)
    {
        if (this.fightProp.uid != playerId)
        {
            return false;
        }
        if (!this.selfGameObject.active)
        {
            return false;
        }
        return true;
    }

    public bool IsActive()
    {
        return this.selfGameObject.active;
    }

    private void ShowHeadIconPopInfo(GameObject gb)
    {
        RspSyncRoomCmd revTeam = TeamWorkNet.GetInstance().RevTeam;
        // Without a synced room, or with an empty player list, no pop-up is created.
        if ((revTeam != null) && ((revTeam.room != null) && (revTeam.room.players.Count >= 1)))
        {
            GameObject popInfoObj = CommonTool.AddGameObject(this.m_strPopInfo, base.gameObject, "popInfo");
            popInfoObj.transform.localScale = Vector3.one;
            popInfoObj.transform.localPosition = new Vector3(0f, -60f, 0f);
            RoomPlayer info = null;
            string str = string.Empty;
            // The loop doesn't stop at the first match, so with duplicate names the last matching
            // player is used; with no match the pop-up is given null.
            foreach (RoomPlayer player in revTeam.room.players)
            {
                str = CommonTool.Utf8BytesToString(player.name);
                if (this.fightProp.name.Equals(str))
                {
                    info = player;
                }
            }
            popInfoObj.GetComponent<LegionSceneHeadIconPopInfo>().Init(info);
        }
    }
}
