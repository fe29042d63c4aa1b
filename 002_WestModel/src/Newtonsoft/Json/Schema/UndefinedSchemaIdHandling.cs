using System;
using System.Linq;

namespace Newtonsoft.Json.Schema
{
	/// <summary>
	/// Represents schema Id's behaviour.
	/// </summary>
	public enum UndefinedSchemaIdHandling
	{
		/// <summary>
		/// <see cref="IsValid(string,JsonSchemaModel)"/> and extracting type name from schema Id won't be performed over a schema without the Id specified.
		/// </summary>
		None = 0,
		/// <summary>
		/// The type name will be extracted from the schema Id. Type name and assembly name should be specified in the schema ID to use this behaviour.
		/// </summary>
		UseTypeName,
		/// <summary>
		/// The type assembly qualified name will be extracted from the schema Id. Type and assembly name should be specified in the schema ID to use this behaviour.
		/// </summary>
		UseAssemblyQualifiedName
	}
}
