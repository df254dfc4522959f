using EngineX.Utility;

/// <summary>
/// One row of the weapon effect table "WeaponEffects", keyed by the weapon's item ID (column 0).
/// </summary>
public class WeaponEffectsCSV : ICsvTemplate
{
	public int iWeaponID;

	public WeaponEffectsCSV()
	{
	}

	public void Init(ReadCsvTools data, int nRow)
	{
		iWeaponID = int.Parse(data.GetDataByRowAndName(nRow, "WeaponID"));
	}

	public ICsvTemplate Clone() { return new WeaponEffectsCSV(); }
}
