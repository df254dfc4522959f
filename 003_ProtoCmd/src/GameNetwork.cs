using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using ProtoCmd;
using UnityEngine;

/// <summary>
/// The connection to the game server: a TCP client. SendCmd queues a command as a frame (see
/// Message) that the send thread writes; the network thread connects and reads frames. Both
/// threads only post what happened; Update, on the main thread, hands each received message to
/// m_service, reports the connection's start and end to the registered callbacks and runs the
/// heartbeat. The object lives on its own GameObject, so the engine calls its Update every frame.
/// </summary>
public class GameNetwork : MonoBehaviour
{
    /// <summary>
    /// Handlers registered here before a connection exists get the messages of the connection
    /// made later. Set to null when an account logs out; StartConnectServer makes a new one.
    /// </summary>
    public static ServiceClient m_service = new ServiceClient();

    static GameNetwork m_instance = null;

    public static GameNetwork Instance
    {
        get
        {
            if (m_instance == null)
            {
                GameObject go = new GameObject("GameNetwork");
                DontDestroyOnLoad(go);
                m_instance = go.AddComponent<GameNetwork>();
            }
            return m_instance;
        }
    }

    public delegate void ConnectCallback(bool bSuccess);

    public int m_zone = 0;
    public string m_account = string.Empty;
    /// <summary>
    /// The last suspension the server reported for this account, until the account logs out.
    /// </summary>
    public RspSuspendSyncToClientCommand suspend = null;
    /// <summary>
    /// Where StartConnectServer connects; taken from the platform settings while unset.
    /// </summary>
    public string m_strServerIP = null;
    public int m_iServerPort = 0;
    /// <summary>
    /// True from StartConnectServer until the connection is up, has failed, or CloseConnectingUI.
    /// </summary>
    public bool m_bConnectingUI = false;

    public SendQueue m_SendQueue = new SendQueue();
    public Heartbeat mHeartbeat = new Heartbeat();

    static DTOSerializer m_serializer = new DTOSerializer();

    enum NetEventType { Connected, ConnectFailed, Received, Closed }

    struct NetEvent
    {
        public int session;
        public NetEventType type;
        public Message message;
        public string text;
    }

    // Each connection is a session; the threads of an ended session post nothing that is handled.
    volatile int m_iSession = 0;
    // Whether the send thread of the ending session writes the frames still queued.
    volatile bool m_bDrainSend = false;
    object m_lock = new object();
    ConcurrentQueue<NetEvent> m_events = new ConcurrentQueue<NetEvent>();
    TcpClient m_client = null;
    Thread m_sendThread = null;
    bool m_bConnected = false;
    ConnectCallback m_connectCallback = null;
    Action m_closeCallback = null;

    /// <summary>
    /// Connects to the server in the background, ending the connection there was. The result is
    /// reported to the connect callback from Update.
    /// </summary>
    public void StartConnectServer()
    {
        DestoryThread();
        if (m_service == null)
        {
            m_service = new ServiceClient();
        }
        if (string.IsNullOrEmpty(m_strServerIP))
        {
            PlatformInfo info = ConfigMgr.GetInstance().GetPlatformInfo();
            m_strServerIP = info.serverIP;
            m_iServerPort = info.serverPort;
        }
        m_bConnectingUI = true;
        int session = m_iSession;
        string ip = m_strServerIP;
        int port = m_iServerPort;
        Thread netThread = new Thread(() => NetThread(session, ip, port));
        netThread.IsBackground = true;
        netThread.Start();
    }

    /// <summary>
    /// Ends the connection. Frames already queued are written first, so a command sent just
    /// before (the logout) still reaches the server; frames queued later wait for the next
    /// connection unless the queue is cleared.
    /// </summary>
    public void DestoryThread()
    {
        m_bDrainSend = m_bConnected;
        lock (m_lock)
        {
            m_iSession++;
        }
        m_bConnected = false;
        if (m_sendThread != null)
        {
            m_sendThread.Join(1000);
            m_sendThread = null;
        }
        lock (m_lock)
        {
            if (m_client != null)
            {
                m_client.Close();
                m_client = null;
            }
        }
    }

    /// <summary>
    /// The connection goes with the object.
    /// </summary>
    void OnDestroy()
    {
        DestoryThread();
    }

    public static void EndConnect()
    {
        if (m_instance != null)
        {
            m_instance.DestoryThread();
        }
    }

    public void RegisterCallback(ConnectCallback onConnect, Action onClose)
    {
        m_connectCallback = onConnect;
        m_closeCallback = onClose;
    }

