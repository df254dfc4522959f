/*
 * Builds one row of the chat list and reacts to clicks on it. SetTalkerAndContent fills in the
 * name, level, VIP, head icon and content text for one ChatMessageData. The content text is routed
 * through CheckGetVoiceMsg, which turns a JSON voice payload into a play button plus a duration
 * line. SetChatItemPosx then lays the row out on the right for the player's own messages or on the
 * left for everyone else and for system lines, and SetBgHeight and SetBgWidth size the bubble. The
 * Set*SuperLine methods add clickable link text and route the click to team, legion,
 * daily-activity or rob-log windows, while only one row at a time is tracked as the playing voice
 * item through ChatNetWork.
 */
using System;
using UnityEngine;
using LitJson;

/// <summary>
/// 聊天item
/// </summary>
public class ChatItem1 : MonoBehaviour
{
    /// <summary>
    /// Playback state of this row's voice message: NotPlay shows the unread icon, Playing drives
    /// the frame animation in PlayingAudioAni, and PlayOver shows the finished icon and marks the
    /// message read.
    /// </summary>
    public enum VoiceState
    {
        NotPlay,
        Playing,
        PlayOver,
    }
    //玩家名称
    public UILabel labelName;
    //聊天内容
    public UILabel labelContent;
    //聊天框
    public UISprite spriteBg;
    //玩家头像
    public UISprite spriteHead;
    //玩家等级
    public UILabel labelLev;
    //vip logo
    public UISprite spriteVip;
    //vip等级
    public UILabel labelVip;
    //声音播放按钮
    public GameObject m_buttonPlayVoice;
    //声音播放按钮图片
    public UISprite m_spriteVoice;

    //消息channel
    public ProtoCmd.ChatType_Client ItemChannel;
    public float f_ItemHight;
    //Tips窗体
    private string m_strPopInfo = "Prefabs/UI_New/Friend/ItemPopInfo";
    /// <summary>
    /// Sender name kept by SetTalkerAndContent and handed to the pop-up created when the head icon
    /// is clicked.
    /// </summary>
    private string talkerName;
    /// <summary>
    /// Player id for the pop-up; in this code it is set only by SetSuperLine, so rows set up
    /// through the other link methods pass whatever value it already holds.
    /// </summary>
    private uint m_playerID;
    public String m_strJsonMsg { get; private set; }
    public String m_strVoiceMsg { get; private set; }

    /// <summary>
    /// Stays null until CheckIsVoiceMSG parses a voice payload; OnPlayVoice reads its URL, so the
    /// play button is only wired up after a successful parse.
    /// </summary>
    public YYVoiceData voiceData = null;
    private ChatMessageData messageData;
    public ChatMessageData MessageData { get { return messageData; } }
    /// <summary>
    /// Activity id stored by SetInviteArmyDailySuperLine and read back when that link is clicked.
    /// </summary>
    private int iDailyId;
    public VoiceState voiceState = VoiceState.NotPlay;
    /// <summary>
    /// Timestamp of the last animation frame, in realtimeSinceStartup seconds, so the voice
    /// animation keeps going even when time scale is zero.
    /// </summary>
    private float LastUpdatTime;
    private int num;
    /// <summary>
    /// Set by SetChatItemPosx: false when the row was laid out as the player's own message on the
    /// right, true otherwise.
    /// </summary>
    public bool m_isLeft { get; private set; }

	/// <summary>
	/// Starts the animation timer so the first frame change waits the full half second.
	/// </summary>
	void Start () 
    {
        LastUpdatTime = Time.realtimeSinceStartup;
        num = 0;
	}

    /// <summary>
    /// Treats the message as voice only if it contains the quoted key "yyVoiceUrl". It parses from
    /// the first '{' onward into voiceData, shows and wires the play button on success, and sets
    /// the icon from messageData.haveRead. messageData must therefore be assigned before this runs,
    /// which SetTalkerAndContent does.
    /// </summary>
    private bool CheckIsVoiceMSG(String msg)
    {
        bool bRet = false;
        // Messages without the key leave the play button as it was and return false, so plain text
        // passes through unchanged.
        if (msg.Contains("\"yyVoiceUrl\""))
        {
            int startIndex = msg.IndexOf("{");
            if (startIndex < 0)
            {
                m_buttonPlayVoice.SetActive(false);
                return false;
            }
            // Drops any text in front of the JSON object, so a prefix such as a name in brackets
            // does not break parsing.
            msg = msg.Substring(startIndex);
            try
            {
                voiceData = JsonMapper.ToObject<YYVoiceData>(msg);
                m_strJsonMsg = msg;
                bRet = true;
            }
            catch (Exception e)
            {
                Debug.LogError(e.ToString());
            }
            finally
            {
                // Runs whether or not parsing threw, so a failed parse hides the button instead of
                // leaving it active from earlier use.
                m_buttonPlayVoice.SetActive(bRet);
                if (bRet)
                {
                    UIEventListener.Get(m_buttonPlayVoice).onClick += OnPlayVoice;
                }
            }
        }
        //如果有语音文件就产生对应的语音状态
        if (bRet)
        {
            // Already-read voice messages start in PlayOver with the finished icon; unread ones
            // start in NotPlay with the unplayed icon.
            if (messageData.haveRead)
            {
                m_spriteVoice.spriteName = "yuying3";
                m_spriteVoice.MakePixelPerfect();
                voiceState = VoiceState.PlayOver;
            }
            else
            {
                m_spriteVoice.spriteName = "yuying";
                m_spriteVoice.MakePixelPerfect();
                voiceState = VoiceState.NotPlay;
            }
        }
        return bRet;
    }

