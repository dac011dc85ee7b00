/*
 * Builds the menu's shared objects once, then runs the selected jobs, each of which assembles a
 * small scene in code and prints what it shows. Each object made through Make starts inactive,
 * gets its fields wired, and is only then activated, so its components wake with their references
 * set. Time moves only through Engine.RunFrames, called directly or through Tap, which sends
 * OnClick and then runs one frame. The static nav, dialog and upgrade dialog fields are set by
 * BuildMenu and read by later jobs, so BuildMenu must run before any job.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CinemaDirector;
using UnityEngine;

/// <summary>
/// The start. Unity would load a scene and run it; here this program does Unity's part and no more:
/// it creates the objects and fields a scene would hold, runs frames on the stand-in, taps as a
/// player would and prints what the labels, sprites and transforms show. Run with no argument for
/// every job, or with one job's name for that job alone.
/// </summary>
public static class Program
{
    /// <summary>
    /// Length of one frame, 1/30 s: 30 frames advance one second and 45 frames, as in the intro
    /// job, 1.5 s.
    /// </summary>
    const float Frame = 1f / 30f;

    /// <summary>
    /// Set once by BuildMenu; jobs fetch layers through nav and tap or print the shared dialogs
    /// through the fields below.
    /// </summary>
    static NavigationManager nav;
    static UIDialog dialog;
    static GameObject dialogYes;
    static TrainingUpgradeDialog upgradeDialog;
    static GameObject upgradeBuy;

    public static int Main(string[] args)
    {
        // Maps each command-line name to its job; with no argument the loop below runs all of them
        // in the order the dictionary yields.
        var jobs = new Dictionary<string, Action>
        {
            { "players-shop", PlayersShopJob },
            { "coach-shop", CoachShopJob },
            { "training", TrainingJob },
            { "game", GameJob },
            { "intro", IntroJob },
            { "cutscene", CutsceneJob },
            { "scroll", ScrollJob },
        };
        // Checked before anything is built, so an unknown name exits with code 1 and the list of
        // names, while a known name is sure to match exactly one key below.
        if (args.Length > 0 && !jobs.ContainsKey(args[0]))
        {
            Console.Error.WriteLine("Unknown job '" + args[0] + "'; the jobs are: " + string.Join(", ", jobs.Keys));
            return 1;
        }
        // Built before the loop because the jobs rely on the navigation layers and dialogs it
        // creates.
        BuildMenu();
        foreach (var job in jobs)
        {
            // With an argument, every job whose key differs is skipped.
            if (args.Length > 0 && args[0] != job.Key)
                continue;
            Console.WriteLine();
            Console.WriteLine("=== " + job.Key);
            job.Value();
        }
        return 0;
    }

    // ---- building the scene

    /// <summary>
    /// A new object, inactive until its fields are set, as a scene's objects are when Unity wakes them.
    /// </summary>
    static GameObject Make(string name, GameObject parent = null, Vector3 position = default(Vector3))
    {
        var gameObject = new GameObject(name);
        gameObject.SetActive(false);
        // With no parent the object sits at the scene root, so the position below is a world
        // position as well.
        if (parent != null)
            gameObject.transform.parent = parent.transform;
        // Set after parenting so the position is relative to the parent; the default is the
        // origin.
        gameObject.transform.localPosition = position;
        return gameObject;
    }

    static T Child<T>(GameObject parent, string name, Vector3 position = default(Vector3)) where T : Component
    {
        var child = Make(name, parent, position);
        // The child is active itself but stays out of play while any parent is still inactive; its
        // component is added after this.
        child.SetActive(true);
        return child.AddComponent<T>();
    }

    static GameObject Button(GameObject parent, string name, MonoBehaviour target, string method)
    {
        // The method is named as a string and is looked up on the target only when the click runs,
        // through EventDelegate.Execute.
        var button = Child<UIButton>(parent, name);
        button.onClick.Add(new EventDelegate(target, method));
        return button.gameObject;
    }

    static void Tap(GameObject gameObject)
    {
        // SendMessage reaches every component on the object, so the same call works for buttons,
        // shop cards and the training header; the frame afterwards lets whatever the click started
        // advance before the job prints.
        gameObject.SendMessage("OnClick");
        Engine.RunFrames(1, Frame);
    }

    static void Step(string what)
    {
        Console.WriteLine("-- " + what);
    }

    /// <summary>
    /// The menu's layers: navigation, top bar, character view, menu audio and the two dialogs.
    /// </summary>
    static void BuildMenu()
    {
        // The root stays inactive until every layer and dialog below it is wired, then wakes them
        // together at the end.
        var root = Make("UI Root");
        nav = root.AddComponent<NavigationManager>();

        var top = Make("TopBar", root);
        top.AddComponent<TopNavigationLayer>();

        var characterObject = Make("CharacterView", root);
        var character = characterObject.AddComponent<CharacterView>();
        // The background is parented to the root, not to the view, and activated at once; the game
        // job later prints whether it is shown.
        character.background = Make("Background", root);
        character.background.SetActive(true);
        // The transform the intro job prints as the camera's position and rotation.
        character.camera = Make("CharacterCamera", characterObject).transform;

        var audio = Make("MenuAudio", root);
        audio.AddComponent<MenuAudio>();
        audio.SetActive(true);

        var dialogObject = Make("Dialog", root);
        dialog = dialogObject.AddComponent<UIDialog>();
        dialog.titleLabel = Child<UILabel>(dialogObject, "Title");
        dialog.textLabel = Child<UILabel>(dialogObject, "Text");
        // The yes button's label is a child of the button, while the no button itself is kept as a
        // field so PrintDialog can tell whether it is shown.
        dialogYes = Button(dialogObject, "Yes", dialog, "OnYes");
        dialog.yesLabel = Child<UILabel>(dialogYes, "Label");
        dialog.noButton = Button(dialogObject, "No", dialog, "OnNo");
        dialog.noLabel = Child<UILabel>(dialog.noButton, "Label");

        var upgradeObject = Make("TrainingUpgradeDialog", root);
        upgradeDialog = upgradeObject.AddComponent<TrainingUpgradeDialog>();
        upgradeDialog.titleLabel = Child<UILabel>(upgradeObject, "Title");
        upgradeDialog.textLabel = Child<UILabel>(upgradeObject, "Text");
        upgradeBuy = Button(upgradeObject, "Buy", upgradeDialog, "OnBuy");
        upgradeDialog.buttonLabel = Child<UILabel>(upgradeBuy, "Label");
        upgradeDialog.dialog = Make("Panel", upgradeObject).transform;
        upgradeDialog.inAnimation = Child<UIAnimationElement>(upgradeObject, "InAnimation");
        upgradeDialog.buyAnimation = Child<UIAnimationElement>(upgradeObject, "BuyAnimation");
        // Three star sprites; the training job counts how many are active.
        for (int i = 0; i < 3; ++i)
            upgradeDialog.stars.Add(Child<UISprite>(upgradeObject, "Star" + i));

        // Registers the layers with the navigation manager, from which later jobs fetch the top
        // bar and menu audio by type.
        nav.layers.AddRange(new[] { top, characterObject, audio, dialogObject, upgradeObject });
        root.SetActive(true);
    }

    static void PrintDialog()
    {
        // activeSelf rather than activeInHierarchy: the dialog counts as open when its own flag is
        // set.
        if (!dialog.gameObject.activeSelf)
        {
            Console.WriteLine("   dialog: closed");
            return;
        }
        // The No part is printed only while its button is active, so a one-button dialog shows a
        // single bracket.
        Console.WriteLine("   dialog: " + dialog.titleLabel.text + " | " + dialog.textLabel.text + " | [" + dialog.yesLabel.text + "]"
            + (dialog.noButton.activeSelf ? " [" + dialog.noLabel.text + "]" : ""));
    }

    static void PrintWallet()
    {
        var wallet = PlayerSettings.instance.wallet;
        Console.WriteLine("   wallet: " + wallet.coins + " Coins, " + wallet.cash + " Cash");
    }

    // ---- the shops

    class Shop
    {
        public GameObject screen;
        public GameObject button;
        public UILabel buttonLabel;
        public UISprite buttonSprite;
        public UICenterOnChild center;
        /// <summary>
        /// Filled after the shop's first frame with whatever children its table then holds; jobs
        /// tap cards by index into this list.
        /// </summary>
        public List<GameObject> cards = new List<GameObject>();
    }

    /// <summary>
    /// Builds a shop screen around a card prefab: the setFields callback gives the shop component
    /// its table, prefab, label and sprite while the screen is still inactive.
    /// </summary>
    static Shop BuildShop<TShop>(string name, GameObject cardPrefab, Action<TShop, GameObject, UILabel, UISprite> setFields) where TShop : MonoBehaviour
    {
        var shop = new Shop();
        shop.screen = Make(name);
        var table = Child<UITable>(shop.screen, "Table");
        shop.center = table.gameObject.AddComponent<UICenterOnChild>();
        // The prefab goes under the screen, not the table, so the table's children read below are
        // only the copies placed there.
        cardPrefab.transform.parent = shop.screen.transform;
        var component = shop.screen.AddComponent<TShop>();
        shop.button = Button(shop.screen, "Button", component, "OnButton");
        shop.buttonSprite = shop.button.AddComponent<UISprite>();
        shop.buttonLabel = Child<UILabel>(shop.button, "Label");
        setFields(component, table.gameObject, shop.buttonLabel, shop.buttonSprite);
        // Activation wakes the shop with its fields set; the one frame that follows gives it the
        // chance to fill the table before the cards are collected.
        shop.screen.SetActive(true);
        Engine.RunFrames(1, Frame);
        // Cards are read once here, so copies added later are not in the list.
        shop.cards.AddRange(Children(table.gameObject));
        return shop;
    }

    static IEnumerable<GameObject> Children(GameObject parent)
    {
        // Children are read by index at each step, in transform order, so the sequence reflects
        // the hierarchy at the time it is enumerated.
        for (int i = 0; i < parent.transform.childCount; ++i)
            yield return parent.transform.GetChild(i).gameObject;
    }

    static void PrintShop(Shop shop, Func<GameObject, string> describe)
    {
        foreach (var card in shop.cards)
            Console.WriteLine("   card " + card.name + ": " + describe(card));
        // centeredObject is only set by UICenterOnChild.CenterOn, so this line expects the shop to
        // have centred a card already.
        Console.WriteLine("   centred: " + shop.center.centeredObject.name + ", button: " + shop.buttonLabel.text + " (" + shop.buttonSprite.spriteName + ")");
    }

    static void PlayersShopJob()
    {
        var prefab = Make("PlayerCard");
        var display = Child<PlayerCardDisplay>(prefab, "Display");
        display.nameLabel = Child<UILabel>(display.gameObject, "Name");
        display.flagSprite = Child<UISprite>(display.gameObject, "Flag");
        display.avatarSprite = Child<UISprite>(display.gameObject, "Avatar");
        display.background = Child<UISprite>(display.gameObject, "Background");
        // One display element per Skills value, with a label and a fill sprite named after the
        // value followed by Label and Fill.
        foreach (PlayerCard.Skills skill in Enum.GetValues(typeof(PlayerCard.Skills)))
        {
            display.skills.Add(new PlayerCardDisplay.SkillDisplayElement
            {
                skill = skill,
                skillLabel = Child<UILabel>(display.gameObject, skill + "Label"),
                skillFill = Child<UISprite>(display.gameObject, skill + "Fill")
            });
        }
        var shopCard = prefab.AddComponent<PlayerShopCardDisplay>();
        shopCard.cardDisplay = display;
        shopCard.priceLabel = Child<UILabel>(prefab, "Price");
        // A button with an empty onClick list, so a tap on a copy runs only the OnClick handlers
        // of its other components.
        prefab.AddComponent<UIButton>();
        prefab.SetActive(true);

        // Prints name, flag sprite and price, then each skill's label and fill to two decimals,
        // e.g. a fill of 0.7 prints 0.70.
        Func<GameObject, string> describe = card =>
        {
            var d = card.GetComponent<PlayerShopCardDisplay>();
            return d.cardDisplay.nameLabel.text + " [" + d.cardDisplay.flagSprite.spriteName + "] " + d.priceLabel.text
                + " | " + string.Join(" ", d.cardDisplay.skills.Select(s => s.skillLabel.text + " " + s.skillFill.fillAmount.ToString("0.00")));
        };

        Step("the shop opens on the team mate in use");
        var shop = BuildShop<PlayersShop>("PlayersShop", prefab, (s, table, label, sprite) =>
        {
            s.table = table.GetComponent<UITable>();
            s.tableItemPrefab = prefab;
            s.buttonLabel = label;
            s.button = sprite;
        });
        PrintWallet();
        PrintShop(shop, describe);

        Step("a tap on another card centres it");
        // Index 1 is the second copy found in the table after the shop's first frame.
        Tap(shop.cards[1]);
        PrintShop(shop, describe);

        Step("a second tap on it, Hire: the confirmation, then yes");
        Tap(shop.cards[1]);
        PrintDialog();
        Tap(dialogYes);
        PrintDialog();
        PrintWallet();
        PrintShop(shop, describe);

        Step("selecting an owned card: two taps on the first one");
        Tap(shop.cards[0]);
        Tap(shop.cards[0]);
        PrintShop(shop, describe);
        // Reads the singleton directly to confirm the shop's choice outside the UI.
        Console.WriteLine("   team mate in use: " + PlayerCards.instance.usedCard.lastName);

        Step("Hire on a card the player can't pay");
        Tap(shop.cards[2]);
        // Here Hire is tapped on the shop's own button rather than by a second tap on the card.
        Tap(shop.button);
        PrintDialog();
        Tap(dialogYes);
        PrintDialog();
        PrintWallet();
    }

    static void CoachShopJob()
    {
        var prefab = Make("CoachCard");
        var display = Child<CoachCardDisplay>(prefab, "Display");
        display.cardContainer = Child<UIWidget>(display.gameObject, "Container");
        display.noCardLabel = Child<UILabel>(display.gameObject, "NoCard");
        display.nameLabel = Child<UILabel>(display.gameObject, "Name");
        display.flagSprite = Child<UISprite>(display.gameObject, "Flag");
        display.avatarSprite = Child<UISprite>(display.gameObject, "Avatar");
        display.background = Child<UISprite>(display.gameObject, "Background");
        display.padding = 4f;
        // The skill-row template sits at y -40 with a widget height of 30; describe prints each
        // active row with its y, sorted from top to bottom.
        var row = Child<SkillImproveDisplay>(display.gameObject, "SkillRow", new Vector3(0f, -40f, 0f));
        row.gameObject.AddComponent<UIWidget>().height = 30;
        row.skillNameLabel = Child<UILabel>(row.gameObject, "Skill");
        row.skillImproveLabel = Child<UILabel>(row.gameObject, "Improve");
        display.skillImprovePrefab = row.gameObject;
        // Five star sprites; describe counts the active ones as the rating.
        for (int i = 0; i < 5; ++i)
            display.ratingStars.Add(Child<UISprite>(display.gameObject, "Star" + i));
        var shopCard = prefab.AddComponent<CoachShopCardDisplay>();
        shopCard.cardDisplay = display;
        shopCard.priceLabel = Child<UILabel>(prefab, "Price");
        // Made with Make, so the lock starts inactive; describe adds LOCKED only while it is
        // active.
        shopCard.lockContainer = Make("Lock", prefab);
        shopCard.lockBck = Child<UIWidget>(shopCard.lockContainer, "LockBackground");
        prefab.AddComponent<UIButton>();
        prefab.SetActive(true);

        Func<GameObject, string> describe = card =>
        {
            var d = card.GetComponent<CoachShopCardDisplay>();
            // Only active children of the display that carry a SkillImproveDisplay count, ordered
            // by descending local y.
            var rows = Children(d.cardDisplay.gameObject).Select(c => c.GetComponent<SkillImproveDisplay>())
                .Where(r => r != null && r.gameObject.activeSelf)
                .OrderByDescending(r => r.transform.localPosition.y)
                .Select(r => r.skillNameLabel.text + " " + r.skillImproveLabel.text + " at y " + r.transform.localPosition.y);
            return d.cardDisplay.nameLabel.text + " [" + d.cardDisplay.flagSprite.spriteName + "] "
                + d.cardDisplay.ratingStars.Count(s => s.gameObject.activeSelf) + " stars, " + d.priceLabel.text
                + (d.lockContainer.activeSelf ? ", LOCKED" : "") + " | " + string.Join(", ", rows);
        };

        Step("the shop opens on the coach in use, or the first one");
        // Captured from the setFields callback so the job can call Show on the shop component
        // itself later.
        CoachShop coachShop = null;
        var shop = BuildShop<CoachShop>("CoachShop", prefab, (s, table, label, sprite) =>
        {
            coachShop = s;
            s.table = table.GetComponent<UITable>();
            s.tableItemPrefab = prefab;
            s.buttonLabel = label;
            s.button = sprite;
        });
        PrintWallet();
        PrintShop(shop, describe);

        Step("a locked coach: centred, then the button");
        Tap(shop.cards[1]);
        PrintShop(shop, describe);
        Tap(shop.button);
        PrintDialog();
        Tap(dialogYes);
        PrintDialog();

        Step("hiring the first coach: centred, Hire, yes");
        Tap(shop.cards[0]);
        Tap(shop.button);
        PrintDialog();
        Tap(dialogYes);
        PrintWallet();
        PrintShop(shop, describe);

        Step("CoachShop.Show(card) on the last coach, then Hire without the money");
        // The third entry of the coach list, shown directly rather than through a tap.
        coachShop.Show(CoachCards.instance.cards[2]);
        // One frame so the shop's reaction to Show is in place before printing.
        Engine.RunFrames(1, Frame);
        PrintShop(shop, describe);
        Tap(shop.button);
        PrintDialog();
        Tap(dialogYes);

        Step("the bonus of the coach in use");
        // One line per SkillType value, as CoachCards reports it for the coach in use.
        foreach (PlayerSkill.SkillType skill in Enum.GetValues(typeof(PlayerSkill.SkillType)))
            Console.WriteLine("   " + skill + ": " + CoachCards.instance.ImprovementFractionForSkill(skill));
    }

    // ---- training facilities

    static void TrainingJob()
    {
        var headerObject = Make("TrainingHeader");
        var header = headerObject.AddComponent<TrainingDetailsHeader>();
        header.titleIcon = Child<UISprite>(headerObject, "Icon");
        header.titleLabel = Child<UILabel>(headerObject, "Title");
        header.levelLabel = Child<UILabel>(headerObject, "Level");
        header.upgradeButton = Child<UISprite>(headerObject, "Upgrade");
        // The style component on the upgrade button; print shows its style after each step.
        var style = header.upgradeButton.gameObject.AddComponent<UIStyledItem>();
        headerObject.SetActive(true);
        Action print = () => Console.WriteLine("   header: " + header.titleLabel.text + " | " + header.levelLabel.text + " | button style " + style.style);
        // Title newlines are replaced by spaces so each print stays on one line; the star count is
        // the number of active star sprites.
        Action printUpgrade = () => Console.WriteLine("   upgrade dialog: " + (upgradeDialog.gameObject.activeSelf
            ? upgradeDialog.titleLabel.text.Replace("\n", " ") + " | " + upgradeDialog.textLabel.text + " | " + upgradeDialog.buttonLabel.text
                + " | " + upgradeDialog.stars.Count(s => s.gameObject.activeSelf) + " stars"
            : "closed"));

        Step("the header");
        header.Init(PlayerSkill.SkillType.Serve, "Serve", "");
        print();

        Step("a tap on it opens the upgrade dialog; the back key closes it");
        // The header object itself takes the tap, so its own OnClick handlers run.
        Tap(headerObject);
        printUpgrade();
        // One frame with Escape held, the back key of this step.
        Engine.RunFrames(1, Frame, KeyCode.Escape);
        printUpgrade();

        Step("a tap, then buy: the buy animation, then the dialog closes");
        Tap(headerObject);
        // Buy is tapped while the dialog opened by the previous tap is still up.
        Tap(upgradeBuy);
        printUpgrade();
        PrintWallet();
        // 30 frames, one second, before the dialog's state is printed again.
        Engine.RunFrames(30, Frame);
        printUpgrade();
        print();

        Step("a tap when the next room is locked");
        Tap(headerObject);
        PrintDialog();
        Tap(dialogYes);

        Step("the locked room is unlocked: a message in the inbox");
        // Unlocks the room returned as the next one directly, rather than through the UI.
        var room = TrainingRoomUpgrades.instance.GetNextTrainingRoom();
        room.OnUnlocked();
        foreach (var message in GameMessages.instance.model.messages)
            Console.WriteLine("   inbox: " + message.senderName + " | " + message.text + " | action " + message.action);
        // The last message in the inbox list is the one whose action is followed below.
        string action = GameMessages.instance.model.messages.Last().action;
        // The action starts with MessageDisplay.ShowTrainingUpgradePrefix; cutting that prefix off
        // leaves the key passed to GetTrainingRoom, and the room found is printed by name.
        Console.WriteLine("   the action's room: " + TrainingRoomUpgrades.instance.GetTrainingRoom(action.Substring(MessageDisplay.ShowTrainingUpgradePrefix.Length)).name);
    }

    // ---- the game screen and the training match

    static void GameJob()
    {
        var screenObject = Make("GameScreen");
        var screen = screenObject.AddComponent<GameScreen>();
        var game = Make("Game");
        screen.gameGameObject = game;
        // Start script, ball and game UI are children of the game root, so hiding that root hides
        // them all.
        screen.gameStart = Child<GameStartScript>(game, "GameStart");
        screen.gameStart.ball = Child<VolleyballBall>(game, "Ball", new Vector3(0f, 3f, 2f));
        screen.gameStart.ui = Child<GameUI>(game, "GameUI");
        var cameraObject = Make("GameCamera", game);
        cameraObject.AddComponent<Camera>();
        // GameUI gets the camera controller; a HumanVPlayer's Init hands itself to it through
        // StartBehaviour, which is how the camera comes to follow the human player.
        screen.gameStart.ui.cameraController = cameraObject.AddComponent<CameraController>();
        cameraObject.SetActive(true);
        var prefabs = Make("Prefabs");
        // Player and team prefabs sit under an inactive root, so the originals stay out of play.
        screen.gameStart.playerPrefabLowPoly = Child<PlayerCharacter>(prefabs, "PlayerLowPoly").gameObject;
        screen.gameStart.teamPrefab = Child<VTeam>(prefabs, "Team").gameObject;
        var camera = cameraObject.transform;
        // One line of menu and game visibility, read from the layers and the character view that
        // BuildMenu wired.
        Action printState = () => Console.WriteLine("   screen " + (screenObject.activeSelf ? "shown" : "popped") + ", game objects " + (game.activeSelf ? "shown" : "hidden")
            + ", top bar " + (nav.GetObject<TopNavigationLayer>().gameObject.activeSelf ? "shown" : "hidden")
            + ", character background " + (CharacterView.instance.background.activeSelf ? "shown" : "hidden")
            + ", menu music " + (nav.GetObject<MenuAudio>().isMusicPlaying ? "on" : "off"));

        Step("the game screen shown with no params: a training match");
        nav.GetObject<TopNavigationLayer>().Show();
        screen.Show(null);
        printState();
        var match = screen.gameStart.match;
        // The first player of team 0 is taken as the human; the type name printed below shows
        // whether it is a HumanVPlayer.
        var human = match.teams[0].players[0];
        // If a team was placed by VTeam.OnOtherTeamStartServe, player i of n stands at x (i - (n -
        // 1) / 2) * 3 and z side * 6, e.g. two players on side -1 at x -1.5 and 1.5, z -6.
        foreach (var team in match.teams)
            Console.WriteLine("   team " + team.teamIndex + " on court side " + team.myCourtSide + ": "
                + string.Join(", ", team.players.Select(p => p.GetType().Name + " " + p.name + " at " + p.transform.position
                + (p.playerCard != null ? " (" + p.playerCard.lastName + ")" : "")
                + " look " + string.Join(" ", p.character.look.Select(l => l.type + ":" + l.activeIndex)))));
        Console.WriteLine("   camera snapped to " + camera.position);

        Step("the camera as the player moves");
        // Only the human moves; the frames that follow print where the camera goes from there.
        human.transform.position = new Vector3(2f, 0f, -3f);
        for (int i = 0; i < 3; ++i)
        {
            // 10 frames, a third of a second, between prints.
            Engine.RunFrames(10, Frame);
            Console.WriteLine("   after " + (i + 1) * 10 + " frames: camera at " + camera.position + ", field of view " + cameraObject.GetComponent<Camera>().fieldOfView.ToString("0.0"));
        }

        Step("five balls: hits across the court and the points they end");
        // One flag per ball: only the third ball touches the net.
        bool[] touchedNet = { false, false, true, false, false };
        var gameType = match.gameType;
        for (int ball = 0; ball < touchedNet.Length; ++ball)
        {
            // Each ball is hit twice by team 0, first by its second player with false, then by the
            // human with true, before the point is closed.
            match.OnBallHit(match.teams[0], match.teams[0].players[1], match.ball, false);
            match.OnBallHit(match.teams[0], human, match.ball, true);
            match.PointDone(touchedNet[ball]);
            // gameType was read once before the loop, so each line reads the same object's
            // targetsHit.
            Console.WriteLine("   ball " + (ball + 1) + (touchedNet[ball] ? " touched the net" : " landed across") + ": " + gameType.targetsHit + " targets hit");
        }
        printState();
    }

    // ---- the intro

    static void IntroJob()
    {
        var introObject = Make("Intro");
        var intro = introObject.AddComponent<VolleyballIntro>();
        // The sweep runs from (0, 2, -10) to (6, 3, -6), ending turned towards -x and +z.
        intro.start = Make("IntroStart", null, new Vector3(0f, 2f, -10f)).transform;
        intro.end = Make("IntroEnd", null, new Vector3(6f, 3f, -6f)).transform;
        intro.end.rotation = Quaternion.LookRotation(new Vector3(-1f, 0f, 1f));
        // Two seconds along a linear curve from 0 to 1.
        intro.duration = 2f;
        intro.animCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));
        var camera = CharacterView.instance.camera;
        nav.GetObject<TopNavigationLayer>().Show();

        Step("the intro pushed: top bar hidden, character view shown, the camera's sweep");
        nav.Push(introObject, true);
        Console.WriteLine("   top bar " + (nav.GetObject<TopNavigationLayer>().gameObject.activeSelf ? "shown" : "hidden") + ", character view "
            + (CharacterView.instance.gameObject.activeSelf ? "shown" : "hidden") + ", camera at " + camera.position);
        // Three prints, 3 frames or 0.1 s apart, cover the first 0.3 s of the 2 s sweep.
        for (int i = 0; i < 3; ++i)
        {
            Engine.RunFrames(3, Frame);
            Console.WriteLine("   after " + (i + 1) * 3 + " frames: camera at " + camera.position + " rotation " + camera.rotation);
        }

        Step("a tap before half a second, then one after");
        // Sent after 9 frames, 0.3 s since the push, so before the half second the step names.
        Tap(introObject);
        Console.WriteLine("   intro " + (introObject.activeSelf ? "still shown" : "popped"));
        // 45 frames, 1.5 s, take the intro well past half a second before the second tap.
        Engine.RunFrames(45, Frame);
        Console.WriteLine("   after 1.5 s more: camera at " + camera.position);
        Tap(introObject);
        Console.WriteLine("   intro " + (introObject.activeSelf ? "still shown" : "popped"));
    }

    // ---- a cutscene sequence

    static void CutsceneJob()
    {
        var sequenceObject = Make("GameAnimations");
        var sequence = sequenceObject.AddComponent<GameAnimations>();
        // The sequence's only animation; its two parts live under the Celebration object.
        var animation = new GameAnimations.Animation { animationGameObject = Make("Celebration", sequenceObject) };
        var first = Child<Cutscene>(animation.animationGameObject, "Jump");
        // A Cutscene counts as Playing for Duration seconds of Time.time after Play.
        first.Duration = 0.5f;
        var second = Child<Cutscene>(animation.animationGameObject, "Wave");
        second.Duration = 1f;
        // If the parts run one after another, delays and durations add up to 0.2 + 0.5 + 0.3 + 1 +
        // 0.1 = 2.1 s.
        animation.parts.Add(new GameAnimations.AnimationPart { animation = first, delayBefore = 0.2f, delayAfter = 0.3f });
        animation.parts.Add(new GameAnimations.AnimationPart { animation = second, delayAfter = 0.1f });
        sequence.animations.Add(animation);
        sequenceObject.SetActive(true);

        Step("PlayAnimation: a 0.5 s part with 0.2 s before and 0.3 s after, then a 1 s part with 0.1 s after");
        // Times are printed relative to this start.
        float start = Time.time;
        float? done = null;
        // The callback records the elapsed time; done stays null until it runs.
        sequence.PlayAnimation(0, () => done = Time.time - start);
        // Prints every 6 frames, 0.2 s, for at most 75 frames, 2.5 s, and stops early once the
        // callback has run.
        for (int frame = 0; frame < 75 && done == null; frame += 6)
        {
            Console.WriteLine("   at " + (Time.time - start).ToString("0.00") + " s: shown " + animation.animationGameObject.activeSelf
                + ", parts " + first.State + " / " + second.State);
            Engine.RunFrames(6, Frame);
        }
        // done.Value needs the callback to have run within the loop's 2.5 s.
        Console.WriteLine("   callback after " + done.Value.ToString("0.00") + " s; shown " + animation.animationGameObject.activeSelf);
    }

    // ---- scroll scaling

    static void ScrollJob()
    {
        var scrollObject = Make("ScrollView");
        scrollObject.AddComponent<UIScrollView>();
        // The panel sits at the origin, so worldCorners puts its edges at x -200 and 200, y -100
        // and 100.
        var panel = scrollObject.AddComponent<UIPanel>();
        panel.width = 400f;
        panel.height = 200f;
        var items = new List<ScaleByDistance>();
        // Distances from the centre are 0, 50, 100, 150 and 200, that is 0, 0.25, 0.5, 0.75 and 1
        // of the 200 half-width.
        foreach (float x in new[] { 0f, 50f, 100f, -150f, 200f })
        {
            var item = Make("Item", scrollObject, new Vector3(x, 0f, 0f));
            item.AddComponent<UIWidget>();
            var scale = item.AddComponent<ScaleByDistance>();
            // The direction is the x axis, the axis the items are spread along.
            scale.direction = new Vector3(1f, 0f, 0f);
            // Scales range from half size at min to full size at max.
            scale.scaleRange = new Vector3Range { min = new Vector3(0.5f, 0.5f, 0.5f), max = Vector3.one };
            item.SetActive(true);
            items.Add(scale);
        }
        scrollObject.SetActive(true);

        Step("a frame: each item's scale by its distance from the panel's centre (half-width 200)");
        // The scales are printed after this single frame.
        Engine.RunFrames(1, Frame);
        foreach (var item in items)
            Console.WriteLine("   item at x " + item.transform.position.x + ": scale " + item.transform.localScale);
    }
}
