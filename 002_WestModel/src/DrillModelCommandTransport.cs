/*
 * Model command transport type holding a SignalRClient field for subclasses.
 */
using UnityEngine;
using BaseModel;

public class DrillModelCommandTransport : BaseModel.IModelCommandTransport
{
    protected SignalRClient signalr;

}