    //播放YY语音
    private void OnPlayVoice(GameObject go)
    {
        // ChatNetWork's AudioItem holds the row currently playing. Any previous row is stopped
        // first, which flips its icon and marks its message read, and then this row becomes the
        // tracked one.
        if (ChatNetWork.GetInstance().AudioItem == null)
        {
            ChatNetWork.GetInstance().AudioItem = this;
        }
        else
        {
            ChatNetWork.GetInstance().AudioItem.StopPlayVoice();
            ChatNetWork.GetInstance().AudioItem = this;
        }
        voiceState = VoiceState.Playing;
        // Resets the frame counter so the animation starts from frame 0 for this playback.
        num = 0;
        YYPlugin.PlayOnlineAudio(voiceData.yyVoiceUrl, null, null);
        return;
    }

    //检测是否是语音消息
    public string CheckGetVoiceMsg(String msg)
    {
        //语音消息
        if (CheckIsVoiceMSG(msg))
        {
            // Replaces the raw JSON with leading padding, the duration in seconds and the
            // recognised text; for example a voiceDuration of 3500 gives "3.5''" followed by the
            // text. The padding leaves room for the play button drawn over the label.
            return m_strVoiceMsg = string.Format("         {0}''{1}", voiceData.voiceDuration / 1000.0f, voiceData.strRecognizeText);
        }
        else
        {
            return msg;
        }
    }

    /// <summary>
    /// =============接收消息并将内容打印到界面上=============================//
    /// </summary>
    /// <param name="rev"></param>
    public void SetTalkerAndContent(ChatMessageData rev)
    {
        // labelName is set here before the content is built, because SetChatContentLabelText
        // appends legion tags to labelName.text and they would be lost if the name were written
        // afterwards.
        talkerName = rev.chatMessage.playername;
        ItemChannel = (ProtoCmd.ChatType_Client)rev.chatMessage.type;
        messageData = rev;
        //如果是系统消息
        if (CommonTool.IsSysChannel((uint)ItemChannel))
        {
            spriteHead.gameObject.SetActive(false);
            spriteBg.gameObject.SetActive(false);
            labelContent.lineWidth = 1150;
            SetChatContentLabelText(rev.chatMessage);
            labelVip.text = string.Empty;
            labelLev.text = string.Empty;
            labelName.text = string.Empty;
        }
        else
        {
            spriteHead.gameObject.SetActive(true);
            spriteBg.gameObject.SetActive(true);
            labelName.text = rev.chatMessage.playername;
            SetChatContentLabelText(rev.chatMessage);
            // Level and VIP labels are left empty when the value is 0, so unset values show
            // nothing.
            labelLev.text = rev.chatMessage.level > 0 ? "Lv." + rev.chatMessage.level : string.Empty;
            labelVip.text = rev.chatMessage.vip > 0 ? rev.chatMessage.vip.ToString() : string.Empty;
            // Maps the role to a head sprite; an unknown role falls back to the same sprite as the
            // fighter role.
            switch (rev.chatMessage.role)
            {
                case (uint)RoleClass.ROLE_FIGHTER:
                    spriteHead.spriteName = "fight";
                    break;
                case (uint)RoleClass.ROLE_ASSASSIN:
                    spriteHead.spriteName = "cike";
                    break;
                case (uint)RoleClass.ROLE_MASTER:
                    spriteHead.spriteName = "marst";
                    break;
                default:
                    spriteHead.spriteName = "fight";
                    break;
            }
            spriteHead.MakePixelPerfect();
        }
    }

