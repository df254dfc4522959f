/*
 * Client side of the mail protocol. Init registers four reply handlers. Each handler decodes its
 * message, changes MailManager's MailList where needed, forwards the result to the mail window
 * through UIManager, fires a game event and returns true. The send methods each build one request
 * command and hand it to GameNetwork. Their results come back only through the registered
 * handlers, which run once Init has registered them.
 */
using System.Collections.Generic;
using ProtoCmd;
using ProtoBuf;

/// <summary>
/// 邮件网络收发
/// </summary>
class MailNetwork
{
	private static MailNetwork Instance = null;
	public static MailNetwork GetInstance()
    {
        if (Instance == null)
        {
			Instance = new MailNetwork();
        }
        return Instance;
    }
	
	/// <summary>
	/// 注册处理收到Mail的消息回调函数
	/// </summary>
	public void Init()
	{
		// 有网络消息来到，注册回调函数
		
		//删除邮件回调
		GameNetwork.m_service.RegParseFun(this.OnReceiveMaildeleteresult, CmdNumber.ResultDelMailClientCmd_S);
		
		//更新邮件回调
		GameNetwork.m_service.RegParseFun(this.OnReceiveMailupdate, CmdNumber.UpdateMailDataClientCmd_S);
		
		//收取邮件附件回调
		GameNetwork.m_service.RegParseFun(this.OnReceiveMailoperationresult, CmdNumber.RespondMailOperateClientCmd_S);
		
		//刷新邮件附件回调
		GameNetwork.m_service.RegParseFun(this.OnReceiveMaillist, CmdNumber.RefreshMailListClientCmd_S);
				
	}

	/// <summary>
	/// 删除邮件的回调
	/// </summary>
	/// <param name="message">Message.</param>
	public bool OnReceiveMaildeleteresult(Message message)
	{
		ResultDelMailClientCmd deleteMail = (ResultDelMailClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ResultDelMailClientCmd));
		// Remove does nothing when the id is already absent, so a repeated delete reply still
		// notifies the window and fires MAIL_OPERATE_OVER.
		MailManager.GetInstance().MailList.Remove(deleteMail.mailid);
		UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Mail, EnWndMsgID.WND_MSG_BATTLECARRIER_DELETE_SUCCESS, deleteMail.mailid);
		EventsMgr.GetInstance().TriigerEvent(ConstInGame.MAIL_OPERATE_OVER,deleteMail.mailid);
		return true;
	}

	/// <summary>
	/// 更新邮件的回调
	/// </summary>
	/// <param name="message">Message.</param>
	public bool OnReceiveMailupdate(Message message)
	{
		UpdateMailDataClientCmd updateMail = (UpdateMailDataClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(UpdateMailDataClientCmd));
		// Works as an upsert: a known id has its entry replaced by the new data, and an unknown id
		// is added. This reply can therefore also deliver a newly arrived mail.
		if(MailManager.GetInstance().MailList.ContainsKey(updateMail.data.mailid))
		{
			MailManager.GetInstance().MailList[updateMail.data.mailid] = updateMail.data;
		}
		else
		{
			MailManager.GetInstance().MailList.Add(updateMail.data.mailid, updateMail.data);
		}
		// The window receives the whole command, while the event carries only the mail id.
		UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Mail, EnWndMsgID.WND_MSG_BATTLECARRIER_UPDATE_MAIL, updateMail);
		EventsMgr.GetInstance().TriigerEvent(ConstInGame.UPDATE_MAIL_ITEM, updateMail.data.mailid);
		return true;
	}

	/// <summary>
	/// 收取附件的回调
	/// </summary>
	/// <param name="message">Message.</param>
	public bool OnReceiveMailoperationresult(Message message)
	{
		RespondMailOperateClientCmd mailResultData = (RespondMailOperateClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RespondMailOperateClientCmd));

		// This handler leaves MailList unchanged. The window decides from op_type and ret what to
		// show, and the event carries ret rather than a mail id.
		UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Mail, EnWndMsgID.WND_MSG_BATTLECARRIER_PICKUP_ATTACHDATA_SUCCESS, mailResultData);
		EventsMgr.GetInstance().TriigerEvent(ConstInGame.MAIL_OPERATE_OVER,mailResultData.ret);

		return true;
	}

	/// <summary>
	/// 刷新邮件附件的回调
	/// </summary>
	/// <param name="message">Message.</param>
	public bool OnReceiveMaillist(Message message)
	{
		RefreshMailListClientCmd mailListData = (RefreshMailListClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(RefreshMailListClientCmd));

		// The list is rebuilt from scratch, so mails missing from the reply disappear locally. Add
		// throws if the reply lists the same mailid twice.
		MailManager.GetInstance().MailList.Clear();
		foreach(var item in mailListData.mail)
		{
			MailManager.GetInstance().MailList.Add(item.mailid,item);
		}
		
		UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Mail, EnWndMsgID.WND_MSG_BATTLECARRIER_REFRESH_MAILDATA, mailListData);
		// The event carries no argument; listeners read MailManager's list, which is already
		// replaced at this point.
		EventsMgr.GetInstance().TriigerEvent(ConstInGame.UPDATE_MAIL_LIST, null);

		return true;
	}

	/// <summary>
	/// 发送邮件
	/// </summary>
	/// <param name="context">Context.</param>
	/// <param name="sendto">Sendto</param>
	public void SendMail(string context,uint sendto)
	{
		SendMailClientCmd message = new SendMailClientCmd();
		message.text = context;
		message.receiverid = sendto;
		GameNetwork.Instance.SendCmd(CmdNumber.SendMailClientCmd_C,message);
	}

	/// <summary>
	/// 发送消息 删除邮件
	/// </summary>
	/// <param name="mailid">mailid</param>
	public void DeleteMail(uint mailid)
	{
		DelMailClientCmd message = new DelMailClientCmd();
		message.mailid = mailid;
		GameNetwork.Instance.SendCmd(CmdNumber.DelMailClientCmd_C,message);

	}

	/// <summary>
	/// 发送消息 改变邮件的阅读状态
	/// </summary>
	/// <param name="mailid">mailid</param>
	public void ReadMail(uint mailid)
	{
		//阅读邮件
		ReadMailClientCmd message = new ReadMailClientCmd();
		message.mailid = mailid;
		GameNetwork.Instance.SendCmd(CmdNumber.ReadMailClientCmd_C,message);
		// The event fires right after sending, without waiting for a server reply. MailUI has
		// already cleared is_new locally by then.
		EventsMgr.GetInstance().TriigerEvent(ConstInGame.UPDATE_MAIL_ITEM,mailid);
	}

	/// <summary>
	/// 发送消息 收取邮件附件
	/// </summary>
	/// <param name="mailid">mailid</param>
	/// <param name="isAllPickup">If set to <c>true</c> is all pickup.</param>
	public void GetMailAttached(uint mailid,bool isAllPickup)
	{
		//收取邮件附件
		
		PickMailItemClientCmd message = new PickMailItemClientCmd();
		// For a pick-all request MailUI passes 0 as mailid, because pick_all covers every mail.
		message.pick_all = isAllPickup;
		message.mailid = mailid;
		GameNetwork.Instance.SendCmd(CmdNumber.PickMailItemClientCmd_C,message);
	}
}
