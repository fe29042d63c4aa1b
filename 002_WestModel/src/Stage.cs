/*
 * Model object for the stage layout, which starts at Town. StoreRecruitLayout pushes the current
 * layout and switches to Recruit, and RestoreLayout pops back, so two stores need two restores to
 * return to Town.
 */
using System.Collections.Generic;

public class Stage : BaseModel.ModelObject
{
	public const string LAYOUT_CHANGED = "layoutChanged";
	public const string DEFAULT_LAYOUT = "Town";
	public const string RECRUIT_LAYOUT = "Recruit";

	private readonly Stack<string> storedLayouts = new Stack<string>();

	public Stage()
	{
		Layout = DEFAULT_LAYOUT;
	}

	public string Layout { get; private set; }

	public void StoreRecruitLayout()
	{
		storedLayouts.Push(Layout);
		Layout = RECRUIT_LAYOUT;
		NotifyChange(LAYOUT_CHANGED, Layout);
	}

	public void RestoreLayout(string name)
	{
		// With nothing stored, the layout stays as it is and no notice is sent.
		if (storedLayouts.Count == 0)
			return;

		Layout = storedLayouts.Pop();
		NotifyChange(LAYOUT_CHANGED, name);
	}
}
