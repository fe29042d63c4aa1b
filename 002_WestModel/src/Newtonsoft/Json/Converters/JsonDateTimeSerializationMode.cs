/*
 * Selects how DateTime values are written: local, UTC, unspecified, or keeping their kind for
 * round-trips.
 */
namespace Newtonsoft.Json.Converters
{
	/// <summary>
	/// Specifies how dates are formatted when writing JSON text.
	/// </summary>
	public enum JsonDateTimeSerializationMode
	{
		Local = 0,
		Utc = 1,
		Unspecified = 2,
		RoundtripKind = 3,
	}
}
