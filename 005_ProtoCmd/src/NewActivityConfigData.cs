/// <summary>
/// Holds one activity row from a CSV table: the ActivityID column parsed as uint, plus the name,
/// prefab path and two title strings kept as read.
/// </summary>
public class NewActivityConfigData
{
	public uint m_uiActivityID;
	public string m_strActivityName;
	public string m_strPrefabPath;
	public string m_strTitle1;
	public string m_strTitle2;

	public NewActivityConfigData (EngineX.Utility.ReadCsvTools data, int nRow)
	{
		m_uiActivityID = uint.Parse (data.GetDataByRowAndName (nRow, "ActivityID"));
		m_strActivityName = data.GetDataByRowAndName (nRow, "ActivitiyName");
		m_strPrefabPath = data.GetDataByRowAndName (nRow, "PrefabPath");
		m_strTitle1 = data.GetDataByRowAndName (nRow, "Title1");
		m_strTitle2 = data.GetDataByRowAndName (nRow, "Title2");
	}
}
