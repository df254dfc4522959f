/// <summary>
/// A device's quality level, cast from its number in column 1 of the "Config" table (DictMgr.DeviceTable);
/// no member is named in the files.
/// </summary>
public enum Quality
{
}
