using BaseModel;
using UnityEngine;
using WestModel;

public class StateManager
{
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
        TownModel town = player.Town ?? new TownModel();
        player.Town = town;
        RecruitModel recruit = new RecruitModel();
        recruit.SetPlayer(player);
        manager.SetPlayer(player);

        manager.AddModelObject(DrillModelManager.PlayerDictionaryKey, player);
        manager.AddModelObject("drill", new DrillModel());
        manager.AddModelObject("recruit", recruit);
        manager.AddModelObject("town", town);
        manager.AddModelObject("stage", new Stage());
        manager.AddModelObject("dailyMission", new DailyMission());
        Model = manager;
    }

    // Loads the level's art (a blank placeholder here: nothing to load) and opens the given screen.
    public void LoadArtModule(LoadAssetsMissionLevel level, GUIController openOnClick)
    {
        LoadedLevel = level;
        Debug.Log("Art module loaded: " + level);
        if (openOnClick != null)
            openOnClick.Open();
    }
}
