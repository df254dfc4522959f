// Stand-in for JsonFx.Json.JsonReader: reads JSON into objects (public fields and properties), handing the work on
// to System.Text.Json.
using System.Text.Json;
using System.Text.Json.Serialization;

namespace JsonFx.Json
{
	public class JsonReader
	{
		internal static readonly JsonSerializerOptions Options = new JsonSerializerOptions
		{
			IncludeFields = true,
			Converters = { new JsonStringEnumConverter() }
		};

		public static T Deserialize<T>(string value) => JsonSerializer.Deserialize<T>(value, Options);
	}
}
