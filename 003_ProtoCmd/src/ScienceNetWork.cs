/*
 * Lazily created singleton whose methods have empty bodies. Init keeps nothing, the send methods
 * send nothing, and the parse methods return true without reading their message.
 */
using ProtoCmd;
using CampDefine;
using Engine.Utility;

public class ScienceNetWork
{
    private static ScienceNetWork Instance;
    private IScienceResultCallback mResCallback;
	
    public ScienceNetWork()
    {
	}
	
	/// <summary>
	/// Creates the instance on the first call and returns that same instance afterwards.
	/// </summary>
	public static ScienceNetWork GetInstance()
    {
        if (Instance == null)
        {
			Instance = new ScienceNetWork();
        }
		return Instance;
    }
	
	public void Init( IScienceResultCallback resCallback )
    {
	}
	
	public void RequestTheologicalCollegeData( )
    {
	}
	
	private bool ParseTheologicalCollegeData( Message message )
    {
		return true;
	}

	private bool ParseTheologicalCollegeDataSciLvUpResult( Message message )
    {
		return true;
	}
	
	public void SendheologicalUpLvNeedMoney()
	{
	}
	
	private bool ParseTheologicalUpLvNeedMoney( Message message )
    {
		return true;
	}

	public void SendheologicalSciCancleCoolTimeClientCmd()
    {
	}
	
	private bool ParseTheologicalSciCancleCoolTimeClientCmd( Message message )
    {
		return true;
	}
}
