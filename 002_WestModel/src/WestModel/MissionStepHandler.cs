namespace WestModel
{
    /// <summary>
    /// Callback to manage after the delta of the "CheckCompletion" method of a step over a mission has passed
    /// </summary>
    /// <param name="deltaTime">Absolute time in milliseconds since previous completion check</param>
    /// <returns>True if mission is completed</returns>
	public delegate bool MissionStepHandler(long deltaTime);
}
