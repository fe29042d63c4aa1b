/*
 * Wraps a List<T> as a ModelObject so that changes to the list raise notifications. Add, Remove
 * and the indexer setter attach or detach ModelObject elements and call NotifyChange. A change
 * inside an element goes to the external changeHandler if one is set, and is otherwise raised
 * again under the element's index. ModelObject.Child builds these views over plain List members
 * through the internal constructor, which keeps the given list instead of copying it.
 */
using System.Collections;
using System.Collections.Generic;

namespace BaseModel
{
	public class ModelList<T> : ModelObject, IEnumerable<T>
	{
		public ModelChangeHandler changeHandler;

		private List<T> list;

		public ModelList() : this(new List<T>())
		{
		}

		internal ModelList(List<T> list)
		{
			this.list = list;
		}

		public List<T> List
		{
			get { return list; }
		}

		public int Count
		{
			get { return list.Count; }
		}

		public T this[int index]
		{
			get { return list[index]; }
			set {
				Detach(list[index]);
				list[index] = value;
				Attach(value);
				ElementChanged(index, value);
			}
		}

		public void Add(T item)
		{
			list.Add(item);
			Attach(item);
			NotifyChange("Add", item);
		}

		public bool Remove(T item)
		{
			if (!list.Remove(item)) {
				return false;
			}
			Detach(item);
			NotifyChange("Remove", item);
			return true;
		}

		public void ElementChanged(int index, object args)
		{
			NotifyChange(index.ToString(), args);
		}

		public IEnumerator<T> GetEnumerator()
		{
			return list.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		protected override ModelObject FindParent()
		{
			// Used only when no parent was set directly: the parent is taken to be the ModelObject
			// whose method the changeHandler is.
			return changeHandler == null ? null : changeHandler.Target as ModelObject;
		}

		protected override IEnumerable<ModelObject> Children()
		{
			// Walks a snapshot, so the list can change while callers enumerate the children.
			foreach (T item in list.ToArray()) {
				if (item is ModelObject) {
					yield return item as ModelObject;
				}
			}
		}

		private void Attach(T item)
		{
			ModelObject model = item as ModelObject;
			if (model != null) {
				model.Parent = this;
				model.Subscribe(HandleElementChange);
			}
		}

		private void Detach(T item)
		{
			ModelObject model = item as ModelObject;
			if (model != null) {
				model.Unsubscribe(HandleElementChange);
				if (model.Parent == this) {
					model.Parent = null;
				}
			}
		}

		private void HandleElementChange(ModelObject model, string changed, object args)
		{
			if (changeHandler != null) {
				changeHandler(model, changed, args);
			} else {
				// Raised under the index as a string, for example "2"; an element no longer in the
				// list gives "-1".
				ElementChanged(list.IndexOf((T)(object)model), args);
			}
		}
	}
}
