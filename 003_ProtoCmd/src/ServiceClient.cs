using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

/// <summary>
/// The network service (GameNetwork.m_service): hands each message from the server, on the main
/// thread, to the handler registered for its command. Handlers may be registered at any time,
/// also before a connection exists. A handler that cannot take its message yet (a scene is
/// loading, the battle target does not exist) pushes it into a delay queue; the queue is handed
/// again when the scene has loaded (HandDelayMsg) or all players are ready (HandBattleDelayMsg).
/// </summary>
public class ServiceClient
{
    public delegate bool ParseCommand(Message message);

    Dictionary<CmdNumber, ParseCommand> m_dicParseFun = new Dictionary<CmdNumber, ParseCommand>();
    List<Message> m_lstDelayMsg = new List<Message>();
    List<Message> m_lstBattleDelayMsg = new List<Message>();

    /// <summary>
    /// Each part that registers for a command gets its messages (the bag and the login scene both take the bag size,
    /// a legion and the friends window both take a player's details); registering the same handler again changes
    /// nothing.
    /// </summary>
    public void RegParseFun(ParseCommand fun, CmdNumber cmd)
    {
        ParseCommand registered;
        if (!m_dicParseFun.TryGetValue(cmd, out registered))
        {
            m_dicParseFun[cmd] = fun;
        }
        else if (System.Array.IndexOf(registered.GetInvocationList(), fun) < 0)
        {
            m_dicParseFun[cmd] = registered + fun;
        }
    }

    /// <summary>
    /// A message whose command has no handler is logged and dropped.
    /// </summary>
    public bool ParseMessage(Message message)
    {
        ParseCommand fun;
        if (!m_dicParseFun.TryGetValue(message.cmd, out fun))
        {
            Debug.LogWarning("no handler for command " + message.cmd);
            return false;
        }
        return fun(message);
    }

    public void PushDelayMsg(Message message)
    {
        m_lstDelayMsg.Add(message);
    }

    public void PushBattleDelayMsg(Message message)
    {
        m_lstBattleDelayMsg.Add(message);
    }

    public void HandDelayMsg()
    {
        HandMsgList(m_lstDelayMsg);
    }

    public void HandBattleDelayMsg()
    {
        HandMsgList(m_lstBattleDelayMsg);
    }

    /// <summary>
    /// Hands the queued messages in arrival order. The queue is emptied first, so a handler that
    /// still cannot take its message pushes it back for the next call instead of looping.
    /// </summary>
    void HandMsgList(List<Message> list)
    {
        Message[] messages = list.ToArray();
        list.Clear();
        foreach (Message message in messages)
        {
            ParseMessage(message);
        }
    }
}
