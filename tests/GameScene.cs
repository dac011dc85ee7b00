using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

// The stand-in's objects, frame clock and the game's singletons are shared: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// What a scene would hold for the menu: navigation, top bar, character view, menu audio and the
/// two dialogs, with a new player. Disposing it puts the whole scene away.
/// </summary>
public class GameScene : IDisposable
{
    /// <summary>
    /// One thirtieth of a second per frame, so RunFrames(30, Frame) moves Time.time forward by
    /// about one second.
    /// </summary>
    public const float Frame = 1f / 30f;

    public readonly GameObject root;
    public readonly NavigationManager nav;
    public readonly TopNavigationLayer topBar;
    public readonly CharacterView characterView;
    public readonly MenuAudio menuAudio;
    public readonly UIDialog dialog;
    public readonly GameObject dialogYes;
    public readonly GameObject dialogNo;
    public readonly TrainingUpgradeDialog upgradeDialog;
    public readonly GameObject upgradeBuy;

    /// <summary>
    /// The singletons are cleared by field name, so each of these types needs a private static
    /// instance_, or GetField returns null and the constructor throws.
    /// </summary>
    public GameScene()
    {
        // A new player, as after a fresh install.
        foreach (Type type in new[] { typeof(PlayerSettings), typeof(PlayerInventory), typeof(GameMessages) })
            type.GetField("instance_", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

        root = Make("Scene");
        nav = root.AddComponent<NavigationManager>();
        topBar = Make("TopBar", root).AddComponent<TopNavigationLayer>();
        characterView = Make("CharacterView", root).AddComponent<CharacterView>();
        characterView.background = Make("Background", root);
        // Make left the background inactive; it is switched on here so it becomes active along
        // with the root.
        characterView.background.SetActive(true);
        characterView.camera = Make("CharacterCamera", characterView.gameObject).transform;
        menuAudio = Make("MenuAudio", root).AddComponent<MenuAudio>();

        dialog = Make("Dialog", root).AddComponent<UIDialog>();
        dialog.titleLabel = Child<UILabel>(dialog.gameObject, "Title");
        dialog.textLabel = Child<UILabel>(dialog.gameObject, "Text");
        dialogYes = Button(dialog.gameObject, dialog, "OnYes");
        dialogNo = Button(dialog.gameObject, dialog, "OnNo");
        dialog.noButton = dialogNo;

        upgradeDialog = Make("UpgradeDialog", root).AddComponent<TrainingUpgradeDialog>();
        upgradeDialog.textLabel = Child<UILabel>(upgradeDialog.gameObject, "Text");
        upgradeBuy = Button(upgradeDialog.gameObject, upgradeDialog, "OnBuy");
        upgradeDialog.buttonLabel = Child<UILabel>(upgradeBuy, "Label");
        upgradeDialog.dialog = Make("Panel", upgradeDialog.gameObject).transform;
        upgradeDialog.inAnimation = Child<UIAnimationElement>(upgradeDialog.gameObject, "In");
        upgradeDialog.buyAnimation = Child<UIAnimationElement>(upgradeDialog.gameObject, "Buy");
        for (int i = 0; i < 3; ++i)
            upgradeDialog.stars.Add(Child<UISprite>(upgradeDialog.gameObject, "Star"));

        nav.layers.AddRange(new[] { topBar.gameObject, characterView.gameObject, menuAudio.gameObject, dialog.gameObject, upgradeDialog.gameObject });
        // NavigationManager gets Awake and OnEnable now, but a child that Child switched on still
        // waits while its parent stays inactive, as the dialog labels do.
        root.SetActive(true);
    }

    /// <summary>
    /// A new object, inactive until its fields are set, as Unity wakes a scene's objects.
    /// </summary>
    public GameObject Make(string name, GameObject parent = null)
    {
        var gameObject = new GameObject(name);
        // A new GameObject starts active, so it is switched off before parenting and AddComponent,
        // and its components get no Awake until it is activated.
        gameObject.SetActive(false);
        // Only the root's own Make call runs while root is still null, so the root alone stays at
        // the top level; every later object goes under it unless a parent is given.
        if (parent != null || root != null)
            gameObject.transform.parent = (parent ?? root).transform;
        return gameObject;
    }

    public T Child<T>(GameObject parent, string name) where T : Component
    {
        var child = Make(name, parent);
        // The child is active in itself, so its component wakes once every ancestor is active.
        child.SetActive(true);
        return child.AddComponent<T>();
    }

    public GameObject Button(GameObject parent, MonoBehaviour target, string method)
    {
        var button = Child<UIButton>(parent, method);
        button.onClick.Add(new EventDelegate(target, method));
        return button.gameObject;
    }

    public static void Tap(GameObject gameObject)
    {
        gameObject.SendMessage("OnClick");
        Engine.RunFrames(1, Frame);
    }

    public static List<GameObject> Children(GameObject parent)
    {
        var children = new List<GameObject>();
        for (int i = 0; i < parent.transform.childCount; ++i)
            children.Add(parent.transform.GetChild(i).gameObject);
        return children;
    }

    /// <summary>
    /// A shop screen as the scene holds it: the table with the card prefab, and the main button.
    /// </summary>
    public class Shop<TShop> where TShop : MonoBehaviour
    {
        public TShop shop;
        public GameObject table;
        public UICenterOnChild center;
        public GameObject button;
        public UILabel buttonLabel;
        public List<GameObject> cards;
    }

    public Shop<PlayersShop> OpenPlayersShop()
    {
        var prefab = Make("PlayerCard");
        var display = Child<PlayerCardDisplay>(prefab, "Display");
        display.avatarSprite = Child<UISprite>(display.gameObject, "Avatar");
        display.background = Child<UISprite>(display.gameObject, "Background");
        var shopCard = prefab.AddComponent<PlayerShopCardDisplay>();
        shopCard.cardDisplay = display;
        shopCard.priceLabel = Child<UILabel>(prefab, "Price");
        prefab.AddComponent<UIButton>();
        // The root is already active, so this sends the card's Awake and OnEnable at once;
        // OpenShop then moves the card under the inactive screen, which sends OnDisable until the
        // screen is switched on.
        prefab.SetActive(true);
        return OpenShop<PlayersShop>(prefab, (shop, s) =>
        {
            shop.table = s.table.GetComponent<UITable>();
            shop.tableItemPrefab = prefab;
            shop.buttonLabel = s.buttonLabel;
            shop.button = s.button.GetComponent<UISprite>();
        });
    }

    public Shop<CoachShop> OpenCoachShop()
    {
        var prefab = Make("CoachCard");
        var display = Child<CoachCardDisplay>(prefab, "Display");
        display.background = Child<UISprite>(display.gameObject, "Background");
        var row = Child<SkillImproveDisplay>(display.gameObject, "SkillRow");
        row.gameObject.AddComponent<UIWidget>();
        display.skillImprovePrefab = row.gameObject;
        var shopCard = prefab.AddComponent<CoachShopCardDisplay>();
        shopCard.cardDisplay = display;
        shopCard.priceLabel = Child<UILabel>(prefab, "Price");
        // Made by Make, the lock container stays inactive, unlike the lock background, which Child
        // switches on.
        shopCard.lockContainer = Make("Lock", prefab);
        shopCard.lockBck = Child<UIWidget>(prefab, "LockBackground");
        prefab.AddComponent<UIButton>();
        prefab.SetActive(true);
        return OpenShop<CoachShop>(prefab, (shop, s) =>
        {
            shop.table = s.table.GetComponent<UITable>();
            shop.tableItemPrefab = prefab;
            shop.buttonLabel = s.buttonLabel;
            shop.button = s.button.GetComponent<UISprite>();
        });
    }

    /// <summary>
    /// Cards are read only after one frame, so they include whatever was added under the table by
    /// then; the prefab sits under the screen, not the table, so it is never among them.
    /// </summary>
    Shop<TShop> OpenShop<TShop>(GameObject prefab, Action<TShop, Shop<TShop>> setFields) where TShop : MonoBehaviour
    {
        var s = new Shop<TShop>();
        var screen = Make(typeof(TShop).Name);
        prefab.transform.parent = screen.transform;
        s.table = Child<UITable>(screen, "Table").gameObject;
        s.center = s.table.AddComponent<UICenterOnChild>();
        s.shop = screen.AddComponent<TShop>();
        s.button = Button(screen, s.shop, "OnButton");
        s.button.AddComponent<UISprite>();
        s.buttonLabel = Child<UILabel>(s.button, "Label");
        setFields(s.shop, s);
        screen.SetActive(true);
        Engine.RunFrames(1, Frame);
        s.cards = Children(s.table);
        return s;
    }

    public void Dispose()
    {
        // The objects stay in the engine's list, but with their behaviours off they get no Start,
        // Update or coroutine steps in later tests.
        root.SetActive(false);
    }
}
