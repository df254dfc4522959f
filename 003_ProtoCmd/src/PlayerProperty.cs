/*
 * Defines the common shape of a player resource readout and builds one from a numeric type code.
 * Each subclass supplies the live number, its display text, an icon id and a change event name.
 * GetPlayerPropperty maps codes 1–15 and 32–40 to those subclasses and records the code in
 * m_iType. IsChange compares the live number with a last value that the caller must store.
 */
using UnityEngine;
using GCGame;
using GCGame.Table;
using Games.GlobeDefine;
/// <summary>
/// 属性基类
/// </summary>
public abstract class PlayerProperty {

    /// <summary>
    /// Starts true, so IsChange reports no change until a caller clears it; nothing in this class
    /// sets it to false.
    /// </summary>
    public bool m_bIsFirst = true;
    /// <summary>
    /// Never written in this class and read only by IsChange, so the caller has to store the value
    /// to compare against.
    /// </summary>
    public int m_lastValue;
    /// <summary>
    /// The code passed to GetPlayerPropperty, kept even when an unknown code fell back to the coin
    /// readout.
    /// </summary>
    public int m_iType;

    protected PlayerProperty() {
    }

    /// <summary>
    /// Returns a new object on each call. Codes 16–31 have no case; any unmapped code logs an error
    /// and yields a CoinProperty whose m_iType is still that code, so 20 gives a coin readout
    /// tagged 20.
    /// </summary>
    public static PlayerProperty GetPlayerPropperty(int type) {
        PlayerProperty tempObj = null;
        switch (type) {
            case 1:
                tempObj = new CoinProperty();
                break;
            case 2:
                tempObj = new DiamonProperty();
                break;
            case 3:
                tempObj = new BodyStrenghProperty();
                break;
            case 4:
                tempObj = new FightProperty();
                break;
            case 5:
                tempObj = new AthleticsPointProperty();
                break;
            case 6:
                tempObj = new RuneProperty();
                break;
            case 7:
                tempObj = new EnergyProperty();
                break;
            case 8:
                tempObj = new LegionContributionProperty();
                break;
            case 9:
                tempObj = new LegionMoneyProperty();
                break;
            case 10:
                tempObj = new PetSoulProperty();
                break;
            case 11:
                tempObj = new PersonSkillProperty();
                break;
            case 12:
                tempObj = new WolfSkillProperty();
                break;
            case 13:
                tempObj = new BooldSkillProperty();
                break;
            case 14:
                tempObj = new WingsHearProperty();
                break;
			case 15:
				tempObj = new WishPointProperty();
				break;
			// For codes 32 to 40 the code equals the icon id that the created class returns.
			case 32:
				tempObj = new SpiceProperty();
				break;
			case 33:
				tempObj = new IronProperty();
				break;
			case 34:
				tempObj = new WineProperty();
				break;
			case 35:
				tempObj = new WoodProperty();
				break;
			case 36:
				tempObj = new LockBorderFProperty();
				break;
			case 37:
				tempObj = new HumanChipProperty();
				break;
			case 38:
				tempObj = new WolfChipProperty();
				break;
			case 39:
				tempObj = new BeastChipProperty();
				break;
			case 40:
				tempObj = new SoulChipProperty();
				break;
            default:
                Debug.LogError("no find Property type:" + type + "....");
                tempObj = new CoinProperty();
                break;
        }
        if (tempObj != null) {
            tempObj.m_iType = type;
        }
        return tempObj;
    }

    #region UI显示相关
    public abstract string GetValue();
    #endregion

    #region 数据相关
    public abstract int GetCurValue();
    public abstract int GetIconId();
    public abstract string GetChangeEventName();

    /// <summary>
    /// True only once m_bIsFirst is false and the live value differs from m_lastValue: last 100 and
    /// current 120 give true, and any read before m_bIsFirst is cleared gives false.
    /// </summary>
    public bool IsChange {
        get {
            if (m_bIsFirst == false && m_lastValue != GetCurValue()) {
                return true;
            }
            return false;
        }
    }
    #endregion

    /// <summary>
    /// The readout types a property counter (UIFramePlayerProperty) acts on when its add button is clicked,
    /// by the type code GetPlayerPropperty takes. The last ones have no readout of their own.
    /// </summary>
    public enum EnPropType
    {
        /// <summary>
        /// These codes share numbering with GetPlayerPropperty: 1 coin, 2 diamond, 3 body strength,
        /// 5 athletics point, 7 energy, 8 legion contribution.
        /// </summary>
        EnPropType_Money = 1,
        EnPropType_Diamond = 2,
        // Stamina: its add button buys stamina (AddActivity).
        EnPropType_Activity = 3,
        // The arena points.
        EnPropType_ShengWang = 5,
        EnPropType_JingLi = 7,
        EnPropType_JunTuan = 8,
        // The four resources (spice, iron, wine, wood).
        EnPropType_zhanqi = 32,
        EnPropType_tongque = 33,
        EnPropType_shenqi = 34,
        EnPropType_longjun = 35,
        // From here on no file numbers the types: 41 and the numbers after it are made up.
        EnPropType_Tili = 41,
        /// <summary>
        /// Each later member counts up by one from 41 in declaration order, so inserting one shifts
        /// every value after it.
        /// </summary>
        EnPropType_TiliTimer,
        EnPropType_GuangHuang,
        EnPropType_battleExp,
        EnPropType_propExp,
        EnPropType_contriExp,
        EnPropType_LegPhyPower,
        EnPropType_VipLevel,
        EnPropType_VipPexp,
        EnPropType_VipCharge,
        EnPropType_VipEvery,
        EnPropType_VipUpLvl,
        k_VipType_VipPets,
    }
}
