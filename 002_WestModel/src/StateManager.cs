using BaseModel;
using UnityEngine;
using WestModel;

public class StateManager
{
    // A new player's purse in the dev start.
    public const int StartingCoins = 2500;
    public const int StartingGoods = 1500;
    public const int StartingDiamonds = 50;

    private static StateManager _instance;

    public static StateManager instance
    {
        get { return _instance ?? (_instance = new StateManager()); }
    }

    // The registry of the game's model objects, by key.
    public DrillModelManager Model { get; private set; }

    public IModelCommandTransport CommandTransport { get; private set; }

    public IModelCommandTransport ReplayTransport { get; private set; }

    public bool ScrollEnabled { get; set; }

    public LoadAssetsMissionLevel LoadedLevel { get; private set; }

    public void Bootstrap(IModelCommandTransport commandTransport, IModelCommandTransport replayTransport)
    {
        CommandTransport = commandTransport;
        ReplayTransport = replayTransport;

        DrillModelManager manager = new DrillModelManager();
        PlayerModel player = new PlayerModel();
        player.Coins = new CurrencyModel(CurrencyType.Coins) { Value = StartingCoins };
        player.Goods = new CurrencyModel(CurrencyType.Goods) { Value = StartingGoods };
        player.Diamonds = new CurrencyModel(CurrencyType.Diamonds) { Value = StartingDiamonds };
        TownModel town = new TownModel();
        player.Town = town;
        RecruitModel recruit = new RecruitModel { CurrentDeckType = DeckName.CommonDeck };
        recruit.SetPlayer(player);
        manager.SetPlayer(player);

        manager.AddModelObject(DrillModelManager.PlayerDictionaryKey, player);
        manager.AddModelObject("drill", new DrillModel { Recruit = recruit });
        manager.AddModelObject("recruit", recruit);
        manager.AddModelObject("town", town);
        manager.AddModelObject("stage", new Stage());
        manager.AddModelObject("dailyMission", new DailyMission());
        Model = manager;
    }

    // Loads the level's art (a blank placeholder here) and opens the given screen once loaded: the screen wakes now,
    // its Start runs before the next Update (after Bootstrap, so it finds the model), and it opens on the next frame.
    public void LoadArtModule(LoadAssetsMissionLevel level, GUIController openOnClick)
    {
        LoadedLevel = level;
        if (openOnClick == null)
            return;
        Debug.Log("Art module loaded: " + LoadedLevel);
        openOnClick.Open();
    }
}
