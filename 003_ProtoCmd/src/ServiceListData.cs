using System.Collections.Generic;
using System.Xml;

/// <summary>
/// The server list the login window fetches (HttpRequestMgr, ConfigMgr.GetServerListURL). Its XML text is
/// &lt;ServiceList note="..."&gt;&lt;Zone id="1" name="..." guest="1"/&gt;...&lt;/ServiceList&gt;: the note shown over
/// the list and one element per zone. flag turns 1 once a list has been read.
/// </summary>
public class ServiceListData
{
    static ServiceListData m_instance = null;

    public List<ZoneData> m_lstService = new List<ZoneData>();
    public int flag = 0;
    /// <summary>
    /// The zone the player picked (LoginMgr.SetServiceData).
    /// </summary>
    public uint m_uCurZone = 0;

    public static ServiceListData GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new ServiceListData();
        }
        return m_instance;
    }

    public void AnalysisServiceXMLData(string strXml)
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(strXml);
        m_lstService.Clear();
        LoginMgr.serverNote = doc.DocumentElement.GetAttribute("note");
        foreach (XmlElement elem in doc.DocumentElement.GetElementsByTagName("Zone"))
        {
            ZoneData data = new ZoneData();
            data.id = int.Parse(elem.GetAttribute("id"));
            data.strZoneName = elem.GetAttribute("name");
            data.m_bShowGuestEntrance = elem.GetAttribute("guest") == "1";
            m_lstService.Add(data);
        }
        flag = 1;
    }

    /// <summary>
    /// null when the list has no zone of that id.
    /// </summary>
    public ZoneData GetZoneData(int zoneId)
    {
        return m_lstService.Find(z => z.id == zoneId);
    }
}
