/// <summary>
/// Callback after a troop card's deploy animation, given card and grid position.
/// </summary>
public delegate void OnDeployAnimComplete(TroopCard troopCard, WestModel.GridPosition gridPosition);
