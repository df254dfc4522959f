/// <summary>
/// One zone (game server) of the server list: its id, the name shown, and whether its players may enter as guests.
/// </summary>
public class ZoneData
{
    public int id = 0;
    public string strZoneName = string.Empty;
    public bool m_bShowGuestEntrance = false;
}
