/*
 * Builds one guild store item record from one CSV row, reading each column by name and parsing
 * every value except the item name with int.Parse, so an empty or non-numeric cell throws and
 * stops construction.
 */
using EngineX;
using UnityEngine;

//帮会商店物品信息
public class GuildStoreInfo
{

	#region 导表变量
	public int iMId;
	public int iItemBaseId;
	public string strItemName;
	public int iNumPerGroup;
	public int iInsideShopPrice;
	public int iOutsideShopPrice;
	public int iGuildLevel;
	#endregion

	#region 构造函数

	/// <summary>
	/// col is passed to the reader as the row index.
	/// </summary>
	public GuildStoreInfo (EngineX.Utility.ReadCsvTools data, int col)
	{
		iMId = int.Parse (data.GetDataByRowAndName (col, "ID"));
		iItemBaseId = int.Parse (data.GetDataByRowAndName (col, "ItemID"));
		strItemName = data.GetDataByRowAndName (col, "ItemName");
		iNumPerGroup = int.Parse (data.GetDataByRowAndName (col, "NumPerGroup"));
		iInsideShopPrice = int.Parse (data.GetDataByRowAndName (col, "Price1"));
		iOutsideShopPrice = int.Parse (data.GetDataByRowAndName (col, "Price2"));
		iGuildLevel = int.Parse (data.GetDataByRowAndName (col, "GuildLevel"));
	}

	#endregion
}
