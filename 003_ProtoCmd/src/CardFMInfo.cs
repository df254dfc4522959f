/*
 * Lays an attribute list out in two columns: even indices go to lb_line and odd ones to lb_line2,
 * so with an odd count the left column is one line longer. Attributes whose display name equals
 * the ATTR_FIGHT_ADD text are shown as the stored value divided by 100 plus a percent sign, so 250
 * shows as 2.5%; others print their raw value.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;

public class CardFMInfo : MonoBehaviour
{
    public UILabel title;

    public UILabel lb_line;
    
    public UILabel lb_line2;
    
    public UIGrid grid;

    public void Init(List<SpreadAttrInfo> attrList)
    {
        lb_line.text = string.Empty;
        lb_line2.text = string.Empty;
        string leftText = string.Empty;
        string rightText = string.Empty;        
        int count = 0;
        for (int i = 0; i < attrList.Count; i += 2)
        {
            string name = CommonTool.GetEquipBaseAttrName((uint)attrList[i].key);
            // The match is on the localized name, not the key, so it depends on
            // GetEquipBaseAttrName and the language text agreeing.
            if (name.Equals(LanguageMgr.Instance.GetText("ATTR_FIGHT_ADD")))
            {
                leftText += "[40b5db]" + name + ":[-] [cbcfd6]" + attrList[i].value / 100.0f + "%[-]" + "\n";
            }
            else
            {
                leftText += "[40b5db]" + name + ":[-] [cbcfd6]" + attrList[i].value + "[-]" + "\n";
            }
            if (attrList.Count > i + 1)
            {
                name = CommonTool.GetEquipBaseAttrName((uint)attrList[i + 1].key);
                if (name.Equals(LanguageMgr.Instance.GetText("ATTR_FIGHT_ADD")))
                {
                    rightText += "[40b5db]" + name + ":[-] [cbcfd6]" + attrList[i + 1].value / 100.0f + "%[-]" + "\n";
                }
                else
                {
                    rightText += "[40b5db]" + name + ":[-] [cbcfd6]" + attrList[i + 1].value + "[-]" + "\n";
                }
            }              
        }
        lb_line.text = leftText;
        lb_line2.text = rightText;
    }
}
