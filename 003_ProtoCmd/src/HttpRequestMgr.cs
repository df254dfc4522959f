using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

/// <summary>
/// Fetches texts by URL (http, https, or file for a file on this device) in the background. Update, called each
/// frame by the window that asked, hands each text to its callback on the main thread; a failed request hands
/// "Error: " and the reason.
/// </summary>
public class HttpRequestMgr
{
    public delegate void ResponseCallback(string responseData);

    static HttpRequestMgr m_instance = null;
    static readonly HttpClient s_client = new HttpClient();

    ConcurrentQueue<Action> m_responses = new ConcurrentQueue<Action>();

    public static HttpRequestMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new HttpRequestMgr();
        }
        return m_instance;
    }

    public void StartRequest(string url, ResponseCallback callback)
    {
        System.Threading.Tasks.Task.Run(async () =>
        {
            string text;
            try
            {
                Uri uri = new Uri(url);
                text = uri.IsFile ? await File.ReadAllTextAsync(uri.LocalPath) : await s_client.GetStringAsync(uri);
            }
            catch (Exception ex)
            {
                text = "Error: " + ex.Message;
            }
            m_responses.Enqueue(() => callback(text));
        });
    }

    public void Update()
    {
        Action response;
        while (m_responses.TryDequeue(out response))
        {
            response();
        }
    }
}
