/*
 * Reads one scene effect row by column name. BrithPos is kept as raw text, and RandomRange, CDTime
 * and Probability must parse as integers.
 */
using UnityEngine;
using EngineX.Utility;

// 场景特效数据
public class SceneEffectMgrCSV
{
	// 特效ID
	public int iID;
	// 特效路径
	public string strEffectPath;
	// 特效产生的位置
	public string strBrithPos;
	// 特效的随机范围
	public int iRandomRange;
	// 特效的CD时间
	public int iCDTime;
	// 特效的概率
	public int iProbability;
    //声音特效路径
    public string strSoundEffect;

	/// <summary>
	/// SoundEffect is read as plain text, like EffectPath, and nothing here checks that either path
	/// exists.
	/// </summary>
	public SceneEffectMgrCSV(ReadCsvTools data, int nRow)
	{
		iID = int.Parse(data.GetDataByRowAndName(nRow, "ID"));
		strEffectPath = data.GetDataByRowAndName(nRow, "EffectPath");
		strBrithPos = data.GetDataByRowAndName(nRow, "BrithPos");
		iRandomRange = int.Parse(data.GetDataByRowAndName(nRow, "RandomRange"));
		iCDTime = int.Parse(data.GetDataByRowAndName(nRow, "CDTime"));
		iProbability = int.Parse(data.GetDataByRowAndName(nRow, "Probability"));
        strSoundEffect = data.GetDataByRowAndName(nRow, "SoundEffect"); ;  
	}

}
