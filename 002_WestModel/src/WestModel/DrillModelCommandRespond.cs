/*
 * Wraps a command and its DrillModelResult in a ModelCommandRespond. When the result is an error,
 * it logs a client error that gives the command name and the result text.
 */
using BaseModel;

namespace WestModel
{
public class DrillModelCommandRespond : BaseModel.ModelCommandRespond
{
	public DrillModelCommandRespond() : base()
	{
	}

    public DrillModelCommandRespond(BaseModel.ModelCommand command, DrillModelResult result)
        : base(command, result)
	{
        if (result.IsError())
        {
            WsDebug.DebugClientError("Error. " + command.CommandName + " returned an error:" + result.ToString());
        }
    }
}
}
