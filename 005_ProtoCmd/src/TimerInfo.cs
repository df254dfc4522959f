/*
 * Reads one timer row into a struct. Ids and type codes are stored as integers; name, description,
 * icon and the three action parameters are kept as raw strings.
 */
using UnityEngine;
using EngineX.Utility;

public struct TimerInfo
{
	public uint		timerId;
	public string	name;
	public string	description;
	public int		timerType;
	public int		ownerType;
	public int		targetType;
	public bool		needPay;
	public int		price;
	public int		lifeTime;
	public int		actionType;
	public string	actionParam1;
	public string	actionParam2;
	public string	actionParam3;
	public string	icon;

	/// <summary>
	/// As a struct constructor, it assigns every field, so none is left unset.
	/// </summary>
	public TimerInfo(ReadCsvTools data, int nRow) {
		timerId			= uint.Parse(data.GetDataByRowAndName(nRow, "ID"));
		name			= data.GetDataByRowAndName(nRow, "Name");
		description		= data.GetDataByRowAndName(nRow, "Desc");
		timerType		= int.Parse(data.GetDataByRowAndName(nRow, "Type"));
		ownerType		= int.Parse(data.GetDataByRowAndName(nRow, "Owner"));
		targetType		= int.Parse(data.GetDataByRowAndName(nRow, "Target"));
		// needPay is worked out from the "Price" cell, so any price above 0 sets it.
		needPay			= (int.Parse(data.GetDataByRowAndName(nRow, "Price")) > 0);
		// price reads the same Price cell again, so a price of 0 gives needPay false and price 0,
		// while 30 gives true and 30.
		price			= int.Parse(data.GetDataByRowAndName(nRow, "Price"));
		// lifeTime comes from the Time column.
		lifeTime		= int.Parse(data.GetDataByRowAndName(nRow, "Time"));
		actionType		= int.Parse(data.GetDataByRowAndName(nRow, "Action"));
		actionParam1	= data.GetDataByRowAndName(nRow, "param1");
		actionParam2	= data.GetDataByRowAndName(nRow, "param2");
		actionParam3	= data.GetDataByRowAndName(nRow, "param3");
		icon			= data.GetDataByRowAndName(nRow, "Icon");
	}
}
