using UnityEngine;
using ProtoCmd;

/// <summary>
/// One page of the sprites (pets) of a player looked at in CheckInfoSprite: the sprite's name, its quality and
/// level, the icon of the player's career and its attributes, one line each. Power is what the sprite adds to its
/// owner: its attribute values together.
/// </summary>
public class CheckspriteItem : MonoBehaviour
{
    public UILabel m_labelName;
    public UILabel m_labelQuality;
    public UILabel m_labelAttr;
    public UISprite m_spriteCareer;

    public int Power = 0;

    public void InitSpriteInfo(PetData data, int career)
    {
        SpriteInfo info;
        if (m_labelName != null)
        {
            m_labelName.text = DictMgr.GetInstance().SpriteDic.TryGetValue((int)data.id, out info) ? info.name : string.Empty;
        }
        if (m_labelQuality != null)
        {
            m_labelQuality.text = SpriteDataMgr.GetInstance().GetPetQuaStateStr(data, data.is_mythical);
        }
        if (m_spriteCareer != null)
        {
            m_spriteCareer.spriteName = SpriteDataMgr.GetInstance().GetRoleIconName((uint)career);
        }

        Power = 0;
        string attrText = string.Empty;
        foreach (PetAttr attr in data.attr)
        {
            Power += (int)attr.value;
            if (attrText != string.Empty)
            {
                attrText += "\n";
            }
            attrText += CommonTool.GetEquipBaseAttrName(attr.type) + "：[cbcfd6]" + attr.value.ToString() + "[-]";
        }
        if (m_labelAttr != null)
        {
            m_labelAttr.text = attrText;
        }
    }
}
