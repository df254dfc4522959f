using ProtoCmd;

/// <summary>
/// The daily works the witch hands out, as the server last sent them (UpdateDaily): the task
/// badge and the daily window read them. Null until the first list arrives.
/// </summary>
public class WitchMgr
{
    private static WitchMgr s_Instance;

    public UpdateDaily m_updateDaily;

    public static WitchMgr GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new WitchMgr();
        }
        return s_Instance;
    }

    public void SetUpdateDaily(UpdateDaily rev)
    {
        m_updateDaily = rev;
    }
}
