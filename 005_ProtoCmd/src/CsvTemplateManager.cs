/*
 * Static registry that turns CSV tables into template objects. Prototypes are registered by file
 * name. LoadCsv fetches the text from AssetMgr, and for each row it clones the prototype, calls
 * Init with that row and stores the result keyed by the integer in position 0. Registration must
 * come before loading, which InitAllCSVData ensures, and GetCsvDic then returns the per-file
 * dictionary.
 */
using System.Collections.Generic;
using EngineX.Utility;

public class CsvTemplateManager
{
	private CsvTemplateManager()
	{
	}

	private static Dictionary<string, ICsvTemplate> m_TemplateInsDic = new Dictionary<string, ICsvTemplate>();

	private static Dictionary<string, Dictionary<int, ICsvTemplate>> CsvData = new Dictionary<string, Dictionary<int, ICsvTemplate>>();

	public static void AddTemplate(string name, ICsvTemplate ins)
	{
		m_TemplateInsDic.Add(name, ins);
	}

	/// <summary>
	/// An unregistered name gives null, and LoadCsv still stores that null under the row id.
	/// </summary>
	private static ICsvTemplate Create(string name, ReadCsvTools data, int nRow)
	{
		if (!m_TemplateInsDic.ContainsKey(name))
		{ 
			return null;
		}
		ICsvTemplate temp = m_TemplateInsDic[name].Clone();
		temp.Init(data, nRow);
		return temp;
	}

	public static void LoadCsv(string file)
	{
		string csvBuffer = AssetMgr.Instance.GetCsvData(file);

		ReadCsvTools mReadCsvTool = new ReadCsvTools(csvBuffer, 2, 4, 1);
		ICsvTemplate temp = null;
		for (int i = 0; i < mReadCsvTool.GetRowsCount(); i++)
		{
			temp = Create(file, mReadCsvTool, i);
			if(!CsvData.ContainsKey(file))
				CsvData.Add(file,new Dictionary<int,ICsvTemplate>());
			// Uses Add, so a repeated id in position 0, or loading the same file twice, throws
			// ArgumentException.
			CsvData[file].Add(int.Parse(mReadCsvTool.GetDataByRowAndCol(i, 0)), temp);
		}
	}

	public static Dictionary<int, ICsvTemplate> GetCsvDic(string name)
	{
		// Returns null, not an empty dictionary, for a file that was never loaded.
		if(!CsvData.ContainsKey(name)) return null;
		return CsvData[name];
	}

	public static Dictionary<string, ICsvTemplate> GetTemplateInsDic()
	{
		if (!CsvTemplateDic.bInitTemplateIns)
			CsvTemplateDic.InitTemplateIns();
		return m_TemplateInsDic;
	}

	public static void InitAllCSVData()
	{
		if(!CsvTemplateDic.bInitTemplateIns)
			CsvTemplateDic.InitTemplateIns();
		if(!CsvTemplateDic.bLoadAllCsv)
			CsvTemplateDic.LoadAllCsvData();
	}

	public static bool IsNullCSVString(string param)
	{
		if (string.IsNullOrEmpty(param)) return true;
		if (param == "0") return true;
		return false;
		
	}
}


public class MailCSV : ICsvTemplate
{
	/*
	CSV:Mail.csv
	描述：邮件
	C#:CsvTemplateManager.GetCsvDic("Mail")
	*/
	public int iID;
    public string strSender;
    public string strTitle;
    public string strContent;
    public string strRemark;
	public MailCSV()
	{
	}
	public void Init(ReadCsvTools data, int nRow)
	{
		iID = int.Parse(data.GetDataByRowAndName(nRow, "ID"));
		strSender = data.GetDataByRowAndName(nRow, "Sender");
		strTitle = data.GetDataByRowAndName(nRow, "Title");
		strContent = data.GetDataByRowAndName(nRow, "Content");
		strRemark = data.GetDataByRowAndName(nRow, "Remark");
	 }
	/// <summary>
	/// Returns a fresh empty instance, which Create then fills through Init.
	/// </summary>
	public ICsvTemplate Clone() { return new MailCSV(); }
}
