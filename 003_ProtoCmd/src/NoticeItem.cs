/// <summary>
/// One notice of the notice window: its tab (tag), its text, and whether it is new.
/// </summary>
public class NoticeItem
{
    public string m_strTag = string.Empty;
    public string m_strContent = string.Empty;
    public bool m_bNew = false;
}
