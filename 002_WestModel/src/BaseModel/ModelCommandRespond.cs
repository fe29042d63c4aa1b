/*
 * Pairs a ModelCommand with the result object it produced; both are set only through the
 * constructor.
 */
namespace BaseModel
{
	public class ModelCommandRespond
	{
		public ModelCommandRespond()
		{
		}

		public ModelCommandRespond(ModelCommand command, object result)
		{
			Command = command;
			Result = result;
		}

		public ModelCommand Command { get; private set; }

		public object Result { get; private set; }
	}
}
