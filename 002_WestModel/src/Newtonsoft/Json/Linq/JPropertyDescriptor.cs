/*
 * Describes a JSON property to System.ComponentModel, so code using the PropertyDescriptor API,
 * such as data binding, can reset or set its value on a component.
 */
using System.ComponentModel;

namespace Newtonsoft.Json.Linq
{
	public class JPropertyDescriptor : PropertyDescriptor
	{
		public JPropertyDescriptor(string name) : base(name, null) { }
		public override System.Type ComponentType { get { return typeof(JObject); } }
		public override System.Type PropertyType { get { return typeof(object); } }
		public override bool IsReadOnly { get { return false; } }
		public override bool CanResetValue(object component) { return false; }
		public override object GetValue(object component) { return ((JObject)component)[Name]; }
		public override bool ShouldSerializeValue(object component) { return false; }

		/// <summary>
		/// When overridden in a derived class, resets the value for this property of the component to the default value.
		/// </summary>
		/// <param name="component">The component with the property value that is to be reset to the default value.</param>
		public override void ResetValue(object component) { }

		/// <summary>
		/// When overridden in a derived class, sets the value of the component to a different value.
		/// </summary>
		/// <param name="component">The component with the property value that is to be set.</param>
		/// <param name="value">The new value.</param>
		public override void SetValue(object component, object value) { }
	}
}
