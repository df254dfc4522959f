/*
 * Fills one teammate card on a loading screen with the name, a level prefixed "Lv.", a VIP level
 * prefixed "VIP", the fight value and a portrait picked from the role number; labels must be
 * ordered as LabelKind.
 */
using UnityEngine;
using ProtoCmd;

public class TeamateLoadItem : MonoBehaviour 
{
	public UISprite spriteFace = null;
	
	public UILabel[] labels;

    enum LabelKind
    {
        Name,
        Level,
        Vip,
        FightValue
    }
	
	public void InitInfo(string strName,int iLevel,int iRole,int iVip,int iFightValue)
	{
       labels[(int)(LabelKind.Name)].text = strName;

        labels[(int)(LabelKind.Level)].text = "Lv." + iLevel.ToString();

        // A role number matching none of the three leaves the portrait unchanged.
        if (iRole == (int)RoleClass.ROLE_FIGHTER)
        {
            spriteFace.spriteName = "fight";
        }
        else if (iRole == (int)RoleClass.ROLE_ASSASSIN)
        {
            spriteFace.spriteName = "cike";
        }
        else if (iRole == (int)RoleClass.ROLE_MASTER)
        {
            spriteFace.spriteName = "marst";
        }

        //设置VIP等级
        labels[(int)(LabelKind.Vip)].text = "VIP" + iVip.ToString();

        //战斗力
        labels[(int)(LabelKind.FightValue)].text = iFightValue.ToString();
	}
}
