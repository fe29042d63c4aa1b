/*
 * Describes a command on the model: its target ModelObject, a ModelData payload and a logic type
 * that subclasses choose through SetLogic.
 */
using System;

namespace BaseModel
{
	public class ModelCommand
	{
		protected string name;

		public ModelCommand()
		{
		}

		public ModelCommand(ModelObject model)
		{
			Model = model;
		}

		public ModelObject Model { get; protected set; }

		public ModelData Data { get; set; }

		public Type Logic { get; private set; }

		public string CommandName
		{
			// A subclass that leaves name null gets its runtime class name.
			get { return name ?? GetType().Name; }
		}

		protected void SetLogic<T>()
		{
			Logic = typeof(T);
		}
	}
}
