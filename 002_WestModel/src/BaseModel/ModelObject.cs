/*
 * Base class for model objects. It holds a lazily created ModelData store, change subscribers,
 * controller objects and a parent link, and it finds child objects by reflection over public
 * members. Resolve walks slash-separated paths from this object, or from the top of the tree when
 * the path starts with "//". It returns one object, or a ModelSelection when any part is "*".
 * Parents are mostly set lazily: Find and Child adopt each parentless child they reach, and Top
 * follows those links upward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace BaseModel
{
	public abstract class ModelObject
	{
		private ModelObject parent;
		private ModelData data;
		/// <summary>
		/// NoNotifyNeeded sets this to cut the current or next NotifyChange short, and NotifyChange
		/// clears it when it finishes.
		/// </summary>
		private bool noNotify;
		private List<ModelChangeHandler> handlers = new List<ModelChangeHandler>();
		private List<object> controllers = new List<object>();
		/// <summary>
		/// ModelList views over List-typed members, keyed by member name, so a path returns the
		/// same view for as long as the member holds the same list.
		/// </summary>
		private Dictionary<string, ModelObject> listViews = new Dictionary<string, ModelObject>();

		[JsonIgnore]
		public ModelObject Parent
		{
			get { return parent ?? FindParent(); }
			set { parent = value; }
		}

		[JsonIgnore]
		public ModelPathIndexer Root
		{
			get { return new ModelPathIndexer(Top()); }
		}

		[JsonIgnore]
		public ModelData Data
		{
			get { return data ?? (data = new ModelData()); }
		}

		public virtual void Initialize()
		{
		}

		public virtual void Start()
		{
		}

		public virtual void Tick(long deltaTime)
		{
		}

		public void Subscribe(ModelChangeHandler handler)
		{
			if (!handlers.Contains(handler)) {
				handlers.Add(handler);
			}
		}

		public void Unsubscribe(ModelChangeHandler handler)
		{
			handlers.Remove(handler);
		}

		public void NotifyChange(string changed, object args)
		{
			// Calls a copy of the handler list, so handlers may subscribe or unsubscribe
			// meanwhile; a handler that calls NoNotifyNeeded stops the handlers after it.
			foreach (ModelChangeHandler handler in handlers.ToArray()) {
				if (noNotify) {
					break;
				}
				handler(this, changed, args);
			}
			noNotify = false;
		}

		public virtual void NoNotifyNeeded()
		{
			noNotify = true;
		}

		public T GetData<T>(string key)
		{
			object value;
			// A missing key is filled only for value types or for types with a public
			// parameterless constructor. For example, GetData<int>("x") stores and returns 0. Any
			// other type gets null and nothing is stored.
			if (!Data.TryGetValue(key, out value) && (typeof(T).IsValueType || typeof(T).GetConstructor(Type.EmptyTypes) != null)) {
				Data[key] = value = Activator.CreateInstance<T>();
			}
			return (T)value;
		}

		public void AddController(ModelCommand command)
		{
			controllers.Add(command);
		}

		public T GetController<T>()
		{
			foreach (object controller in controllers) {
				if (controller is T) {
					return (T)controller;
				}
			}
			T created = Activator.CreateInstance<T>();
			controllers.Add(created);
			return created;
		}

		public T GetModelFromPath<T>(string path)
		{
			object model = Resolve(path);
			// Any result that is not a T gives default(T); this includes a ModelSelection when T
			// is some other type.
			return model is T ? (T)model : default(T);
		}

		protected virtual ModelObject FindParent()
		{
			return null;
		}

		protected virtual IEnumerable<ModelObject> Children()
		{
			// Only public instance members that are declared below ModelObject, have no JsonIgnore
			// and have a ModelObject type count as children.
			foreach (MemberInfo member in GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance)) {
				if (member.DeclaringType != typeof(ModelObject) && !member.IsDefined(typeof(JsonIgnoreAttribute), true)) {
					ModelObject child = MemberValue(member, true) as ModelObject;
					if (child != null) {
						yield return child;
					}
				}
			}
		}

		internal ModelObject Resolve(string path)
		{
			bool search = path.StartsWith("//"), multiple = false;
			List<ModelObject> current = new List<ModelObject> { search ? Top() : this };
			foreach (string part in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)) {
				List<ModelObject> next = new List<ModelObject>();
				foreach (ModelObject model in current) {
					if (part == "*") {
						next.AddRange(model.Children());
					} else {
						next.Add(part == ".." ? model.Parent : search ? model.Find(part) : model.Child(part));
					}
				}
				multiple |= part == "*";
				search = false;
				current = next.Where(model => model != null).Distinct().ToList();
			}
			// Without "*", the first non-null match is returned, or null if none is left.
			return multiple ? new ModelSelection(current) : current.FirstOrDefault();
		}

		internal ModelObject Find(string name)
		{
			Queue<ModelObject> queue = new Queue<ModelObject>();
			// Breadth-first search; the seen set stops shared or cyclic references from being
			// queued twice.
			HashSet<ModelObject> seen = new HashSet<ModelObject> { this };
			queue.Enqueue(this);
			while (queue.Count > 0) {
				ModelObject model = queue.Dequeue();
				ModelObject found = name == null ? null : model.Child(name);
				if (found != null) {
					return found;
				}
				foreach (ModelObject child in model.Children()) {
					if (seen.Add(child)) {
						model.Adopt(child);
						queue.Enqueue(child);
					}
				}
			}
			return null;
		}

		private ModelObject Child(string name)
		{
			MemberInfo member = GetType().GetMember(name, BindingFlags.Public | BindingFlags.Instance).FirstOrDefault();
			object value = member == null || member.DeclaringType == typeof(ModelObject) ? null : MemberValue(member, false);
			// A plain List<> member is exposed as a ModelList view, which is rebuilt when the
			// member now holds a different list instance.
			if (value != null && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>)) {
				ModelObject view;
				if (!listViews.TryGetValue(name, out view) || view.GetType().GetProperty("List").GetValue(view) != value) {
					Type listType = typeof(ModelList<>).MakeGenericType(value.GetType().GetGenericArguments());
					listViews[name] = view = (ModelObject)Activator.CreateInstance(listType, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { value }, null);
					view.parent = this;
				}
				return view;
			}
			Adopt(value as ModelObject);
			return value as ModelObject;
		}

		private ModelObject Top()
		{
			ModelObject root = this;
			while (root.Parent != null) {
				root = root.Parent;
			}
			return root;
		}

		private void Adopt(ModelObject child)
		{
			// An existing parent is never replaced, and the ancestor walk below keeps a node from
			// becoming its own ancestor.
			if (child == null || child.parent != null) {
				return;
			}
			for (ModelObject model = this; model != null; model = model.Parent) {
				if (model == child) {
					return;
				}
			}
			child.parent = this;
		}

		private object MemberValue(MemberInfo member, bool modelsOnly)
		{
			PropertyInfo property = member as PropertyInfo;
			FieldInfo field = member as FieldInfo;
			Type type = property != null ? property.PropertyType : field != null ? field.FieldType : null;
			if (type == null || (modelsOnly && !typeof(ModelObject).IsAssignableFrom(type))) {
				return null;
			}
			// Write-only properties, indexed properties and properties without a public getter
			// give null instead of being read.
			if (property != null && (!property.CanRead || property.GetIndexParameters().Length > 0 || property.GetGetMethod() == null)) {
				return null;
			}
			return property != null ? property.GetValue(this) : field.GetValue(this);
		}
	}
}
