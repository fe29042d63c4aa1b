/*
 * Abstract WestModel base over ModelObject, and its protected constructor limits creation to
 * subclasses.
 */
using BaseModel;

namespace WestModel
{
	public abstract class DrillModelObject : ModelObject
	{
		protected DrillModelObject()
		{
		}
	}
}
