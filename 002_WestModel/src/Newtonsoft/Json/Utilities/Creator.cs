/*
 * Parameterless delegate that produces a value of type T.
 */
namespace Newtonsoft.Json.Utilities
{
	internal delegate T Creator<T>();
}
