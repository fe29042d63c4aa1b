// The dev scene's transport: no server, the model's commands stay on this machine.
public class DemoModelCommandTransport : BaseModel.IModelCommandTransport
{
}