    public void UnRegisterCallback()
    {
        m_connectCallback = null;
        m_closeCallback = null;
    }

    public void CloseConnectingUI()
    {
        m_bConnectingUI = false;
    }

    public string GetAccount()
    {
        return m_account;
    }

    public void SendCmd(CmdNumber cmd, object obj = null)
    {
        MemoryStream stream = new MemoryStream();
        if (obj != null)
        {
            m_serializer.Serialize(stream, obj);
        }
        m_SendQueue.PushData(new Message(cmd, stream.ToArray()).ToFrame());
    }

    public void SendLogoutCmd()
    {
        SendCmd(CmdNumber.LogoutClientCmd_C, new LogoutClientCmd());
    }

    public object AnalysisMessage(Message message, Type type)
    {
        return m_serializer.Deserialize(new MemoryStream(message.data), null, type);
    }

    void Update()
    {
        NetEvent e;
        while (m_events.TryDequeue(out e))
        {
            if (e.session != m_iSession)
            {
                continue;
            }
            switch (e.type)
            {
                case NetEventType.Connected:
                    m_bConnected = true;
                    CloseConnectingUI();
                    mHeartbeat.StartCheckConnect();
                    if (m_connectCallback != null)
                    {
                        m_connectCallback(true);
                    }
                    break;
                case NetEventType.ConnectFailed:
                    Debug.LogError("connect to " + e.text);
                    DestoryThread();
                    CloseConnectingUI();
                    if (m_connectCallback != null)
                    {
                        m_connectCallback(false);
                    }
                    break;
                case NetEventType.Received:
                    HandMessage(e.message);
                    break;
                case NetEventType.Closed:
                    Debug.LogWarning("connection closed: " + e.text);
                    m_bConnected = false;
                    DestoryThread();
                    mHeartbeat.StopCheckConnect();
                    if (m_closeCallback != null)
                    {
                        m_closeCallback();
                    }
                    break;
            }
        }
        if (m_bConnected)
        {
            mHeartbeat.Update();
        }
    }

    /// <summary>
    /// A handler that throws is logged; the messages after it are still handed.
    /// </summary>
    void HandMessage(Message message)
    {
        try
        {
            if (message.cmd == CmdNumber.RspSuspendSyncToClientCommand_S)
            {
                suspend = (RspSuspendSyncToClientCommand)AnalysisMessage(message, typeof(RspSuspendSyncToClientCommand));
            }
            if (m_service != null)
            {
                m_service.ParseMessage(message);
            }
        }
        catch (Exception ex)
        {
            Debug.LogError("handling command " + message.cmd + ": " + ex);
        }
    }

    void Post(int session, NetEventType type, Message message, string text)
    {
        NetEvent e = new NetEvent();
        e.session = session;
        e.type = type;
        e.message = message;
        e.text = text;
        m_events.Enqueue(e);
    }

    void NetThread(int session, string ip, int port)
    {
        TcpClient client = new TcpClient();
        try
        {
            client.NoDelay = true;
            client.Connect(ip, port);
        }
        catch (Exception ex)
        {
            client.Close();
            Post(session, NetEventType.ConnectFailed, null, ip + ":" + port + " failed: " + ex.Message);
            return;
        }
        NetworkStream stream = client.GetStream();
        lock (m_lock)
        {
            if (session != m_iSession)
            {
                client.Close();
                return;
            }
            m_client = client;
            m_sendThread = new Thread(() => SendThread(session, stream));
            m_sendThread.IsBackground = true;
            m_sendThread.Start();
        }
        Post(session, NetEventType.Connected, null, null);
        string reason = "the server closed it";
        try
        {
            Message message;
            while ((message = Message.ReadFrame(stream)) != null)
            {
                Post(session, NetEventType.Received, message, null);
            }
        }
        catch (Exception ex)
        {
            reason = ex.Message;
        }
        Post(session, NetEventType.Closed, null, reason);
    }

    /// <summary>
    /// Writes queued frames until the session ends and the queue is empty, or a write fails.
    /// </summary>
    void SendThread(int session, NetworkStream stream)
    {
        try
        {
            while (true)
            {
                if (session != m_iSession && !m_bDrainSend)
                {
                    return;
                }
                byte[] frame = m_SendQueue.PopData(50);
                if (frame != null)
                {
                    stream.Write(frame, 0, frame.Length);
                }
                else if (session != m_iSession)
                {
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            Post(session, NetEventType.Closed, null, ex.Message);
        }
    }
}
