/*
 * One row of the legion application list. OnInitData wires the click handlers, stores the
 * applicant id, and fills in the icon, name, level and fight. The accept and refuse buttons each
 * send that single id to the server with true or false, so the id must be set before either button
 * is used.
 */
using ProtoCmd;
using System.Collections.Generic;
using UnityEngine;
public class UILegionApplyItem : MonoBehaviour
{
    public UISprite m_spriteIcon;
    public UILabel m_labelName;
    public UILabel m_labelLevel;
    public UILabel m_labelFight;
    public GameObject m_btnAccept;
    public GameObject m_btnRefuse;
    public UISprite m_spritebg;
    public uint m_iId;

    public UILegionApplyItem()
    {
    }

    /// <summary>
    /// canRecruit enables or disables both buttons together, and index parity shows the stripe
    /// background on odd indexes.
    /// </summary>
    public void OnInitData(MemberData info, int index, bool canRecruit)
    {
        // Handlers are assigned with = rather than +=, so refilling a reused row replaces them
        // instead of stacking them.
        UIEventListener.Get(base.gameObject).onClick = new UIEventListener.VoidDelegate(this.onItemClick);
        UIEventListener.Get(this.m_btnAccept).onClick = new UIEventListener.VoidDelegate(this.onAcceptClick);
        UIEventListener.Get(this.m_btnRefuse).onClick = new UIEventListener.VoidDelegate(this.onRefuseClick);
        this.m_iId = info.id;
        this.m_spriteIcon.spriteName = CommonTool.GetUserIconByRole((RoleClass) info.role);
        this.m_spriteIcon.MakePixelPerfect();
        this.m_labelName.text = CommonTool.Utf8BytesToString(info.name);
        this.m_labelLevel.text = info.level.ToString();
        this.m_labelFight.text = info.fight.ToString();
        base.gameObject.name = info.fight.ToString();
        this.m_btnAccept.GetComponent<UIImageButton>().isEnabled = canRecruit;
        this.m_btnRefuse.GetComponent<UIImageButton>().isEnabled = canRecruit;
        if ((index % 2) == 0)
        {
            this.m_spritebg.gameObject.SetActive(false);
        }
        else
        {
            this.m_spritebg.gameObject.SetActive(true);
        }
    }

    private void onAcceptClick(GameObject go)
    {
        LegionNetwork instance = LegionNetwork.GetInstance();
        // The server call takes a list; a one-element list answers only this applicant.
        List<uint> lstAccept = new List<uint>();
        lstAccept.Add(this.m_iId);
        instance.SendAcceptApplication(lstAccept, true);
    }

    private void onItemClick(GameObject go)
    {
    }

    private void onRefuseClick(GameObject go)
    {
        LegionNetwork instance = LegionNetwork.GetInstance();
        List<uint> lstAccept = new List<uint>();
        lstAccept.Add(this.m_iId);
        instance.SendAcceptApplication(lstAccept, false);
    }
}
