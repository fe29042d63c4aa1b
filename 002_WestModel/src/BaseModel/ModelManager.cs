/*
 * Keeps named top-level ModelObjects and ticks them. AddModelObject stores a model and walks its
 * tree once to set parent links, and TickModel ticks only the models that have no parent.
 */
using System.Collections.Generic;

namespace BaseModel
{
	public abstract class ModelManager
	{
		private Dictionary<string, ModelObject> models = new Dictionary<string, ModelObject>();

		public ModelObject GetModelObject(string key)
		{
			ModelObject model;
			models.TryGetValue(key, out model);
			return model;
		}

		public void AddModelObject(string key, ModelObject model)
		{
			models[key] = model;
			// A null name matches nothing, so Find only traverses the tree and adopts the children
			// it reaches.
			model.Find(null);
		}

		public virtual void TickModel(long deltaTime)
		{
			// The HashSet ticks a model stored under two keys only once, and the copy keeps the
			// loop valid if a Tick adds models.
			foreach (ModelObject model in new HashSet<ModelObject>(models.Values)) {
				if (model.Parent == null) {
					model.Tick(deltaTime);
				}
			}
		}
	}
}
