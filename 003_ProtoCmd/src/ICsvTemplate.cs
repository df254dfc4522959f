using EngineX.Utility;

/// <summary>
/// A row type of the generic table loader (CsvTemplateManager): a registered prototype is cloned
/// for each row and the clone fills itself from that row.
/// </summary>
public interface ICsvTemplate
{
	void Init(ReadCsvTools data, int nRow);

	ICsvTemplate Clone();
}
