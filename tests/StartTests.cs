using BaseModel;
using UnityEngine;
using WestModel;
using Xunit;

// The dev scene starts the game; DevStartup boots the model and opens its OpenOnClick screen.
public class StartTests
{
    [Fact]
    public void DevSceneStartsAndOpensItsScreen()
    {
        EngineLoop.Reset();
        var gui = SceneBuilder.Create<GUIMain>("GUI");
        var menu = SceneBuilder.Create<SettingsMenu>("settingsMenu", gui.transform);
        menu.gameObject.SetActive(false);
        new GameObject("DevStartup").AddComponent<DevStartup>().OpenOnClick = menu;

        EngineLoop.RunFrames(3, 0.02f);

        Assert.Empty(EngineLoop.Exceptions);
        Assert.True(menu.IsOpen);
        Assert.Equal(new[] { "Sound", "Music", "Facebook", "Google Play" }, new[] { menu.SoundLabel.text, menu.MusicLabel.text, menu.FBLabel.text, menu.GCLabel.text });
        Assert.Equal("EN", menu.LanguageIcon.spriteName);

        // The model as the game joins it: a purse, the common deck dealt, draw-more prices read from the recruit.
        var model = StateManager.instance.Model;
        var recruit = (RecruitModel)model.GetModelObject("recruit");
        Assert.Equal(StateManager.StartingCoins, ((PlayerModel)model.GetModelObject(DrillModelManager.PlayerDictionaryKey)).Coins.Value);
        Assert.Equal(DataModel.Instance.CardSettings.CommonStartingDeck, recruit.Cards);
        recruit.GetData<IntData>("pondDrawCount").Number = 1;
        Assert.Equal(DrillModel.DRAW_MORE_PRICES[1], ((DrillModel)model.GetModelObject("drill")).GetCurrentPrice());
    }
}
