/*
 * Fills a comparison panel for one card, optionally against a second card. The icon comes from the
 * first card, and the quality frame comes from the second card when it is given. The label lists
 * ten stats, each as a localized caption followed by the text from GetItemAttr. A stat where both
 * values are zero produces no line.
 */
using UnityEngine;

public class CardTemplateInBJ : MonoBehaviour {
	public UISprite sp_card_icon;
	public UISprite sp_card_quality;
	public UISprite sp_card_rect;
	public UILabel lb_card_info;
	/// <summary>
	/// card must be non-null. card2 may be null, in which case every stat is compared against zero
	/// and only the first card's value is shown.
	/// </summary>
	public void Init(Card card, Card card2) {
			sp_card_rect.spriteName = "kuang_stone2";
		sp_card_rect.MakePixelPerfect ();
		sp_card_icon.atlas = IconMgr.GetInstance().LoadAtlasByName(card.Icon.m_atlasPath);
		sp_card_icon.spriteName = card.Icon.m_IconName;
		sp_card_icon.MakePixelPerfect();
		string strDetail = string.Empty;
		// Captions AUTO_20 to AUTO_29 are looked up one per stat, in the order power, agile,
		// intell, hp, attack, defense, crit, dodge, luck, pierce.
		var detail = LanguageMgr.Instance.GetText ("AUTO_20");
		string strFormat = null;
		// Later blocks reset strFormat to null and use +=. In C#, concatenating with null yields
		// the other operand, or an empty string when both are null, and IsNullOrEmpty treats that
		// like null.
		if(card2 != null) {
			strFormat = GetItemAttr(card.data.power, card2.data.power);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
			// With a second card present, the frame shows the second card's quality, not the
			// first's.
			sp_card_quality.spriteName = CommonTool.GetCardQualitySprite(card2.data.quality);
			sp_card_quality.MakePixelPerfect();
		} else {
			strFormat+= GetItemAttr(card.data.power, 0);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
			sp_card_quality.spriteName = CommonTool.GetCardQualitySprite(card.data.quality);
			sp_card_quality.MakePixelPerfect();
		}

		strFormat = null;
		detail = LanguageMgr.Instance.GetText ("AUTO_21");
		if(card2 != null) {
			strFormat+= GetItemAttr(card.data.agile, card2.data.agile);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
		} else {
			strFormat+= GetItemAttr(card.data.agile, 0);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
		}

		strFormat = null;
		detail = LanguageMgr.Instance.GetText ("AUTO_22");
		if(card2 != null) {
			strFormat+= GetItemAttr(card.data.intell, card2.data.intell);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
		} else {
			strFormat+= GetItemAttr(card.data.intell, 0);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
		}
		
		strFormat = null;
		detail = LanguageMgr.Instance.GetText ("AUTO_23");
		if(card2 != null) {
			strFormat+= GetItemAttr(card.data.hp, card2.data.hp);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
		} else {
			strFormat+= GetItemAttr(card.data.hp, 0);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
		}
		
		strFormat = null;
		detail = LanguageMgr.Instance.GetText ("AUTO_24");
		if(card2 != null) {
			strFormat+= GetItemAttr(card.data.attack, card2.data.attack);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
		} else {
			strFormat+= GetItemAttr(card.data.attack, 0);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
		}
		
		strFormat = null;
		detail = LanguageMgr.Instance.GetText ("AUTO_25");
		if(card2 != null) {
			strFormat+= GetItemAttr(card.data.defense, card2.data.defense);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
		} else {
			strFormat+= GetItemAttr(card.data.defense, 0);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
		}
		
		strFormat = null;
		detail = LanguageMgr.Instance.GetText ("AUTO_26");
		if(card2 != null) {
			strFormat+= GetItemAttr(card.data.crit, card2.data.crit);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
		} else {
			strFormat+= GetItemAttr(card.data.crit, 0);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
		}
		
		strFormat = null;
		detail = LanguageMgr.Instance.GetText ("AUTO_27");
		if(card2 != null) {
			strFormat += GetItemAttr(card.data.dodge, card2.data.dodge);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
		} else {
			strFormat+= GetItemAttr(card.data.dodge, 0);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
		}
		
		strFormat = null;
		detail = LanguageMgr.Instance.GetText ("AUTO_28");
		if(card2 != null) {
			strFormat+= GetItemAttr(card.data.luck, card2.data.luck);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
		} else {
			strFormat+= GetItemAttr(card.data.luck, 0);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
		}
		
		strFormat = null;
		detail = LanguageMgr.Instance.GetText ("AUTO_29");
		if(card2 != null) {
			strFormat+= GetItemAttr(card.data.pierce, card2.data.pierce);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
		} else {
			strFormat+= GetItemAttr(card.data.pierce, 0);
			if(!string.IsNullOrEmpty(strFormat)) {
				strDetail = strDetail + detail + strFormat + "\n";
			}
		}

		// The text ends with a newline after the last shown stat, and it is empty when all ten
		// pairs are zero.
		lb_card_info.text = strDetail;
	}

	/// <summary>
	/// Returns null when both values are zero. Otherwise it gives the first value if non-zero, plus
	/// the difference in NGUI colour markup if the second is non-zero. For example, 120 and 150
	/// give "120+([a1f556]30[-])", 150 and 120 give "150+([a1f556]-30[-])", 0 and 50 give
	/// "+([a1f556]50[-])", and 120 and 0 give "120".
	/// </summary>
	private string GetItemAttr(int attr1, int attr2) {
		if (attr1 == 0 && attr2 == 0) {
			return null;
		}
		string strName = string.Empty;
		if (attr1 != 0) {
			strName += attr1;
		}
		if (attr2 != 0) {
			strName += "+([a1f556]" + (attr2 - attr1) + "[-])";
		}
		return strName;
	}
}
