/*
 * Singleton that holds two lists. m_lstRedPacket holds the packets the player owns, and
 * m_lstSentRedPacket holds packets others have sent that can be grabbed. UpdateRedPacketList
 * replaces the owned list, and UpdateRedPacketData and RemoveRedPacketData patch it by data_id.
 * Sent packets pass through isLegionPacket, so only world packets and packets of the player's own
 * legion are kept. A newly added sent packet posts a chat line and a top tip. It also opens
 * UISendingRedPacket when the player is in the main city or legion scene and no UI is active.
 * UISendingRedPacket holds the same sent list and m_objLock, and reads them from its Update.
 */
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

public class RedPacketMgr : BaseLogic
{
    private static RedPacketMgr _instance;

    public static RedPacketMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new RedPacketMgr();
            }
            return _instance;
        }
    }
    private RedPacketMgr()
    {       
    }
    /// <summary>
    /// Null until UpdateRedPacketList first runs; UpdateRedPacketData, RemoveRedPacketData and
    /// UIRedPacket index it without a null check.
    /// </summary>
    public List<RedPacketData> m_lstRedPacket;

    /// <summary>
    /// In this class it is only cleared and refilled, never reassigned, which lets
    /// UISendingRedPacket keep the same reference and see changes.
    /// </summary>
    public List<SentRedPacketData> m_lstSentRedPacket = new List<SentRedPacketData>();

    //是否军团-1不是；0走世界；1走军团
    int isLegionPacket(uint guildId)
    {
        if (guildId==0)
        {
            return 0;
        }

        if (LegionMgr.Instance.HasLegion)
        {
            LegionDetail detail = LegionNetwork.GetInstance().Detail;
            if (detail.LegionId == guildId)
            {
                return 1;
            }

            return -1;
        }
        return -1;

    }

    public override void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
    {



    }
    public override void UpdatePrompt()
    {


    }

    /// <summary>
    /// The red packet main icon shows only while the player owns at least one packet; every other
    /// window id gets false.
    /// </summary>
    public override bool IsShowMainIcon(EnWndID wid)
    {
        if (wid == EnWndID.eRedPacket)
        {
            if (m_lstRedPacket != null && m_lstRedPacket.Count > 0)
            {
                return true;
            }
        }

        return false;
    }

    public object m_objLock = new object();

    /// <summary>
    /// Opens the sending overlay only in the main city or legion scene, only when sent packets are
    /// waiting, and only when no other UI is active.
    /// </summary>
    public void OpenSendingPacketUI()
    {
        if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
        {
            if (m_lstSentRedPacket.Count > 0 && !UIManager.GetInstance().HasUIActiveSelf)
            {
                UISendingRedPacket.CreateSendingRedPacket();
            }
        }
    }

    /// <summary>
    /// True only when the window is registered and its GameObject is active itself; a registered
    /// but hidden window yields false.
    /// </summary>
    public bool CheckUIIsActive(EnWndID wid)
    {
        if (UIManager.GetInstance().hasWndUI(wid))
        {
            WndBase wnd = UIManager.GetInstance().FindWndBaseByEnWndID(wid);
            if (wnd != null && wnd.gameObject.activeSelf)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Keeps the same list object and replaces its contents with a copy of the given entries.
    /// </summary>
    public void UpdateRedPacketList(List<RedPacketData> list)
    {
        if (m_lstRedPacket == null)
        {
            m_lstRedPacket = new List<RedPacketData>();
        }
        else
        {
            m_lstRedPacket.Clear();
        }
        m_lstRedPacket.Clear();
        m_lstRedPacket.AddRange(list);
    }

    /// <summary>
    /// Matches on data_id. For a known id, only num is copied into the stored object, so the stored
    /// object is kept. An unknown id appends the given object itself.
    /// </summary>
    public void UpdateRedPacketData(RedPacketData data)
    {
        int index = -1;
        for (int i = 0, imax = m_lstRedPacket.Count; i < imax; i++)
        {
            RedPacketData packet = m_lstRedPacket[i];
            if (packet.data_id == data.data_id)
            {
                index = i;
                break;
            }
        }
        if (index != -1)
        {
            m_lstRedPacket[index].num = data.num;
        }
        else
        {
            m_lstRedPacket.Add(data);
        }
    }

    /// <summary>
    /// Removes the first entry with the given data_id; an unknown id leaves the list unchanged.
    /// </summary>
    public void RemoveRedPacketData(uint id)
    {
        int index = -1;
        for (int i = 0, imax = m_lstRedPacket.Count; i < imax; i++)
        {
            RedPacketData packet = m_lstRedPacket[i];
            if (packet.data_id == id)
            {
                index = i;
                break;
            }
        }
        if (index != -1)
        {
            m_lstRedPacket.RemoveAt(index);
        }
    }

    /// <summary>
    /// Rebuilds the sent list under the shared lock, so UISendingRedPacket never reads it
    /// half-filled. Packets for which isLegionPacket returns -1 are dropped.
    /// </summary>
    public void UpdateSentRedPacketList(List<SentRedPacketData> list)
    {
        lock (m_objLock)
        {
            m_lstSentRedPacket.Clear();
            foreach (var item in list)
            {
                //是否军团-1不是；0走世界；1走军团
                int isLegion = isLegionPacket(item.guild_id);
                if (isLegion == 1)
                {
                    m_lstSentRedPacket.Add(item);
                }
                else if(isLegion==0)
                {
                    m_lstSentRedPacket.Add(item);
                }
            }
        }
    }

    /// <summary>
    /// Linear search by packet id; returns the first match or -1. The uint overload below does the
    /// same without a data object.
    /// </summary>
    int getSentRedPacketIndex(SentRedPacketData data,List<SentRedPacketData> _list)
    {
        int index = -1;
        for (int i = 0, imax = _list.Count; i < imax; i++)
        {
            SentRedPacketData packet = _list[i];
            if (packet.id == data.id)
            {
                index = i;
                break;
            }
        }
        return index;
    }

    int getSentRedPacketIndex(uint id, List<SentRedPacketData> _list)
    {
        int index = -1;
        for (int i = 0, imax = _list.Count; i < imax; i++)
        {
            SentRedPacketData packet = _list[i];
            if (packet.id == id)
            {
                index = i;
                break;
            }
        }
        return index;
    }

    /// <summary>
    /// Acts only in the main city or legion scene. The packet title comes straight from
    /// m_dicRedPacket by data_id, and the sender's name is decoded from UTF-8 bytes. The same text
    /// goes both to chat and to the top tips.
    /// </summary>
    void addMessageToChat(SentRedPacketData data)
    {
        if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
        {
            CommonChatClientCmd cmd = new CommonChatClientCmd();
            cmd.type = (uint)ChatEnum.RED_PACKET;
            cmd.is_recruit = false;
            DictMgr dictMgr = DictMgr.GetInstance();
            string title = dictMgr.m_dicRedPacket[data.data_id].m_strTitle;
            cmd.data = string.Format(LanguageMgr.Instance.GetText("RED_PACKET_LIAOTIAN"),
                CommonTool.Utf8BytesToString(data.sender),title);
            ChatNetWork.GetInstance().deathwithCommonChatMsg(cmd, true);
            TipsMessageMgr.GetInstance().DisplaySystemTopTips(cmd.data);
        }
    }

    /// <summary>
    /// A new id is announced in chat, appended and may open the overlay. A known id replaces the
    /// stored entry in place without announcing it again. A packet from another legion is ignored.
    /// </summary>
    public void UpdateSentRedPacketData(SentRedPacketData data)
    {
        lock(m_objLock)
        {
            bool hasAdd = false;
            int isLegion  = isLegionPacket(data.guild_id);
            if (isLegion == 1 || isLegion == 0)
            {
                int index = getSentRedPacketIndex(data,m_lstSentRedPacket);
                if (index != -1)
                {
                    m_lstSentRedPacket[index] = data;
                }
                else
                {
                    addMessageToChat(data);
                    m_lstSentRedPacket.Add(data);
                    hasAdd = true;
                }
            } 
            
            // Only a newly added packet opens the overlay; replacing an existing entry never does.
            if (hasAdd)
            {
                if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
                {
                    if (!UIManager.GetInstance().HasUIActiveSelf)
                    {
                        UISendingRedPacket.CreateSendingRedPacket();
                    }
                }
            }
            
        }
    }

    /// <summary>
    /// Returns true when an entry with that id was found and removed, otherwise false.
    /// </summary>
    public bool RemoveSentRedPacketData(uint id)
    {
        int index = getSentRedPacketIndex(id,m_lstSentRedPacket);
        if (index != -1)
        {
            m_lstSentRedPacket.RemoveAt(index);
            return true;
        }
        return false;
    }
}
