using UnityEngine;
using ProtoCmd;

/// <summary>
/// One row of the mailbox (MailUI): the mail's sender and title, whether it was read, and a button
/// that takes its attachments (or deletes a plain mail). A click on the row opens the mail; the
/// window hands in what both clicks do.
/// </summary>
public class MailUnit : MonoBehaviour
{
    public UILabel m_labelTitle;
    public UILabel m_labelSender;
    /// <summary>The closed envelope, shown while the mail is unread.</summary>
    public GameObject m_goUnread;
    /// <summary>The open envelope, shown once the mail is read.</summary>
    public GameObject m_goRead;
    public GameObject m_btnGet;

    /// <summary>The mail this row shows (its key in MailManager.MailList).</summary>
    public uint mailId;

    public UIEventListener.VoidDelegate m_GetClick;
    public UIEventListener.VoidDelegate m_ItemClick;

    void Start()
    {
        UIEventListener.Get(gameObject).onClick = onItemClick;
        if (m_btnGet != null)
        {
            UIEventListener.Get(m_btnGet).onClick = onGetClick;
        }
    }

    /// <summary>
    /// Shows a mail. A system mail (no sender) takes its title from its template in the Mail table
    /// (the mail's title holds the template id).
    /// </summary>
    public void InitData(MailData mailData, MailUI mailUI)
    {
        mailId = mailData.mailid;
        string title = mailData.title;
        string sender = mailData.sender_name;
        if (mailData.sender_name == MailManager.SystemSender)
        {
            MailCSV mailcsv = MailManager.GetCsvMail(mailData);
            if (mailcsv != null)
            {
                title = mailcsv.strTitle;
                sender = mailcsv.strSender;
            }
        }
        if (m_labelTitle != null)
        {
            m_labelTitle.text = title;
        }
        if (m_labelSender != null)
        {
            m_labelSender.text = sender;
        }
        SetIsRead(!MailManager.GetInstance().IsNewMail(mailData));
    }

    public void SetIsRead(bool isRead)
    {
        if (m_goUnread != null)
        {
            m_goUnread.SetActive(!isRead);
        }
        if (m_goRead != null)
        {
            m_goRead.SetActive(isRead);
        }
    }

    /// <summary>
    /// The window's handlers find the mail through this row, so the row itself is passed on.
    /// </summary>
    void onItemClick(GameObject go)
    {
        if (m_ItemClick != null)
        {
            m_ItemClick(gameObject);
        }
    }

    void onGetClick(GameObject go)
    {
        if (m_GetClick != null)
        {
            m_GetClick(gameObject);
        }
    }
}
