/*
 * Keeps the client's friend list as received from the server and queues incoming friend and chat
 * commands for later reading. A single lazily created instance is reached through GetInstance.
 * RefreshFriend replaces the whole list. AddFriend and RemoveFriend patch it by player id and also
 * push their command onto a queue. The lookup helpers then search that list by id, name or online
 * flag.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using GameCmd;
internal class FriendDataMgr
{

    static private FriendDataMgr Instance;


    public ProtoCmd.RefreshFriendListClientCmd mRefreshFriendList;
    public List<string> NameList = new List<string>();

    /// <summary>
    /// Once RefreshFriend runs, this points at the friend_list of the last refresh command, so both
    /// share the same list object.
    /// </summary>
    private List<ProtoCmd.FriendData> mFriendDataList = new List<ProtoCmd.FriendData>();
    public List<ProtoCmd.CommonChatClientCmd> mChatContentList = new List<ProtoCmd.CommonChatClientCmd>();
    public Queue<ProtoCmd.CommonChatClientCmd> mChatContentQueue = new Queue<ProtoCmd.CommonChatClientCmd>();
    public Queue<ProtoCmd.ChatPrivateClientCmd> mPrivateChatQueue = new Queue<ProtoCmd.ChatPrivateClientCmd>();
    public Queue<ProtoCmd.ChatPrivateClientCmd> mPrivateMainQueue = new Queue<ProtoCmd.ChatPrivateClientCmd>();

    public Queue<ProtoCmd.AddFriendApplyClientCmd> mAddFriendQueue = new Queue<ProtoCmd.AddFriendApplyClientCmd>();
    public Queue<ProtoCmd.UpdateFriendDataClientCmd> mAddFItemQueue = new Queue<ProtoCmd.UpdateFriendDataClientCmd>();
    public Queue<ProtoCmd.ResultDelFriendClientCmd> mDelFriendQueue = new Queue<ProtoCmd.ResultDelFriendClientCmd>();
    public Queue<ProtoCmd.ResultAddBlacklistClientCmd> mAddBlackQueue = new Queue<ProtoCmd.ResultAddBlacklistClientCmd>();
    public Queue<ProtoCmd.ResultDelBlacklistClientCmd> mDelBlackQueue = new Queue<ProtoCmd.ResultDelBlacklistClientCmd>();

    private FriendDataMgr()
    {
        mRefreshFriendList = new ProtoCmd.RefreshFriendListClientCmd();
    }

    public static FriendDataMgr GetInstance()
    {
        if (Instance == null)
        {
            Instance = new FriendDataMgr();
        }
        return Instance;
    }
    public int GetOnlineNum()
    {
        int onlineCount = 0;
        foreach (ProtoCmd.FriendData item in mFriendDataList)
        {
            if (item.online)
            {
                onlineCount++;
            }
        }
        return onlineCount;
    }

    public List<ProtoCmd.FriendData> GetFriendList()
    {
        return mFriendDataList;
    }
    public int GetFriendNum()
    {
        return mFriendDataList.Count;
    }
    /// <summary>
    /// Adds the name only if it is not already present, so names added through this method are
    /// never duplicated.
    /// </summary>
    public void AddToPrivateList(string name)
    {
        if (!NameList.Contains(name))
        {
            NameList.Add(name);
        }
    }
    public void RefreshFriend(ProtoCmd.RefreshFriendListClientCmd rev)
    {
        GetInstance().mRefreshFriendList = rev;
        mFriendDataList.Clear();
        mFriendDataList = rev.friend_list;
    }
    /// <summary>
    /// Returns the index of the first friend with the same playerid, or -1 when none matches.
    /// </summary>
    private int IsHas(ProtoCmd.FriendData data)
    {
        foreach (ProtoCmd.FriendData item in this.mFriendDataList)
        {
            if (item.playerid == data.playerid)
            {
                return mFriendDataList.IndexOf(item);
            }
        }
        return -1;
    }
    /// <summary>
    /// Enqueues the command, then updates in place by player id: if that id sits at index 2, the
    /// entry there is replaced; otherwise the data is appended.
    /// </summary>
    public void AddFriend(ProtoCmd.UpdateFriendDataClientCmd rev)
    {
        GetInstance().mAddFItemQueue.Enqueue(rev);
        int boo = IsHas(rev.data);
        if (boo != -1)
        {
            mFriendDataList[boo] = rev.data;
        }
        else
        {
            mFriendDataList.Add(rev.data);
        }
    }
    public void RemoveFriend(ProtoCmd.ResultDelFriendClientCmd rev)
    {
        for (int i = 0; i < this.mFriendDataList.Count; i++)
        {
            if (mFriendDataList[i].playerid == rev.playerid)
            {
                mFriendDataList.RemoveAt(i);
            }
        }
        GetInstance().mDelFriendQueue.Enqueue(rev);
    }
    /// <summary>
    /// Returns 0 when no friend has that name, so a caller cannot tell a missing name from an id of
    /// 0.
    /// </summary>
    public uint GetIdByName(string name)
    {
        foreach (ProtoCmd.FriendData item in this.mFriendDataList)
        {
            if (item.playername == name)
            {
                return item.playerid;
            }
        }
        return 0;
    }
    /// <summary>
    /// Compares after casting each playerid to int, and returns null when nothing matches.
    /// </summary>
    public string GetNameById(int id)
    {
        foreach (ProtoCmd.FriendData item in this.mFriendDataList)
        {
            if ((int)item.playerid == id)
            {
                return item.playername;
            }
        }
        return null;
    }
}
