/*
 * Tracks a spawned card GameObject and its deck. OnDestroy destroys that object and clears the
 * reference, so later calls do nothing.
 */
using UnityEngine;
using WestModel;

public class CardBox
{
	public GameObject instance;
	public DeckName deckName;
	public GameObject cardHolder;
	public bool removed;

	public CardBox(GameObject instance, DeckName deckName)
	{
		this.instance = instance;
		this.deckName = deckName;
	}

	public void OnDestroy()
	{
		if (instance != null)
			GameObject.Destroy(instance);
		instance = null;
	}
}
