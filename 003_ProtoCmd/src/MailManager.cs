/*
 * Singleton that holds the client's mail list, keyed by mail id, and answers the prompt checks for
 * the mail window. MailNetwork's reply handlers fill and change MailList as server answers arrive.
 * The pick-up, delete and read methods here only forward requests to MailNetwork and leave
 * MailList untouched, so the list changes only when the server replies. SetDefaultData empties the
 * list.
 */
using System.Collections.Generic;
using ProtoCmd;
using ProtoBuf;

/// <summary>
/// 处理邮件回调,以及增删改查处理
/// </summary>

class MailManager : BaseLogic
{
	private static MailManager Instance = null;
	public Dictionary<uint, MailData> MailList = new Dictionary<uint, MailData> ();
	/// <summary>
	/// Null marks system mail. MailUI.SetMainContent treats a mail whose sender_name equals this
	/// value as system mail and formats its text from the Mail table.
	/// </summary>
	public static readonly string SystemSender = null;
	public static MailManager GetInstance()
	{
		if(Instance == null)
		{
			Instance = new MailManager();
		}
		return Instance;
	}
	
	public override void UpdatePrompt()
	{
		UpdatePromptByWndID(EnWndID.eMainCity_Mail, false);
	}
	
	public override void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
	{
		// The prompt result is always computed. The mail window is told, and the frame prompt
		// refreshed, only when the caller asks for a UI update and the prompt is shown.
		// UpdatePrompt passes false, so it never enters that branch.
		bool bShowPrompt = UpdatePromptData(wId);
		
		if(updateUI && bShowPrompt)
		{
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Mail, EnWndMsgID.WND_MSG_BATTLECARRIER_SHOWPROMPTTIP, null);
			UIFrameMgr.GetInstance().UpdateCurUIFramePrompt();
		}
	}

	public override int CheckSubFunctionPrompt(PromptSubType type)
	{
		int bRet = 0;

		switch (type)
		{
		case PromptSubType.Mail_New :
			bRet = CheckHasMailPrompt();
			break;
		default:
			bRet = 0;
			break;
		}
		return bRet;
	}
	
	public override void SetDefaultData()
	{
		MailList.Clear();
	}

	/// <summary>
	/// Returns 1 as soon as any mail is new or still has attachments, and 0 otherwise, including
	/// for an empty list. For example, one already-read mail with a single attachment gives 1.
	/// </summary>
	public int CheckHasMailPrompt()
	{
		
		foreach(var item in this.MailList.Values)
		{
			if(IsNewMail(item))
			{
				return 1;
			}
			else if(HasAttachmentData(item))
			{
				return 1;
			}
		}
		
		return 0;
	}

	///<summary>
	///检查是否收到邮件
	///</summary>
	public bool HasMail()
	{
		int mailListCount = this.MailList.Count;
		return mailListCount > 0 ? true:false ;
	}

	///<summary>
	///检查某一条邮件是否有附加物
	///</summary>
	public bool HasAttachmentData(MailData data)
	{
		// A null attachment list and an empty one both count as no attachment.
		if(data.attachment != null)
		{
			if(data.attachment.Count > 0)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// 检查某一条邮件是否是新消息
	/// </summary>
	/// <returns><c>true</c>, if new mail was ised, <c>false</c> otherwise.</returns>
	/// <param name="data">Data.</param>
	public bool IsNewMail(MailData data)
	{
		return data.is_new;
	}

	///<summary>
	///检查是否有某些邮件有附加物品
	///</summary>
	public bool HasAttachmentData()
	{
		foreach(var item in this.MailList.Values)
		{
			if(HasAttachmentData(item))
			{
				return true;
			}
		}
		return false;
	}
	///<summary>
	///领取附件
	///</summary>
	///<param name="isAllPickup">是否一键领取 true 一键全部领取，false 只领取mainId那一封邮件的附件</param>
	///<param name="mailId">领取某一封邮件id</param>
	public void PickUpMailAttachement(uint mailId,bool isAllPickup)
	{
		MailNetwork.GetInstance().GetMailAttached(mailId,isAllPickup);
	}

	/// <summary>
	/// 删除邮件
	/// </summary>
	/// <param name="mailId">mailId</param>
	public void DeleteMail(uint mailId )
	{
		MailNetwork.GetInstance().DeleteMail(mailId);
	}

	/// <summary>
	/// 改变邮件的阅读状态
	/// </summary>
	/// <param name="mailId">mailId</param>
	public void ReadMail(uint mailId)
	{
		MailNetwork.GetInstance().ReadMail(mailId);
	}

	/// <summary>
	/// 获得邮件的csv表格特别处理规则
	/// </summary>
	/// <returns>The csv mail.</returns>
	/// <param name="mailData">Mail data.</param>
	public static MailCSV GetCsvMail(MailData mailData)
	{
		Dictionary<int, ICsvTemplate> mailCsv = CsvTemplateManager.GetCsvDic("Mail");

		// The title must hold the integer key of the Mail table. A non-numeric title makes
		// int.Parse throw, while a number missing from the table makes the method return null.
		int mailType = int.Parse(mailData.title);

		if (!mailCsv.ContainsKey(mailType ))
		{
			return null;
		}

		MailCSV csv =  (MailCSV)mailCsv[mailType ];
		return csv;
	}
}
