/*
 * Mail window. It lists the mails held in MailManager, shows one mail's sender, text and
 * attachments, and turns list and detail button clicks into pick-up or delete requests. Each list
 * row is a pooled child of m_goMailListPanel: updateMailList hides them all, then reactivates or
 * creates one row per mail. Server replies reach the window through OnMsg. Delete, update and
 * refresh messages each rebuild the whole list, while a pick-up result only shows a tip.
 * curSelMailData remembers the mail opened in the detail panel, for use by its get button.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;
using ProtoBuf;

/// <summary>
/// 邮箱UI处理
/// </summary>
public class MailUI : WndBase
{
    public GameObject m_goMailListPanel;
    public GameObject m_btnGetAll;
    public GameObject m_goMailItemPrefab;
    public GameObject m_goNoMailObj;

	/// <summary>
	/// Set by SetMainContent. The detail get button acts on this mail and does nothing while it is
	/// null.
	/// </summary>
	private MailData curSelMailData;
    public GameObject m_goMailContent;
    public GameObject m_goMailCloseBtn;
    public GameObject m_goMailGet;
    public GameObject m_goMailAttachPanel;
    public UILabel m_labelSender;
    public UILabel m_labelContent;
    public UILabel m_labelAttach;

	/// <summary>
	/// Holds the MailUnit of each row built by the last updateMailList, in MailList enumeration
	/// order.
	/// </summary>
	private List<MailUnit> m_lstMail = new List<MailUnit>();
	
    // Use this for initialization
    void Start()
    {
		//按钮添加处理
		UIEventListener.Get(m_btnGetAll).onClick = OnGetAllMailDataClick;
        // Plain assignment replaces any handler already set on these listeners.
        UIEventListener.Get(m_goMailCloseBtn).onClick = onCloseMailContent;
		UIEventListener.Get(m_goMailGet).onClick = onGetMailAttachData;
    }
	
	private void updateMailList()
	{
		
		m_lstMail.Clear();
		// Rows are hidden, not destroyed, so getMailItemObj can reuse them below.
		destroyMailItems();
		//检查是否还有邮件，没有的话提示是否有信件
		if(MailManager.GetInstance().MailList.Count == 0)
		{
			m_goNoMailObj.SetActive(true);
			m_btnGetAll.SetActive(false);
			return ;
		}
		else
		{
			m_goNoMailObj.SetActive(false);
			m_btnGetAll.SetActive(true);
		}
		
		// Row names count down from the mail count, formatted to four digits. With 3 mails the
		// rows are named 0003, 0002 and 0001, in enumeration order.
		int  i = MailManager.GetInstance().MailList.Count;
		foreach(MailData mailData in MailManager.GetInstance().MailList.Values)
		{
			
			GameObject mailItemObj = getMailItemObj();
			mailItemObj.name = i.ToString("0000");
			MailUnit mailItem = mailItemObj.GetComponent<MailUnit>();
			mailItem.InitData(mailData, this);
			mailItem.m_GetClick = OnClickMailGetClick;
			mailItem.m_ItemClick = OnClickMailItem;
			m_lstMail.Add(mailItem);
			i--;
		}
		
		
		// Rows were reactivated and added in this pass, so the grid is laid out again at once.
		m_goMailListPanel.GetComponent<UIGrid>().Reposition();
		
		
	}
	
	/// <summary>
	/// Returns the first inactive child of the list panel, or instantiates a new row from
	/// m_goMailItemPrefab when every child is active. The row is activated before it is returned.
	/// </summary>
	private GameObject getMailItemObj()
	{
		int childCount = m_goMailListPanel.transform.childCount;
		GameObject obj = null;
		
		for(int i = 0 ; i < childCount; i++)
		{
			GameObject subObj = m_goMailListPanel.transform.GetChild(i).gameObject;
			if(!subObj.activeSelf)
			{
				obj = subObj;
				break;
			}
		}
		
		if(obj == null)
		{
			obj = NGUITools.AddChild(m_goMailListPanel, m_goMailItemPrefab);
		}
		
		obj.SetActive(true);
		
		
		return obj;
	}
	
	private void destroyMailItems()
	{
		
		int childCount = m_goMailListPanel.transform.childCount;
		
		for(int i = 0 ; i < childCount; i++)
		{
			GameObject subObj = m_goMailListPanel.transform.GetChild(i).gameObject;{
				subObj.SetActive(false);
			}
		}
	}

	private void SetMainContent(MailData mailData)
	{
		// A null sender_name marks system mail. Its text is a comma-separated argument list for
		// the Mail table template, so text "a,b" fills {0} with a and {1} with b. If the title has
		// no table entry the method returns before changing anything, leaving the panel and
		// curSelMailData as they were.
		if(mailData.sender_name == MailManager.SystemSender)
		{
			MailCSV mailcsv = MailManager.GetCsvMail(mailData);
			if(mailcsv == null)
			{
				return;
			}
			string[] conParameter = mailData.text.Split(new char[]{','});
			m_labelContent.text =  string.Format(mailcsv.strContent, conParameter);
		}
		else
		{
			m_labelContent.text = mailData.text;
		}

		curSelMailData = mailData;
        m_goMailContent.SetActive(true);
        m_labelSender.text = string.Format(LanguageMgr.Instance.GetText("AUTO_92"), mailData.sender_name);

        // With attachments the button is labelled for pick-up and the attachment grid is rebuilt.
        // Without attachments the same button is labelled delete, which matches what
        // onGetMailAttachData sends.
        if(MailManager.GetInstance().HasAttachmentData(mailData))
        {
            setBtnText(LanguageMgr.Instance.GetText("TEXT_GET_GIFT"));
            m_labelAttach.gameObject.SetActive(true);
            m_goMailAttachPanel.SetActive(true);

            GenerateAttachItems(mailData.attachment,m_goMailAttachPanel);
            m_goMailAttachPanel.GetComponent<UIGrid>().repositionNow = (true);
            
        }
        else
        {
            setBtnText(LanguageMgr.Instance.GetText("TEXT_DELETE"));
            m_labelAttach.gameObject.SetActive(false);
            m_goMailAttachPanel.SetActive(false);
        }
	}

    private void setBtnText(string text)
    {
        UILabel label = m_goMailGet.GetComponentInChildren<UILabel>();
        if (label != null)
            label.text = text;
    }

	private void OnClickMailItem(GameObject go)
	{
		MailUnit mailUnit = go.GetComponent<MailUnit>();
		Debug.Log("Click mailItem");
		MailManager mailManager = MailManager.GetInstance();
		if(!mailManager.MailList.ContainsKey(mailUnit.mailId))
		{
			Debug.LogError("no find key: " + mailUnit.mailId);
			return;
		}
		MailData mailData = mailManager.MailList[mailUnit.mailId];

		// is_new is cleared locally before the server confirms, so the row and prompts update at
		// once. ReadMail then informs the server and fires UPDATE_MAIL_ITEM.
		if(mailManager.IsNewMail(mailData))
		{
			//客户端写死
			mailData.is_new = false;
			//提示服务器修改为读过
			mailManager.ReadMail(mailUnit.mailId);
            //更新这个ItemUI的信纸表现
            go.GetComponent<MailUnit>().SetIsRead(true);

		}

		// The grid is laid out again because the clicked row has just changed its read state.
		m_goMailListPanel.GetComponent<UIGrid>().Reposition();

		SetMainContent(mailData);
	}

	private void OnClickMailGetClick(GameObject go)
	{
		MailUnit mailUnit = go.GetComponent<MailUnit>();
		Debug.Log("Get maildata");
		MailManager mailManager = MailManager.GetInstance();
		if(!mailManager.MailList.ContainsKey(mailUnit.mailId))
		{
			Debug.LogError("no find key: " + mailUnit.mailId);
			return;
		}
		MailData mailData = mailManager.MailList[mailUnit.mailId];
		//如果附加物为空这个邮件就是一个普通消息，直接删除，如果包含邮件就发送获得邮件的请求
		if(mailManager.HasAttachmentData(mailData))
		{
			mailManager.PickUpMailAttachement(mailUnit.mailId, false);
		}
		else
		{
			mailManager.DeleteMail(mailUnit.mailId);
		}
	}

    /// <summary>
    /// Pick-all is requested only when at least one mail has attachments. Mail id 0 is sent because
    /// pick_all covers every mail.
    /// </summary>
    private void OnGetAllMailDataClick(GameObject go)
    {
        //检查是否还有邮件，没有的话提示是否有信件
        if (MailManager.GetInstance().HasAttachmentData())
        {
            MailManager.GetInstance().PickUpMailAttachement(0, true);
        }
    }

    private void onCloseMailContent(GameObject go)
    {
        m_goMailContent.SetActive(false);
    }

	private void onGetMailAttachData(GameObject go)
	{
		if(curSelMailData == null)
		{
			return;
		}
		//如果附加物为空这个邮件就是一个普通消息，直接删除，如果包含邮件就发送获得邮件的请求
		if(MailManager.GetInstance().HasAttachmentData(curSelMailData))
		{
			MailManager.GetInstance().PickUpMailAttachement(curSelMailData.mailid, false);
		}
		else
		{
			MailManager.GetInstance().DeleteMail(curSelMailData.mailid);
		}

        // The detail panel closes right after the request, without waiting for the reply.
        m_goMailContent.SetActive(false);
	}

    /// <summary>
    /// Maps a currency attachment to the ItemDic key for its item data. Money with val_type 0 gives
    /// 1, money with any other val_type gives 2, and unlisted types give -1, which
    /// GenerateAttachItems treats as not found.
    /// </summary>
    private int getCurrencyTypeBaseId(AttachmentData data)
    {
        AttachmentType attachType = (AttachmentType)(int)data.type;
        switch (attachType)
        {
            case AttachmentType.AttachmentType_Money:
                if (data.val_type == 0)
                    return 1;
                else
                    return 2;
            case AttachmentType.AttachmentType_Physical:
                return 8;
            case AttachmentType.AttachmentType_Soul:
                return 4;
            case AttachmentType.AttachmentType_Prestige:
                return 3;
            case AttachmentType.AttachmentType_Credits:
                return 6;
			case AttachmentType.AttachmentType_Exp:
				return 7;
			case AttachmentType.AttachmentType_Contrib:
				return 9;
            default:
                return -1;
        }
    }

    /// <summary>
    /// Chooses the icon id for a currency attachment and loads its atlas and sprite name into the
    /// given sprite. For Soul, Credits and Contrib the icon id differs from the ItemDic key that
    /// getCurrencyTypeBaseId returns, so the two switches cannot be merged. A type not listed here
    /// leaves itemType at -1.
    /// </summary>
    private void SetCurrencyTypeSprite(AttachmentData data, UISprite sprite)
    {
        AttachmentType attachType = (AttachmentType)(int)data.type;
        
        string atlasName = string.Empty;
        int itemType = -1;

        switch (attachType)
        {
            case AttachmentType.AttachmentType_Money:
                if (data.val_type == 0)
                    itemType = 1;
                else
				{	//目前只有钻石类型
                    itemType = 2;
                    atlasName = IconMgr.GetInstance().GetSpriteName(2);
				}
				break;
            case AttachmentType.AttachmentType_Physical:
                itemType = 8;
				break;
            case AttachmentType.AttachmentType_Soul:
                itemType = 31;
				break;
            case AttachmentType.AttachmentType_Prestige:
                itemType = 3;
				break;
            case AttachmentType.AttachmentType_Credits:
                itemType = 29;
				break;
			case AttachmentType.AttachmentType_Contrib:
                itemType = 30;
				break;
			case AttachmentType.AttachmentType_Exp:
				itemType = 7;
				break;
        }
        sprite.atlas = IconMgr.GetInstance().LoadAtlasByIconId(itemType);
        sprite.spriteName = IconMgr.GetInstance().GetSpriteName(itemType);
        sprite.gameObject.SetActive(true);
        sprite.MakePixelPerfect();
    }

    /// <summary>
    /// Accepts exactly the seven types that getCurrencyTypeBaseId and SetCurrencyTypeSprite handle.
    /// </summary>
    private bool isCurrencyType(AttachmentType attachementType)
    {
        if(attachementType == AttachmentType.AttachmentType_Money ||
            attachementType == AttachmentType.AttachmentType_Physical ||
            attachementType == AttachmentType.AttachmentType_Soul ||
            attachementType == AttachmentType.AttachmentType_Prestige ||
            attachementType == AttachmentType.AttachmentType_Credits||
			attachementType == AttachmentType.AttachmentType_Contrib||
			attachementType == AttachmentType.AttachmentType_Exp)
        {
            return true;
        }
        return false;
    }


    /// <summary>
    /// Clears parentObj's pooled items, then adds one PropItem per attachment according to its
    /// type. Currency, item and rune attachments need an ItemDic entry and are skipped with a
    /// warning otherwise. Sprite attachments need only an icon. Any other type is skipped silently,
    /// so the grid can hold fewer items than attachList.
    /// </summary>
    public void GenerateAttachItems(List<AttachmentData> attachList, GameObject parentObj)
    {
		PropItemMgr.Instance.ClearPropItemObjWithRune(parentObj);

        GlobalDataMgr dataMgr = GlobalDataMgr.instance;
        foreach (AttachmentData attachData in attachList)
        {
			
            PropItem item = null;
            AttachmentType attachType = (AttachmentType)(int)attachData.type;
            
            if (isCurrencyType(attachType))
            {
                int itemBaseId = getCurrencyTypeBaseId(attachData);
                // A -1 key or a key missing from ItemDic leaves this attachment out of the grid.
                if (itemBaseId != -1 && GlobalDataMgr.instance.ItemDic.ContainsKey(itemBaseId))
                {
					item = PropItemMgr.Instance.AddPropItemObjFromPool<PropItem>(PropItemType.Base, parentObj, true);
                    ItemData itemData = GlobalDataMgr.instance.ItemDic[itemBaseId];
                    item.SetData(itemData);
                    
					item.m_iCurrency = itemBaseId;

                    item.SetLabelCount(attachData.num.ToString());
                    SetCurrencyTypeSprite(attachData, item.m_spriteProp);
                }
                else
                    Debug.LogWarning("no find itemid:" + itemBaseId+",type:"+attachType+",check table");
                
            }
            else if (attachType == AttachmentType.AttachmentType_Item)
            {
                // For item attachments val_type holds the item id and num holds the count.
                int itemBaseId = (int)attachData.val_type;
                if (GlobalDataMgr.instance.ItemDic.ContainsKey(itemBaseId))
                {
                    ItemData itembaseData = GlobalDataMgr.instance.ItemDic[itemBaseId];
					item = PropItemMgr.Instance.AddPropItemObjFromPool<PropItem>(PropItemType.Base, parentObj, true);
                    item.SetData(itembaseData);
                    item.SetLabelCount(attachData.num.ToString());
                }
                else
                    Debug.LogWarning("no find item id:" + itemBaseId);
            }
            else if (attachType == AttachmentType.AttachmentType_Sprite)
            {
                // For sprite attachments val_type holds a pet base id. The icon comes from
                // CommonTool, no ItemDic entry is needed, and the count label is left empty.
                int petbaseId = (int)attachData.val_type;
				int petIconId = CommonTool.GetPetIconId(petbaseId);
				item = PropItemMgr.Instance.AddPropItemObjFromPool<PropItem>(PropItemType.Base, parentObj, true);
                item.SetDefaultValue();
                item.m_spriteProp.atlas = IconMgr.GetInstance().LoadAtlasByIconId(petIconId);
                item.m_spriteProp.spriteName = IconMgr.GetInstance().GetSpriteName(petIconId);
                item.m_spriteProp.MakePixelPerfect();
                item.m_spriteProp.gameObject.SetActive(true);
                item.SetLabelCount(string.Empty);
				item.m_iBaseId = petIconId;
            }
            else if (attachType == AttachmentType.AttachmentType_Rune)
            {
                int itembaseId = (int)attachData.val_type;
                // For rune attachments num holds a rune id. It is stored in m_iRunPreId instead of
                // being shown as a count.
                int runeId = (int)attachData.num;
                if (GlobalDataMgr.instance.ItemDic.ContainsKey(itembaseId))
                {
                    ItemData itemData = GlobalDataMgr.instance.ItemDic[itembaseId];
					item = PropItemMgr.Instance.AddPropItemObjFromPool<PropItem>(PropItemType.Base, parentObj, true);
					item.SetData(itemData);
					item.m_iRunPreId = runeId;
                }
                else
                    Debug.LogWarning("no find item id:" + itembaseId);
            }
        }
		
        // The grid is laid out again because items were added to it.
        parentObj.GetComponent<UIGrid>().repositionNow = true;
    }

	/// <summary>
	/// 邮件删除成功的回调处理
	/// </summary>
	/// <param name="mailid">Mailid.</param>
	void OnMailDeleteSuccess(uint  mailid)
	{
		updateMailList();
	}

	/// <summary>
	/// 邮件收取附件的回调处理
	/// </summary>
	/// <param name="receive">Receive.</param>
	private void OnMailOperationResult(RespondMailOperateClientCmd receive)
	{
		// Only pick-up operations produce a tip. Other operation types arriving under this message
		// are ignored.
		if(receive.op_type == (uint)MailOperateType.MailOperateType_PickMailItem)
		{
			PickUpMailResult(receive.ret);
		}
	}
	
	void PickUpMailResult(uint resultCode)
	{
		// ret 0 means success; any other code shows the second tip.
		if(resultCode == 0)
		{
			TipsMessageMgr.GetInstance().DisplayTipsByCustom((int)TipsCustomType.CST_OPTION,LanguageMgr.Instance.GetText("AUTO_93"));
		}
		else
		{
			//邮箱已满
			TipsMessageMgr.GetInstance().DisplayTipsByCustom((int)TipsCustomType.CST_OPTION,LanguageMgr.Instance.GetText("AUTO_94"));
		}
	}

	void OnMailUpdate(UpdateMailDataClientCmd receive)
	{
		updateMailList();
	}

	/// <summary>
	/// Returns true for every id, including unhandled ones that fall to default. Delete, update and
	/// refresh messages all rebuild the list from MailManager.
	/// </summary>
	public override bool OnMsg (EnWndMsgID eMsgID, object objParam = null)
	{
		switch(eMsgID)
		{
		case EnWndMsgID.WND_MSG_BATTLECARRIER_DELETE_SUCCESS:
			OnMailDeleteSuccess((uint)objParam);
			return true;
		case EnWndMsgID.WND_MSG_BATTLECARRIER_PICKUP_ATTACHDATA_SUCCESS:
			OnMailOperationResult((RespondMailOperateClientCmd)objParam);
			return true;
		case EnWndMsgID.WND_MSG_BATTLECARRIER_UPDATE_MAIL:
			OnMailUpdate((UpdateMailDataClientCmd)objParam);
			return true;
		case EnWndMsgID.WND_MSG_BATTLECARRIER_REFRESH_MAILDATA:
			updateMailList();
			return true;
		default:
			return true;
		}
	}

	/// <summary>
	/// Builds the list from MailManager's current data when the window is initialised.
	/// </summary>
	public override void OnInitUIData ()
	{
		updateMailList();
	}
}
