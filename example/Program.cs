// Unity's part for the dev scene, with the engine stand-in: builds the scene (a GUI root holding the screens the game
// opens by name, saved hidden, and DevStartup opening the screen named on the command line), runs frames, and prints
// the open screen's labels and sprites. Exits non-zero if a script threw.
using System;
using System.Linq;
using UnityEngine;

public static class Program
{
    // The screens the game's code opens by name, with their scripts.
    static readonly (string Name, Type Script)[] Screens =
    {
        ("settingsMenu", typeof(SettingsMenu)),
        ("recruitChoose", typeof(RecruitChoose)),
        ("helpItems", typeof(PopupController)),
        ("languageOptions", typeof(PopupController)),
        (PaymentManager.SHOP_SCREEN, typeof(PopupController)),
    };

    static int Main(string[] args)
    {
        string openOnClick = args.Length > 0 ? args[0] : "settingsMenu";
        GUIMain gui = SceneBuilder.Create<GUIMain>("GUI");
        GUIController start = null;
        foreach (var (name, script) in Screens)
        {
            var screen = (GUIController)SceneBuilder.Create(script, name, gui.transform);
            screen.gameObject.SetActive(false);
            if (screen is RecruitChoose recruit)
                RecruitPrefab(recruit);
            if (name == openOnClick)
                start = screen;
        }
        if (start == null)
        {
            Console.Error.WriteLine("No screen named " + openOnClick + "; screens: " + string.Join(", ", Screens.Select(s => s.Name)));
            return 2;
        }
        new GameObject("DevStartup").AddComponent<DevStartup>().OpenOnClick = start;

        EngineLoop.RunFrames(60, 1f / 30f);

        foreach (GUIController screen in gui.GetComponentsInChildren<GUIController>(true).Where(s => s.IsOpen))
        {
            Console.WriteLine("Open screen: " + screen.name + " (" + screen.GetType().Name + ")");
            foreach (UILabel label in screen.GetComponentsInChildren<UILabel>(true))
                Console.WriteLine("  label  " + label.name + ": \"" + label.text + "\"" + Hidden(label));
            foreach (UISprite sprite in screen.GetComponentsInChildren<UISprite>(true))
                Console.WriteLine("  sprite " + sprite.name + ": " + (sprite.spriteName ?? "(none)") + Hidden(sprite));
        }
        foreach (Exception e in EngineLoop.Exceptions)
            Console.Error.WriteLine("Exception: " + e);
        return EngineLoop.Exceptions.Count == 0 ? 0 : 1;
    }

    // What the recruit screen's prefab holds beyond its fields (the recruit screen tests call it too).
    public static void RecruitPrefab(RecruitChoose screen)
    {
        Child(screen.ExplosionStill, "Still");
        screen.DeckIdleAnim = new AnimationClip { name = "DeckIdle" };
        screen.DeckReadyAnim = new AnimationClip { name = "DeckReady" };
        screen.DeckPrefab.AddComponent<Animation>().clip = screen.DeckIdleAnim;
        for (int i = 0; i < 8; i++)
            Child(Child(screen.DrawnCardAnchor.gameObject, "Slot" + i), "CardPositionPlaceholder");
        screen.DrawCardHolderPrefab.SetActive(false); // placeholders show once a drawn card stands in their slot
        Child(screen.OpenHolder, "ViewButton");
        screen.CenterOffSet.AddComponent<Anchor>();
        screen.CardContainer.AddComponent<Anchor>();
        screen.ExtraCardBooster.AddComponent<UISprite>();
        screen.ExtraDrawBooster.AddComponent<UISprite>();
        screen.BoosterBannerPrefab.AddComponent<BoosterBanner>();
        foreach (UILabel label in new[] { screen.SilverPriceGold, screen.SilverPriceGoods, screen.PremiumPrice })
            label.transform.SetParent(Child(screen.gameObject, label.name + "Holder").transform, false);
    }

    static GameObject Child(GameObject parent, string name)
    {
        var child = new GameObject(name);
        child.transform.SetParent(parent.transform, false);
        return child;
    }

    static string Hidden(Component c)
    {
        return c.gameObject.activeInHierarchy ? "" : " (hidden)";
    }
}
