/*
 * Callback for model changes: the changed object, a change name and an argument.
 */
namespace BaseModel
{
	public delegate void ModelChangeHandler(ModelObject model, string changed, object args);
}
