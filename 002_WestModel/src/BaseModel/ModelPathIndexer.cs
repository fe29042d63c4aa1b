/*
 * Lets a path string index into a model tree, resolved from the held object.
 */
namespace BaseModel
{
	public class ModelPathIndexer
	{
		private ModelObject model;

		public ModelPathIndexer(ModelObject model)
		{
			this.model = model;
		}

		public ModelObject this[string path]
		{
			get { return model.Resolve(path); }
		}
	}
}
