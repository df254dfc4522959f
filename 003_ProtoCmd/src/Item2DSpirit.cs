/*
 * Shows a pet's icon, localized name and quality name in one 2D cell, and hides the cell when the
 * pet id is 0. Init is the entry point; it picks the sprite through getIconName and the text
 * through getPetName, both of which map pet ids 1 to 5 through fixed if-chains. The quality label
 * comes from SpriteDataMgr instead.
 */
using UnityEngine;
using DTOModule;
using EngineX.Data.Helper;

public class Item2DSpirit : MonoBehaviour 
{
    /// <summary>
    /// Indexes into labels: slot 0 holds the name and slot 1 the quality text.
    /// </summary>
    private enum LabelKind
    {
        Name = 0,
        QuaAndLev
    }
    //上面显示数值数组
    public UILabel[] labels;
    //头像背景
    public UISprite uiSpriteIcon;

    void Start()
    {
       
    }
    
    /// <summary>
    /// Maps five pet ids times four quality tiers to sprite names. A quality of 4 or more shares
    /// the top sprite, so (2, 7) gives "IconProBaobaolongB60" and (3, 2) gives
    /// "IconProDujiaoshouB20". An id outside 1 to 5, or a quality below 1, returns an empty string.
    /// </summary>
    string getIconName(int iPetId, int iQua)
    {
        string strChName = string.Empty;
        // The separate ifs are mutually exclusive because iPetId holds one value, so at most one
        // block assigns.
        if (iPetId == 1)
            {
                if (iQua == 1)
                    strChName = "IconProXiongmaorenB10";
                else if (iQua == 2)
                    strChName = "IconProXiongmaorenB20";
                else if (iQua == 3)
                    strChName = "IconProXiongmaorenB35";
                else if (iQua >= 4)
                    strChName = "IconProXiongmaorenB60";
            }
        if (iPetId == 2)
            {
                if (iQua == 1)
                    strChName = "IconProBaobaolongB10";
                else if (iQua == 2)
                    strChName = "IconProBaobaolongB20";
                else if (iQua == 3)
                    strChName = "IconProBaobaolongB35";
                else if (iQua >= 4)
                    strChName = "IconProBaobaolongB60";
            }
        if (iPetId == 3)
            {
                if (iQua == 1)
                    strChName = "IconProDujiaoshouB10";
                else if (iQua == 2)
                    strChName = "IconProDujiaoshouB20";
                else if (iQua == 3)
                    strChName = "IconProDujiaoshouB35";
                else if (iQua >= 4)
                    strChName = "IconProDujiaoshouB60";
            }
        if (iPetId == 4)
            {
                if (iQua == 1)
                    strChName = "IconProWudushouB10";
                else if (iQua == 2)
                    strChName = "IconProWudushouB20";
                else if (iQua == 3)
                    strChName = "IconProWudushouB35";
                else if (iQua >= 4)
                    strChName = "IconProWudushouB60";
            }
        if (iPetId == 5)
            {
                if (iQua == 1)
                    strChName = "IconProBusiniaoB10";
                else if (iQua == 2)
                    strChName = "IconProBusiniaoB20";
                else if (iQua == 3)
                    strChName = "IconProBusiniaoB35";
                else if (iQua >= 4)
                    strChName = "IconProBusiniaoB60";
            }
        return strChName;
    }
    public void Init(int iPetId ,int iQua)
    {
        // Zero means an empty slot. Any other id, even one with no mapping, activates the cell
        // with an empty sprite and name.
        if (iPetId != 0)
        {
            //判断是否为空
            gameObject.SetActive(true);
            uiSpriteIcon.spriteName = getIconName(iPetId, iQua);
            labels[(int)LabelKind.Name].text = getPetName(iPetId);
            // The quality text is looked up directly by iQua, independent of the icon tiers that
            // clamp at 4.
            labels[(int)LabelKind.QuaAndLev].text = SpriteDataMgr.GetInstance().GetQuaName(iQua);
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Maps ids 1 to 5 to localization keys; the first key has no numeric suffix. Any other id
    /// returns an empty string.
    /// </summary>
    string getPetName(int iPetId)
    {
        string strchName = string.Empty;
        if (iPetId == 1)
        {
            strchName = LanguageMgr.Instance.GetText("ROLE_PET_NAME");
        }
        if (iPetId == 2)
        {
            strchName = LanguageMgr.Instance.GetText("ROLE_PET_NAME_02");
        }
        if (iPetId == 3)
        {
            strchName = LanguageMgr.Instance.GetText("ROLE_PET_NAME_03");
        }
        if (iPetId == 4)
        {
            strchName = LanguageMgr.Instance.GetText("ROLE_PET_NAME_04");
        }
        if (iPetId == 5)
        {
            strchName = LanguageMgr.Instance.GetText("ROLE_PET_NAME_05");
        }
        return strchName;
    }
}
