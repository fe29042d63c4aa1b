/*
 * Wraps one recruit card's scene objects: a container holding ParentHolder, which holds the card
 * with its Front and Back children. The constructor finds each part or creates it, fills the
 * front's sprite and label, and starts face up in FanLast. State and FrontShown track the card;
 * TurnCard sets its rotation, the show and hide methods swap front and back, and SetPositions
 * places the holder by state.
 */
using UnityEngine;

public class RecruitCard
{
	public int cardIndex;
	public RecruitProductType productType;
	public int amount;
	public string cardId;

	public GameObject gameObject;
	public Transform transform;
	public GameObject cardContainer;
	public GameObject ParentHolder;
	public Vector3 LosePosition;
	public Vector3 HoldingOffset = new Vector3(0, 40, -50);

	private GameObject front;
	private GameObject back;

	public CardState State { get; private set; }
	public bool FrontShown { get; private set; }

	public RecruitCard(GameObject instance, int index)
		: this(instance, index, RecruitProductType.Card, 0, null)
	{
	}

	public RecruitCard(GameObject instance, int index, RecruitProductType productType, int amount, string cardId)
	{
		cardIndex = index;
		this.productType = productType;
		this.amount = amount;
		this.cardId = cardId;

		cardContainer = instance;
		// Parts are resolved from outer to inner, since each is looked up under the one before.
		ParentHolder = Part(instance, "ParentHolder");
		gameObject = Part(ParentHolder, "Card");
		transform = gameObject.transform;
		front = Part(gameObject, "Front");
		back = Part(gameObject, "Back");

		State = CardState.FanLast;
		SetSprite();
		ShowCardFront();
	}

	/// <summary>
	/// Transform.Find looks only at direct children under this plain name; a missing part is made
	/// empty under the parent, keeping local placement and the parent's layer.
	/// </summary>
	private static GameObject Part(GameObject parent, string name)
	{
		Transform found = parent.transform.Find(name);
		if (found != null)
			return found.gameObject;

		GameObject part = new GameObject(name);
		part.transform.SetParent(parent.transform, false);
		part.layer = parent.layer;
		return part;
	}

	public void SetSprite()
	{
		UISprite sprite = front.GetComponent<UISprite>() ?? front.AddComponent<UISprite>();
		// Card products use their card id; the others use the lowercased type name, so Diamonds
		// gives "diamonds".
		sprite.spriteName = productType == RecruitProductType.Card ? cardId : productType.ToString().ToLower();

		UILabel label = front.GetComponent<UILabel>() ?? front.AddComponent<UILabel>();
		// Amount 3 shows "x3"; an amount of 0 or 1 leaves the label empty.
		label.text = amount > 1 ? "x" + amount : "";
	}

	public void SetState(CardState state)
	{
		State = state;
	}

	public void TurnCard(CardState state)
	{
		SetState(state);
		// FanFirst turns the card 180 degrees about y; every other state faces it at 0.
		transform.localEulerAngles = new Vector3(0, state == CardState.FanFirst ? 180 : 0, 0);
	}

	public void HideCardFront()
	{
		FrontShown = false;
		front.SetActive(false);
		back.SetActive(true);
	}

	public void ShowCardFront()
	{
		FrontShown = true;
		front.SetActive(true);
		back.SetActive(false);
	}

	public void FlipCard()
	{
		// A face-up card turns to FanFirst and shows its back; a face-down one returns to FanLast
		// with its front showing.
		TurnCard(FrontShown ? CardState.FanFirst : CardState.FanLast);

		if (FrontShown)
			HideCardFront();
		else
			ShowCardFront();
	}

	public void SetPositions()
	{
		ParentHolder.transform.localPosition = State == CardState.HoldingCenter ? HoldingOffset : new Vector3(0, 0, 0);
	}

	public void ResetPositions()
	{
		// Resets the holder's and container's placement but leaves the card's own rotation as it
		// is.
		State = CardState.FanLast;
		ParentHolder.transform.localPosition = new Vector3(0, 0, 0);
		ParentHolder.transform.localEulerAngles = new Vector3(0, 0, 0);
		cardContainer.transform.localPosition = new Vector3(0, 0, 0);
	}

	public void OnDestroy()
	{
		GameObject.Destroy(cardContainer);
	}

	public void Delete()
	{
		OnDestroy();
		gameObject = null;
		transform = null;
	}
}