    /// <summary>
    /// Prefixes the content with a localized channel tag and "[-]", which closes the tag's color,
    /// then passes the body through CheckGetVoiceMsg. A type not listed leaves labelContent
    /// untouched. The channel link handler is always attached at the end from ItemChannel.
    /// </summary>
    private void SetChatContentLabelText(ProtoCmd.CommonChatClientCmd rev)
    {
        switch (rev.type)
        {
            case (uint)ProtoCmd.ChatType_Client.ChatType_C_World: //world
                labelContent.text = LanguageMgr.Instance.GetText("TEXT_CHAT_WORLD") + "[-]" + CheckGetVoiceMsg(rev.data);
                break;
            case (uint)ProtoCmd.ChatType_Client.ChatType_C_Sociaty: //legion
                labelContent.text = LanguageMgr.Instance.GetText("TEXT_CHAT_LEGION") + "[-]" + CheckGetVoiceMsg(rev.data);
                // The sender's legion rank is added to the name only when the local player is in a
                // legion and the sender is in that legion's member table.
                if (LegionNetwork.GetInstance().PlayerLegionStatus == LegionStatus.AlreadyIn)
                    if (LegionNetwork.GetInstance().Detail.m_dicMember.ContainsKey(rev.playerid))
                    {
                        ProtoCmd.MemberData MemberData = LegionNetwork.GetInstance().Detail.m_dicMember[rev.playerid];
                        if (MemberData != null)
                            labelName.text += "[b478fa] [" + CommonTool.GetLegoinPositionName((ProtoCmd.GuildPostionType)MemberData.position) + "]";
                    }
                break;
            case (uint)ProtoCmd.ChatType_Client.ChatType_C_Client_PrivateChannel: //private
                //获取角色昵称
                int temp = rev.data.IndexOf(']');
                string PlayerName = rev.data.Substring(1, temp - 1);
                String ChatContentText = String.Empty;
                if (PlayerName == PlayerManager.Instance.GetMainPlayerProp().name)
                {
                    // When the bracketed name is the local player's own name, a different
                    // localized prefix is used and the name is not shown again.
                    ChatContentText = LanguageMgr.Instance.GetText("AUTO_132") + rev.data.Substring(temp + 1);
                }
                else
                {
                    ChatContentText = LanguageMgr.Instance.GetText("AUTO_357") + " [f18715]" + PlayerName + "[-] " + LanguageMgr.Instance.GetText("AUTO_358") + rev.data.Substring(temp + 1);
                }
                labelContent.text = LanguageMgr.Instance.GetText("TEXT_CHAT_PRIVATE") + "[-]" + CheckGetVoiceMsg(ChatContentText);
                break;
            case (uint)ProtoCmd.ChatType_Client.ChatType_C_GuildWar: //军团占领战喊话
                labelContent.text = LanguageMgr.Instance.GetText("TEXT_CHAT_LEGION_WAR") + "[-]" + CheckGetVoiceMsg(rev.data);
				// The legion name is looked up from the sender's player name and only appended
				// when the lookup returns a non-empty string.
				string strLegionName = LegionMgr.Instance.GetLegionNameFromFinalBattle(rev.playername);
				if(strLegionName != "")
					labelName.text += "[b478fa] [" + strLegionName + "]";
                break;
            // GM and system messages share one localized prefix.
            case (uint)ProtoCmd.ChatType_Client.ChatType_C_GM://系统
            case (uint)ProtoCmd.ChatType_Client.ChatType_C_Sys://系统
                labelContent.text = LanguageMgr.Instance.GetText("TEXT_CHAT_SYSTEM") + "[-]" + CheckGetVoiceMsg(rev.data);
                break;
            default:
                break;
        }
        SetChannelSupperLink(ItemChannel);
    }
    /// <summary>
    /// 设置系统消息与其他消息的大小不同
    /// </summary>
    /// <param name="type"></param>
    public void SetItemScale(uint type)
    {
        // System rows keep their scale and sit 10 units lower; other rows are scaled to 0.8 and
        // centred on the parent.
        if (CommonTool.IsSysChannel(type))
        {
            labelContent.transform.parent.localPosition = new Vector3(0f, -10f, 0f);
        }
        else
        {
            labelContent.transform.parent.localScale = new Vector3(0.8f, 0.8f, 0.8f);
            labelContent.transform.parent.localPosition = Vector3.zero;
        }
    }
    //设置ChannelChat部分不同的SupperLink的响应
    private void SetChannelSupperLink(ProtoCmd.ChatType_Client type)
    {
        // Sets what a click on link text in the content does for world, legion and private rows: a
        // message to the main chat window with the same message id for the first two and a
        // different one for private. Each passes 0, 1 or 2 as its argument. Other channels get no
        // handler here.
        switch (type)
        {
            case ProtoCmd.ChatType_Client.ChatType_C_World:
                labelContent.SetSupperLinkEvent((GameObject OnWorld) =>
                {
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, (EnWndMsgID)314, 0);
                });
                break;
            case ProtoCmd.ChatType_Client.ChatType_C_Sociaty:
                labelContent.SetSupperLinkEvent((GameObject OnSocia) =>
                {
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, (EnWndMsgID)314, 1);
                });
                break;
            case ProtoCmd.ChatType_Client.ChatType_C_Client_PrivateChannel:
                labelContent.SetSupperLinkEvent((GameObject OnPrivate) =>
                {
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, (EnWndMsgID)309, 2);
                });
                break;
            default:
                break;
        }
    }

    public void AddEmotion()
    {
    }

    /// <summary>
    /// ==============公共聊天频道===================
    /// </summary>
    /// <param name="rev"></param>
    public void SetChatItemPosx(ProtoCmd.CommonChatClientCmd rev, uint Myid)
    {
        //自己发出的消息显示在content右边
        if ((rev.playername != "系统" && rev.playerid == Myid) || (rev.playerid == 0 && rev.playername == "我") || rev.playername == PlayerManager.Instance.GetMainPlayerProp().name)
        {
            // Own messages are detected by a matching player id on a non-system sender, by id 0
            // with the name "我", or by a name equal to the main player's. The name is rebuilt
            // here, so any legion tag added during content setup is replaced by this one.
            m_isLeft = false;
            labelName.text = rev.playername;
            if (rev.type == (uint)ProtoCmd.ChatType_Client.ChatType_C_Sociaty && LegionNetwork.GetInstance().Detail.m_dicMember.ContainsKey(rev.playerid))
            {
                ProtoCmd.MemberData MemberData = LegionNetwork.GetInstance().Detail.m_dicMember[rev.playerid];
                if (MemberData != null)
                    labelName.text += "[9778bb] [" + CommonTool.GetLegoinPositionName((ProtoCmd.GuildPostionType)MemberData.position) + "]";
            }
            // Legion-war rows from the player show the player's own legion name taken from the
            // local legion details.
            if(rev.type == (uint)ProtoCmd.ChatType_Client.ChatType_C_GuildWar)
                labelName.text += "[9778bb] [" + LegionNetwork.GetInstance().Detail.LegionName + "]";

            // The right-hand layout mirrors the head and bubble by rotating them 180° around Y,
            // and pivots and x offsets are flipped to match.
            labelName.pivot = UIWidget.Pivot.TopRight;
            spriteBg.pivot = UIWidget.Pivot.TopLeft;
            spriteHead.transform.localEulerAngles = new Vector3(0f, 180f, 0f);
            spriteHead.pivot = UIWidget.Pivot.TopRight;
            labelName.transform.localPosition = new Vector3(-10f, 0f, 0f);
            labelContent.transform.localPosition = new Vector3(-30f, labelName.transform.localPosition.y - 40f, labelContent.transform.localPosition.z);
            spriteBg.transform.localEulerAngles = new Vector3(0f, 180f, 0f);
            // The row moves to x = 375 while its collider centre moves to -375, so the clickable
            // area stays at the parent's origin (375 + -375 = 0). The left branch does the same
            // with -375 and 375, and with -446.805 and 446.805 for system rows.
            gameObject.transform.localPosition = new Vector3(375f, gameObject.transform.localPosition.y, 0f);
            gameObject.GetComponent<BoxCollider>().center = new Vector3(-375f, 0, 0f);
            // With the name at (-10, 0), the head lands at (5, 17), and the level label below it
            // at y = 17 - 10 + 5 = 12.
            spriteHead.transform.localPosition = new Vector3(labelName.transform.localPosition.x + 15f,
                labelName.transform.localPosition.y + 13f + 4f
                    , spriteHead.transform.localPosition.z);

            // The head pivot is set several times in this branch; the Center assignment at the end
            // is the one the widget keeps.
            spriteHead.pivot = UIWidget.Pivot.BottomLeft;

            labelLev.pivot = UIWidget.Pivot.BottomRight;
            labelLev.transform.localPosition = new Vector3(spriteHead.transform.localPosition.x,
                                               spriteHead.transform.localPosition.y - 10f + 5f,
                                                       labelLev.transform.localPosition.z);

            //vip 显示
            if (rev.vip > 0)
            {
                spriteVip.gameObject.SetActive(true);
                spriteVip.pivot = UIWidget.Pivot.TopLeft;
                spriteVip.transform.localPosition = new Vector3(labelName.transform.localPosition.x +
                                                                (5f),
                                                                labelName.transform.localPosition.y + 4f,
                                                                labelName.transform.localPosition.z);

                //玩家名称，加文字显示
                float lenghth = 13 * 4 + 1;
                // Makes room for the VIP badge by shifting the name and badge 53 units (13 * 4 +
                // 1) left. The name goes from -10 to -63, the badge from -5 to -58, and the VIP
                // label sits at -58 + 30 = -28.
                labelName.transform.localPosition = new Vector3(labelName.transform.localPosition.x - lenghth,
                                               labelName.transform.localPosition.y,
                                                       labelName.transform.localPosition.z);
                spriteVip.transform.localPosition = new Vector3(spriteVip.transform.localPosition.x - lenghth,
                                                                spriteVip.transform.localPosition.y,
                                                                spriteVip.transform.localPosition.z);

                labelVip.pivot = UIWidget.Pivot.TopLeft;
                labelVip.transform.localPosition = new Vector3(spriteVip.transform.localPosition.x + 30f,
                                                               spriteVip.transform.localPosition.y - 4f,
                                                               labelVip.transform.localPosition.z);
            }
            else
            {
                // Without VIP the badge is hidden and its label cleared, so values from an earlier
                // use of this row do not show.
                spriteVip.gameObject.SetActive(false);
                labelVip.text = string.Empty;
            }

            spriteHead.pivot = UIWidget.Pivot.Center;
            // On the player's own rows the bubble's collider is turned off.
            spriteBg.GetComponent<BoxCollider>().enabled = false;
        }
        //接收消息内容显示在content左边
        else
        {
            // Left layout is used for other players and for system rows; system rows put the
            // content at y = -15, higher up, since they show no name line.
            m_isLeft = true;
            labelName.pivot = UIWidget.Pivot.TopLeft;
            labelContent.pivot = UIWidget.Pivot.TopLeft;
            spriteBg.pivot = UIWidget.Pivot.TopLeft;
            spriteHead.pivot = UIWidget.Pivot.TopRight;
            labelName.transform.localPosition = new Vector3(10f, 0f, 0f);
            if (CommonTool.IsSysChannel(rev.type))
            {
                labelContent.transform.localPosition = new Vector3(30f, -15f, labelContent.transform.localPosition.z);
            }
            else
            {
                labelContent.transform.localPosition = new Vector3(30f, labelName.transform.localPosition.y - 40f, labelContent.transform.localPosition.z);
            }
            spriteBg.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
            gameObject.transform.localPosition = new Vector3(-375f, gameObject.transform.localPosition.y, 0f);
            if (CommonTool.IsSysChannel(rev.type))
            {
                // The first x assignment above is overwritten here in both branches; system rows
                // shift further left to -446.805.
                gameObject.transform.localPosition = new Vector3(-446.805f, gameObject.transform.localPosition.y, 0f);
                gameObject.GetComponent<BoxCollider>().center = new Vector3(446.805f, 0, 0f);
            }
            else
            {
                gameObject.transform.localPosition = new Vector3(-375f, gameObject.transform.localPosition.y, 0f);
                gameObject.GetComponent<BoxCollider>().center = new Vector3(375f, 0, 0f);
            }

            // With the name at (10, 0), the head lands at (0, 17) and the level label at y = 17 -
            // 7 + 5 = 15.
            spriteHead.transform.localPosition = new Vector3(labelName.transform.localPosition.x - 10f,
                                                             labelName.transform.localPosition.y + 13f + 4f,
                                                             spriteHead.transform.localPosition.z);

            spriteHead.pivot = UIWidget.Pivot.BottomLeft;

            labelLev.pivot = UIWidget.Pivot.BottomLeft;
            labelLev.transform.localPosition = new Vector3(spriteHead.transform.localPosition.x,
                                                   spriteHead.transform.localPosition.y - 7f + 5f,
                                                           labelLev.transform.localPosition.z);
            //vip 显示
            if (rev.vip > 0)
            {
                spriteVip.gameObject.SetActive(true);
                spriteVip.pivot = UIWidget.Pivot.TopRight;
                spriteVip.transform.localPosition = new Vector3(labelName.transform.localPosition.x - 5f,
                                                                labelName.transform.localPosition.y + 4f,
                                                                labelName.transform.localPosition.z);

                //玩家名称，加文字显示
                float lenghth = 13 * 4 + 1;
                // Mirror of the right-hand VIP shift: the name moves from 10 to 63, the badge from
                // 5 to 58, and the VIP label sits at 58 - 3 = 55 with a right pivot.
                labelName.transform.localPosition = new Vector3(labelName.transform.localPosition.x + lenghth,
                                               labelName.transform.localPosition.y,
                                                       labelName.transform.localPosition.z);
                spriteVip.transform.localPosition = new Vector3(spriteVip.transform.localPosition.x + lenghth,
                                                                spriteVip.transform.localPosition.y,
                                                                spriteVip.transform.localPosition.z);

                labelVip.pivot = UIWidget.Pivot.TopRight;
                labelVip.transform.localPosition = new Vector3(spriteVip.transform.localPosition.x - 3f,
                                                               spriteVip.transform.localPosition.y - 4f,
                                                               labelVip.transform.localPosition.z);
            }
            else
            {
                spriteVip.gameObject.SetActive(false);
                labelVip.text = string.Empty;
            }
            spriteHead.pivot = UIWidget.Pivot.Center;
        }

        // System rows keep the bubble at the origin; other rows place it 25 units below the name,
        // at y = -25 since the name's y is always 0 here. z = 1 keeps it behind the text.
        if (CommonTool.IsSysChannel(rev.type))
        {
            spriteBg.transform.localPosition = new Vector3(0f, 0f, 1f);
        }
        else
        {
            spriteBg.transform.localPosition = new Vector3(0f, labelName.transform.localPosition.y - 25f, 1f);
        }
    }

    /// <summary>
    /// ===============聊天框尺寸设定===============
    /// </summary>
    /// <param name="LineCount"></param>
    /// <param name="EveryLineHeight"></param>
    public float SetBgHeight(int LineCount, float EveryLineHeight)
    {
        // Height is the lines times line height plus 36 units of padding, for example 3 lines of
        // 24 give 108. It is applied as the bubble's y scale and returned so the caller can stack
        // rows.
        float nLineHegint = LineCount * EveryLineHeight + 36;
        spriteBg.transform.localScale = new Vector3(1, nLineHegint, 1);
        return nLineHegint;
    }

    /// <summary>
    /// Shows or hides only the head icon and leaves the other widgets of the row as they are.
    /// </summary>
    public void HideRoleIcon(bool isHide)
    {
        spriteHead.gameObject.SetActive(!isHide);
    }

    /// <summary>
    /// =============聊天框宽度设定
    /// </summary>
    public void SetBgWidth(int LineCount, float lineWidth)
    {
        // Bubble width is the line width plus 30 units of padding on each side, for example 500
        // gives 560; the current height scale is kept.
        spriteBg.transform.localScale = new Vector3(lineWidth + 30 + 30, spriteBg.transform.localScale.y, 1);
    }

    /// <summary>
    /// =============超链接协议
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="isRecruit"></param>
    /// <returns></returns>
    public String SetSuperLine(string msg, bool isRecruit, uint playerid, uint iMyId)
    {
        // Each link method replaces the head-click handler with OnReturnMsg. For recruit messages
        // it adds localized text to the returned string and colored link text to the label, and
        // makes link clicks call OnApply.
        UIEventListener.Get(spriteHead.gameObject).onClick = OnReturnMsg;
        m_playerID = playerid;
        if (isRecruit)
        {
            msg = msg + LanguageMgr.Instance.GetText("AUTO_167");
            labelContent.text += "[00ffff]    " + LanguageMgr.Instance.GetText("AUTO_170") + "[-]";
            labelContent.SetSupperLinkEvent(OnApply);
        }
        return msg;
    }

    /// <summary>
    /// Adds a link built from a message tips table entry to both the returned text and the label,
    /// on a new line; clicking it opens the rob log window through OnApplyBusinessRobLog.
    /// </summary>
    public String SetBusinessRobLogSuperLine(string msg)
    {
        UIEventListener.Get(spriteHead.gameObject).onClick = OnReturnMsg;
        String strApply = DictMgr.GetInstance().mMessageTipsTable[26008].text;
        msg = msg + "[00ffff][" + strApply + "][-]";
        labelContent.text += "\n[00ffff][" + strApply + "][-]";
        labelContent.SetSupperLinkEvent(OnApplyBusinessRobLog);
        return msg;
    }

    /// <summary>
    /// Same as SetBusinessRobLogSuperLine but with a different tips entry and OnApplyRobLog, which
    /// opens the same window.
    /// </summary>
    public String SetRobLogSuperLine(string msg)
    {
        UIEventListener.Get(spriteHead.gameObject).onClick = OnReturnMsg;
        String strApply = DictMgr.GetInstance().mMessageTipsTable[11012].text;
        msg = msg + "[00ffff][" + strApply + "][-]";
        labelContent.text += "\n[00ffff][" + strApply + "][-]";
        labelContent.SetSupperLinkEvent(OnApplyRobLog);
        return msg;
    }


    /// <summary>
    /// Adds the join link only when iIfInvite is 1; otherwise only the head click is set and msg
    /// comes back unchanged.
    /// </summary>
    public String SetInviteSuperLine(string msg, int iIfInvite, int iTeamId, int iTeamType)
    {
        UIEventListener.Get(spriteHead.gameObject).onClick = OnReturnMsg;
        if (iIfInvite == 1)
        {
            msg = msg + "     " + LanguageMgr.Instance.GetText("AUTO_170");
            labelContent.text += "[00ffff]     " + LanguageMgr.Instance.GetText("AUTO_170") + "[-]";
            labelContent.SetSupperLinkEvent(OnApplyJoinTeam); 
        }
        return msg;
    }

    /// <summary>
    /// Stores the activity id for OnApplyJoinArmyDaily and appends a localized link on a new line.
    /// </summary>
    public String SetInviteArmyDailySuperLine(string msg, int iActId)
    {
        UIEventListener.Get(spriteHead.gameObject).onClick = OnReturnMsg;
        String strApply = LanguageMgr.Instance.GetText("KUAISU_INFO");
        iDailyId = iActId;
        msg = msg + "[00ffff][" + strApply + "][-]";
        labelContent.text += "\n[00ffff][" + strApply + "][-]";
        labelContent.SetSupperLinkEvent(OnApplyJoinArmyDaily);
        return msg;
    }

    /// <summary>
    /// Compares the localized team-type text with three localized names and sets the target room
    /// type; text matching none leaves the previous TargetTeamType in place.
    /// </summary>
    private void judgeTeamType(String strType)
    {
        if (strType == LanguageMgr.Instance.GetText("AUTO_215"))
        {
            TeamWorkNet.GetInstance().TargetTeamType = ProtoCmd.RoomType.RoomType_PPVE;
        }
        else if (strType == LanguageMgr.Instance.GetText("AUTO_217"))
        {
            TeamWorkNet.GetInstance().TargetTeamType = ProtoCmd.RoomType.RoomType_DragonLand;
        }
        else if(strType == LanguageMgr.Instance.GetText("AUTO_218"))
        {
            TeamWorkNet.GetInstance().TargetTeamType = ProtoCmd.RoomType.RoomType_OtherWorld;
        }
    }

    /// <summary>
    /// Hides the main chat window and opens the rob log window; OnApplyRobLog below does exactly
    /// the same.
    /// </summary>
    private void OnApplyBusinessRobLog(GameObject go)
    {
        UIManager.GetInstance().HideWndUI(EnWndID.eChat_Main, false);
        UIManager.GetInstance().ShowWndUI(EnWndID.eBusinessRobLog, true);
    }

    private void OnApplyRobLog(GameObject go)
    {
        UIManager.GetInstance().HideWndUI(EnWndID.eChat_Main, false);
        UIManager.GetInstance().ShowWndUI(EnWndID.eBusinessRobLog, true);
    }

    /// <summary>
    /// Opens the window that LegionDailyTurnUIMgr maps to the activity id saved when the link was
    /// added.
    /// </summary>
    private void OnApplyJoinArmyDaily(GameObject go)
    {
        Debug.Log("跳转军团日常界面.    dev   ");
        LegionDailyTurnUIMgr.GetInstance().GoSomeUIById(LegionDailyTurnUIMgr.GetInstance().GetUIEnWndID(iDailyId));
    }

    /// <summary>
    /// Only players who are not in a team can join, and only in the main city state. The room id
    /// and team type are parsed from the shown label text, the type picks the window, and some
    /// types add a guide or level check before opening it.
    /// </summary>
    private void OnApplyJoinTeam(GameObject go)
    {
        if (!TeamWorkNet.GetInstance().bIfInTeam)
        {
            if(GlobalRuntimeDataMgr.GetInstance().GetGameState() != GlobalRuntimeDataMgr.GameState.MainCity) {
                //提示当前状态不能进行组队
                TipsMessageMgr.GetInstance().DisplayTipsById(80003);
                return;
            }
            FightProp prop = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
            UIManager.GetInstance().HideWndUI(EnWndID.eChat_Main, false);
            string strDealMsg = labelContent.text;
            // Positions are taken from the first ':', ',' and '.' in the text: in "...:123,Type."
            // the room id is "123" and the type is "Type".
            int iIndexId = strDealMsg.IndexOf(":");
            int iIndexType = strDealMsg.IndexOf(",");
            int iIndexPre = strDealMsg.IndexOf(".");
            String strRoomId = strDealMsg.Substring(iIndexId + 1, (iIndexType - iIndexId - 1));
            String strTeamType = strDealMsg.Substring((iIndexType + 1), (iIndexPre - iIndexType - 1));
            judgeTeamType(strTeamType);
            // int.Parse throws if the text between ':' and ',' is not a plain integer.
            int iRoomId = int.Parse(strRoomId);
            TeamWorkNet.GetInstance().iTargetTeamId = iRoomId;
            // The chat window is already hidden before this choice, so a type that fails its check
            // returns with chat closed and only a tip shown.
            if (TeamWorkNet.GetInstance().TargetTeamType == ProtoCmd.RoomType.RoomType_PPVE)
            {
                UIManager.GetInstance().ShowWndUI(EnWndID.eTeamSimpleTask, true);
                UIManager.GetInstance().WorldInviteAfterShowWndUI(EnWndID.eTeamSimpleTask);
            }
            else if (TeamWorkNet.GetInstance().TargetTeamType == ProtoCmd.RoomType.RoomType_DragonLand)
            {
                if (!BeginnerGuideMgr.GetInstance().ifFunctionCanOpenByGuideKey(EnWndID.eTeamWork))
                {
                    TipsMessageMgr.GetInstance().DisplayTipsById(80004);
                    return;
                }
                UIManager.GetInstance().ShowWndUI(EnWndID.eTeamExtendTask, true);
                UIManager.GetInstance().WorldInviteAfterShowWndUI(EnWndID.eTeamExtendTask);
            }
            else if (TeamWorkNet.GetInstance().TargetTeamType == ProtoCmd.RoomType.RoomType_OtherWorld)
            {
                // The main player's level must reach the BATTLE_OPEN_LEVEL global value, which
                // defaults to 0 if missing.
                if ((int)prop.level < GlobalValueMgr.GetInt("BATTLE_OPEN_LEVEL", 0))
                {
                    TipsMessageMgr.GetInstance().DisplayTipsById(268);
                    return;
                }
                UIManager.GetInstance().ShowWndUI(EnWndID.eTeamBrilliantTask, true);
                UIManager.GetInstance().WorldInviteAfterShowWndUI(EnWndID.eTeamBrilliantTask);
            }
            // No invitation names the difficult task and its room type is not known from the files; it is taken as
            // BattleField (3), as it is the fourth of the four task kinds here (numbered from 0).
            else if (TeamWorkNet.GetInstance().TargetTeamType == ProtoCmd.RoomType.RoomType_BattleField)
            {

                UIManager.GetInstance().ShowWndUI(EnWndID.eTeamDifficult, true);
            }
        }
        else
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom((int)TipsCustomType.CST_OPTION, LanguageMgr.Instance.GetText("AUTO_133"));
        }
    }
    /// <summary>
    /// ================聊天框上下超出屏幕处理============
    /// </summary>
    private void ShowPopInfo()
    {

        // No pop-up is shown while the main chat window reports a legion channel.
        ChatUI1 chatTempWnd = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eChat_Main) as ChatUI1;
        if (chatTempWnd != null && chatTempWnd.chanelsMenu.HasLegionChanel())
        {
            return;
        }

        ChatUI1 chatWnd = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eChat_Main) as ChatUI1;
        // The pop-up is created as a child of this row at (100, 0) and given the sender's name and
        // the stored player id.
        GameObject obj = CommonTool.AddGameObject(m_strPopInfo, gameObject, "popInfo");
        obj.transform.localScale = Vector3.one;
        obj.transform.localPosition = new Vector3(100f, 0f, 0f);
        //赋值
        ItemPopInfo popInfo = obj.GetComponent<ItemPopInfo>();
        popInfo.InitItemPopInfo(talkerName, m_playerID);

        // The screen's top and bottom edges, at plus and minus half the UIRoot active height, are
        // turned into this row's local space through UIRoot's transform. The pop-up can then be
        // compared with them directly.
        if (UIRoot.list.Count > 0 && UIRoot.list[0] != null)
        {
            int screenHeight = UIRoot.list[0].activeHeight;

            int halfheightscreen = (int)screenHeight / 2;
            //屏幕相对于itemparent的上部边界点
            Vector3 worldposup = new Vector3(0, halfheightscreen, 0f);
            Vector3 relativeposup = UIRoot.list[0].gameObject.transform.TransformPoint(worldposup);
            Vector3 localPointUp = gameObject.transform.InverseTransformPoint(relativeposup);
            //屏幕相当于itemparent的下部边界点
            Vector3 worldposdown = new Vector3(0, -halfheightscreen, 0f);
            Vector3 relativeposdown = UIRoot.list[0].gameObject.transform.TransformPoint(worldposdown);
            Vector3 localPointDown = gameObject.transform.InverseTransformPoint(relativeposdown);

            // The pop-up's top edge is treated as 88 units above its origin and its bottom as 88
            // minus its total height; a total height of 200 puts the bottom at -112.
            float bottomx = 88f;
            float topy = bottomx - popInfo.GetTotalHeight();
            float a = 0f;
            // Clamps the top first and then the bottom, so when the pop-up is taller than the
            // screen the bottom check wins and the top may overflow.
            if (obj.transform.localPosition.y + bottomx > localPointUp.y)
                obj.transform.localPosition = new Vector3(obj.transform.localPosition.x, localPointUp.y - bottomx - a, obj.transform.localPosition.z);
            if (obj.transform.localPosition.y + topy < localPointDown.y)
                obj.transform.localPosition = new Vector3(obj.transform.localPosition.x, localPointDown.y - topy + a, obj.transform.localPosition.z);

        }
    }
    /// <summary>
    /// ==========当有超链接时申请入团=============
    /// </summary>
    /// <param name="go"></param>
    private void OnApply(GameObject go)
    {
        // Only a player not already in a legion can apply. Otherwise a localized tip is shown
        // instead.
        if (LegionNetwork.GetInstance().PlayerLegionStatus != LegionStatus.AlreadyIn)
        {
            // The legion name is read from the label after its first 15 characters: for a
            // remainder "{Abc}..." temp is 4 and the name is "Abc".
            string strDealMsg = labelContent.text.Substring(15);
            int temp = strDealMsg.IndexOf('}');
            string strLegionName = strDealMsg.Substring(1, temp - 1);
            LegionMgr.Instance.SendMessageApplyLegionByName(strLegionName);
            TipsMessageMgr.GetInstance().DisplayTipsById(605);
        }
        else {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom((int)TipsCustomType.CST_OPTION, LanguageMgr.Instance.GetText("AUTO_134"));
        }
    }
    /// <summary>
    /// ==========点击头像回复消息================
    /// </summary>
    /// <param name="go"></param>
    private void OnReturnMsg(GameObject go)
    {
        ShowPopInfo();
    }

    //播放语音聊天的波纹动画效果
    private void PlayingAudioAni()
    {
        // Runs each frame from Update and cycles frames "yuying0" to "yuying2" every 0.5 s while
        // playing. After frame 2 num becomes 3 and is reset to 0 on the next call, so the loop
        // repeats until StopPlayVoice changes the state.
        if (voiceState == VoiceState.Playing)
        {
            if (num > 2)
            {
                num = 0;
            }
            if (Time.realtimeSinceStartup - LastUpdatTime > 0.5f)
            {
                LastUpdatTime = Time.realtimeSinceStartup;
                m_spriteVoice.spriteName = "yuying" + num;
                m_spriteVoice.MakePixelPerfect();
                num++;
            }
        }
    }

	void Update () 
    {
        // Forces the VIP badge to z = -1 every frame while keeping its x and y.
        spriteVip.transform.localPosition = new Vector3(spriteVip.transform.localPosition.x, spriteVip.transform.localPosition.y, -1f);
        PlayingAudioAni();
	}

    /// <summary>
    /// Called from OnPlayVoice when another row starts playing. It shows the finished icon, ends
    /// the animation and marks the shared message data read, so a rebuilt row starts in PlayOver.
    /// </summary>
    public void StopPlayVoice()
    {
        m_spriteVoice.spriteName = "yuying3";
        m_spriteVoice.MakePixelPerfect();
        voiceState = VoiceState.PlayOver;
        messageData.haveRead = true; //把该聊天语音记录标记成已读
    }
}
