/*
 * Kinds of change a collection can report: add, remove, replace, move, or a full reset.
 */
namespace Newtonsoft.Json.ObservableSupport
{
	public enum NotifyCollectionChangedAction
	{
		Add,
		Remove,
		Replace,
		Move,
		Reset
	}
}
