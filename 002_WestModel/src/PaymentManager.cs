/*
 * Checks and spends the player's coins, goods and diamonds, and opens the shop screen when a
 * request asks for more than the player holds. The player model is looked up once, when the
 * manager is built, so every method works on that same object.
 */
using System;
using WestModel;

public class PaymentManager
{
	public const string SHOP_SCREEN = "shop";

	/// <summary>
	/// Needs StateManager.Bootstrap to have run before construction, because Model stays null until
	/// then and this lookup would throw.
	/// </summary>
	private readonly PlayerModel player = (PlayerModel)StateManager.instance.Model.GetModelObject(DrillModelManager.PlayerDictionaryKey);

	public bool CheckPayment(int coins, int diamonds)
	{
		// Equal amounts pass: 100 coins held covers a price of 100 coins.
		return player.Coins.Value >= coins && player.Diamonds.Value >= diamonds;
	}

	public bool SpendResources(GameEconomyData data)
	{
		// All three currencies are checked before any is taken, so a shortfall in one leaves every
		// balance untouched.
		if (!CheckPayment(data.Coins, data.Diamonds) || player.Goods.Value < data.Goods)
			return false;

		player.Coins.Subtract(data.Coins);
		player.Goods.Subtract(data.Goods);
		player.Diamonds.Subtract(data.Diamonds);
		return true;
	}

	public void RequestDiamondFromPlayer(int amount, Action onDone)
	{
		// The missing amount is the price less what is held: needing 30 while holding 50 gives
		// -20, so no shop opens.
		Request(amount - player.Diamonds.Value, onDone);
	}

	public void RequestCoinsFromPlayer(int amount, Action onDone)
	{
		Request(amount - player.Coins.Value, onDone);
	}

	// Offers the shop for what is missing; what is bought there comes through the app store, which answers unpaid.
	private void Request(int missing, Action onDone)
	{
		if (missing > 0 && GUIMain.Instance != null)
			GUIMain.Instance.ShowGUI(SHOP_SCREEN, false);

		// The callback runs at once, whether or not the shop was shown.
		if (onDone != null)
			onDone();
	}
}
