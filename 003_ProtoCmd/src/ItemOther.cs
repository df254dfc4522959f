/*
 * One row in the altar's rob-target list. InitItem fills it from a server research entry, and its
 * challenge button sends a rob request for the stored player id. The request is limited by
 * SkillLearnNetWork.m_bCanRobOther.
 */
using UnityEngine;

/// <summary>
///实现功能：猎鲮祭坛界面列表中item
///创建时间：2013.11.19
///</summary>
public class ItemOther : MonoBehaviour
{

    #region mono

    public UISprite m_spritePhoto;
    public UILabel m_labelName;
    public UILabel m_labelPower;
    public UILabel m_labelProduce;
    public UISprite m_spriteType;

    public UIImageButton btn_Challenge;

    void Start()
    {
        UIEventListener.Get(btn_Challenge.gameObject).onClick += OnClickChallenge;
    }

    #endregion
    public uint playerId;

    public void InitItem(ProtoCmd.GeneResearch item,bool isTrue)
    {
        m_labelName.text = CommonTool.Utf8BytesToString(item.name);
        // When the target's fight power is above the main player's, the label starts with an NGUI
        // colour tag so the value stands out.
        if (PlayerManager.Instance.GetMainPlayerProp().IFight < item.fight)
        {
            m_labelPower.text = "[ff0000]";
        }
        else
        {
            m_labelPower.text = string.Empty;
        }
        m_labelPower.text += ":"+ item.fight;

        m_labelProduce.text = ":" + item.gene_num;
        // Roles other than the three listed leave the portrait sprite as it was.
        switch (item.role)
        {
            case (uint)RoleClass.ROLE_ASSASSIN:
                m_spritePhoto.spriteName = "icon_head1_blue";
                break;
            case (uint)RoleClass.ROLE_FIGHTER:
                m_spritePhoto.spriteName = "icon_head3_blue";
                break;
            case (uint)RoleClass.ROLE_MASTER:
                m_spritePhoto.spriteName = "icon_head2_blue";
                break;
        }
        switch (item.type)
        {
            case ProtoCmd.GeneResearchType.GeneResearchType_Human:
                m_spriteType.spriteName = "jy_human";
                break;
            case ProtoCmd.GeneResearchType.GeneResearchType_Vampire:
                m_spriteType.spriteName = "jy_blood";
                break;
            case ProtoCmd.GeneResearchType.GeneResearchType_Wolf:
                m_spriteType.spriteName = "jy_wolf";
                break;
        }
        this.playerId = item.player_id;
        btn_Challenge.isEnabled = isTrue;
    }


    /// <summary>
    /// onclick start
    /// </summary>
    /// <param name="go"></param>
    void OnClickChallenge(GameObject go)
    {

        // Only the first click after BloodUI.OnInitUIData sets the flag sends a request. Every
        // click clears the flag, across all rows.
        if (SkillLearnNetWork.GetInstance().m_bCanRobOther)
        {
            SkillLearnNetWork.GetInstance().SendReqRobGeneResearch(this.playerId);
        }

        SkillLearnNetWork.GetInstance().m_bCanRobOther = false;
    }

}
