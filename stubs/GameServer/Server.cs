// Stand-in for the game server: holds no game rules and answers nothing by itself. It prints what
// clients send and sends what it is told, framed by the client's own Message code and encoded by
// the project's own DTOSerializer.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using ProtoCmd;

namespace GameServer
{
    /// <summary>
    /// Listens on 127.0.0.1. Each frame a client sends is printed as one line
    /// "CmdNumberName {json of the DTO}". Each line given to SendLine is sent to the client that
    /// connected last, in the same form. The DTO type of a command is the CmdNumber member's name
    /// without its direction suffix (_C, _S, _CS), e.g. PlayerRequestLoginClientCmd_C carries
    /// PlayerRequestLoginClientCmd. A line may name the type itself, "CmdNumberName TypeName {json}",
    /// and a command may be given by its number. A frame whose type cannot be found or read is
    /// printed as its bytes in hex. Lines starting with '#' report connections and errors.
    /// </summary>
    public class Server
    {
        static readonly JsonSerializerOptions m_jsonOptions = new JsonSerializerOptions
        {
            Converters = { new JsonStringEnumConverter() },
            PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate,
        };

        readonly Action<string> m_print;
        readonly DTOSerializer m_serializer = new DTOSerializer();
        readonly object m_lock = new object();
        TcpListener m_listener;
        TcpClient m_client;

        public int Port { get; private set; }

        public Server(Action<string> print)
        {
            m_print = print;
        }

        /// <summary>
        /// Port 0 takes a free port; Port tells which.
        /// </summary>
        public void Start(int port)
        {
            m_listener = new TcpListener(IPAddress.Loopback, port);
            m_listener.Start();
            Port = ((IPEndPoint)m_listener.LocalEndpoint).Port;
            m_print("# listening on " + m_listener.LocalEndpoint);
            Thread accept = new Thread(AcceptLoop);
            accept.IsBackground = true;
            accept.Start();
        }

        public void Stop()
        {
            m_listener.Stop();
            lock (m_lock)
            {
                if (m_client != null)
                {
                    m_client.Close();
                    m_client = null;
                }
            }
        }

        void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = m_listener.AcceptTcpClient();
                    client.NoDelay = true;
                    lock (m_lock)
                    {
                        m_client = client;
                    }
                    m_print("# client connected from " + client.Client.RemoteEndPoint);
                    Thread read = new Thread(() => ReadLoop(client));
                    read.IsBackground = true;
                    read.Start();
                }
            }
            catch (SocketException)
            {
                // the listener was stopped
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
                // stopped between two accepts
            }
        }

        void ReadLoop(TcpClient client)
        {
            string reason = "closed by the client";
            try
            {
                NetworkStream stream = client.GetStream();
                Message message;
                while ((message = Message.ReadFrame(stream)) != null)
                {
                    m_print(Describe(message));
                }
            }
            catch (Exception ex)
            {
                reason = ex.Message;
            }
            m_print("# client connection ended: " + reason);
        }

        public void SendLine(string line)
        {
            byte[] frame;
            try
            {
                frame = Encode(line);
            }
            catch (Exception ex)
            {
                m_print("# error: " + ex.Message);
                return;
            }
            lock (m_lock)
            {
                if (m_client == null)
                {
                    m_print("# error: no client connected");
                    return;
                }
                try
                {
                    m_client.GetStream().Write(frame, 0, frame.Length);
                }
                catch (Exception ex)
                {
                    m_print("# error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// "CmdNumberName [TypeName] {json}" to a frame; no json sends the DTO with no field set.
        /// </summary>
        public byte[] Encode(string line)
        {
            line = line.Trim();
            string rest = After(line, out string cmdText);
            CmdNumber cmd;
            if (!Enum.TryParse(cmdText, false, out cmd))
            {
                throw new ArgumentException("unknown CmdNumber " + cmdText);
            }
            Type type;
            if (rest.Length > 0 && rest[0] != '{')
            {
                rest = After(rest, out string typeName);
                type = FindType(typeName);
                if (type == null)
                {
                    throw new ArgumentException("unknown DTO type " + typeName);
                }
            }
            else
            {
                type = TypeOf(cmd);
                if (type == null)
                {
                    throw new ArgumentException("no DTO type for " + cmdText + "; name it: " + cmdText + " TypeName {json}");
                }
            }
            object dto = JsonSerializer.Deserialize(rest.Length > 0 ? rest : "{}", type, m_jsonOptions);
            MemoryStream body = new MemoryStream();
            m_serializer.Serialize(body, dto);
            return new Message(cmd, body.ToArray()).ToFrame();
        }

        public string Describe(Message message)
        {
            string name = Enum.IsDefined(typeof(CmdNumber), message.cmd) ? message.cmd.ToString() : ((int)message.cmd).ToString();
            Type type = TypeOf(message.cmd);
            string why = "no DTO type";
            if (type != null)
            {
                try
                {
                    object dto = m_serializer.Deserialize(new MemoryStream(message.data), null, type);
                    return name + " " + JsonSerializer.Serialize(dto, type, m_jsonOptions);
                }
                catch (Exception ex)
                {
                    why = ex.Message;
                }
            }
            return name + " <" + message.data.Length + " bytes: " + Convert.ToHexString(message.data) + "> (" + why + ")";
        }

        static string After(string text, out string first)
        {
            int space = text.IndexOf(' ');
            first = space < 0 ? text : text.Substring(0, space);
            return space < 0 ? "" : text.Substring(space + 1).Trim();
        }

        static Type TypeOf(CmdNumber cmd)
        {
            string name = Enum.GetName(typeof(CmdNumber), cmd);
            if (name == null)
            {
                return null;
            }
            foreach (string suffix in new[] { "_CS", "_C", "_S" })
            {
                if (name.EndsWith(suffix))
                {
                    return FindType(name.Substring(0, name.Length - suffix.Length));
                }
            }
            return FindType(name);
        }

        static Type FindType(string name)
        {
            Type type = typeof(CmdNumber).Assembly.GetType("ProtoCmd." + name);
            if (type == null)
            {
                foreach (Type t in typeof(CmdNumber).Assembly.GetTypes())
                {
                    if (t.Name == name && t.IsClass)
                    {
                        return t;
                    }
                }
            }
            return type;
        }
    }
}
