namespace Newtonsoft.Json.Serialization
{
	/// <summary>
	/// Instantiates an object.
	/// </summary>
	/// <param name="args">Constructor argument values.</param>
	/// <returns>The new object.</returns>
	public delegate object ObjectConstructor<T>(params object[] args);
}
