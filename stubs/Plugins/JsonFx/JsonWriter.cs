// Stand-in for JsonFx.Json.JsonWriter: writes objects (public fields and properties) as JSON, handing the work on
// to System.Text.Json.
using System.Text.Json;

namespace JsonFx.Json
{
	public class JsonWriter
	{
		public static string Serialize(object value) => JsonSerializer.Serialize(value, value?.GetType() ?? typeof(object), JsonReader.Options);
	}
}
