/*
 * Holds one chat message's text with its sender and recipient names, plus a read flag that
 * SetIsRead sets directly.
 */
using UnityEngine;
using GameCmd;
using DataTable;
using Module.Log;
using System.Security.Cryptography;
using Games.MapObj;
using ProtoBuf;


public class ChatData
{
    public string strChatContent;
    public string strSrcPlayerName;
    public string strDestPlayerName;

    public bool bIsRead;

    public ChatData()
    {
    
    }
    public void SetIsRead(bool isRead)
    {
        bIsRead = isRead;
    }

}
