/*
 * Holds a DrillModel reference that is given once at construction.
 */
using WestModel;

public class BoosterModelAccess
{
	public BoosterModelAccess(DrillModel drill)
	{
		Drill = drill;
	}

	public DrillModel Drill { get; private set; }
}
