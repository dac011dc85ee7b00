/*
 * Drives the team-mate shop, coach shop, training-room upgrade header and dialog, and the yes/no
 * dialog through the GameScene harness. It checks button labels, dialogs, and the wallet,
 * inventory and cards in use that each action changes. OpenPlayersShop and OpenCoachShop return a
 * handle with the cards, centring, button and label. Tap often lands twice on a card: once to
 * centre it and once to act on it. The expected values assume a starting state of 2000 coins, the
 * first team mate owned, no coach in use and no training room owned.
 */
using System.Linq;
using ProtoModels;
using UnityEngine;
using Xunit;

public class ShopTests : GameScene
{
    [Fact]
    public void TeamMateShopOpensOnTheTeamMateInUseAndHiresAfterConfirmation()
    {
        // The first card starts centred because it is the team mate in use.
        var s = OpenPlayersShop();
        Assert.Equal(PlayerCards.instance.playerCards.Count, s.cards.Count);
        Assert.Same(s.cards[0], s.center.centeredObject);
        Assert.Equal("Selected Team Mate", s.buttonLabel.text);

        // The first tap on a card centres it and shows Hire; a second tap on the centred card
        // opens the confirmation dialog, and yes pays and makes the card the one in use.
        Tap(s.cards[1]);
        Assert.Equal("Hire", s.buttonLabel.text);
        Tap(s.cards[1]);
        Assert.Equal("Confirm Hire", dialog.titleLabel.text);
        Tap(dialogYes);

        var rossi = PlayerCards.instance.playerCards[1];
        Assert.False(dialog.gameObject.activeSelf);
        // From the starting 2000 coins, the balance drops by exactly the card's cost.
        Assert.Equal(2000 - rossi.price.cost, PlayerSettings.instance.wallet.coins);
        Assert.True(rossi.isOwned);
        Assert.Same(rossi, PlayerCards.instance.usedCard);
        Assert.Equal("Selected Team Mate", s.buttonLabel.text);
        Assert.Equal("Selected Team Mate", s.cards[1].GetComponent<PlayerShopCardDisplay>().priceLabel.text);
        // The previously used card, still owned, is now labelled On Your Team.
        Assert.Equal("On Your Team", s.cards[0].GetComponent<PlayerShopCardDisplay>().priceLabel.text);

        // Selecting the owned first card again makes it the team mate without paying.
        Tap(s.cards[0]);
        Tap(s.cards[0]);
        Assert.Same(PlayerCards.instance.playerCards[0], PlayerCards.instance.usedCard);
        Assert.Equal(2000 - rossi.price.cost, PlayerSettings.instance.wallet.coins);
    }

    [Fact]
    public void CoachShopShowsLocksHiresAndGivesTheCoachInUseItsBonus()
    {
        // Coach 1 is drawn with its lock shown and coach 0 without, and with no coach in use the
        // button reads Hire.
        var s = OpenCoachShop();
        var coaches = CoachCards.instance.cards;
        Assert.Equal("Hire", s.buttonLabel.text);
        Assert.True(s.cards[1].GetComponent<CoachShopCardDisplay>().lockContainer.activeSelf);
        Assert.False(s.cards[0].GetComponent<CoachShopCardDisplay>().lockContainer.activeSelf);

        // Show centres the given coach after a frame; for a locked coach the button reads Locked.
        s.shop.Show(coaches[1]);
        Engine.RunFrames(1, Frame);
        Assert.Same(s.cards[1], s.center.centeredObject);
        Assert.Equal("Locked", s.buttonLabel.text);

        s.shop.Show(coaches[0]);
        Tap(s.button);
        Tap(dialogYes);
        Assert.Same(coaches[0], CoachCards.instance.usedCard);
        Assert.Equal("Selected", s.cards[0].GetComponent<CoachShopCardDisplay>().priceLabel.text);
        // Hiring coach 0 gives its improvement fractions: 0.1 for Serve, 0.05 for Spike and none
        // for Block.
        Assert.Equal(0.1f, CoachCards.instance.ImprovementFractionForSkill(PlayerSkill.SkillType.Serve));
        Assert.Equal(0.05f, CoachCards.instance.ImprovementFractionForSkill(PlayerSkill.SkillType.Spike));
        Assert.Equal(0f, CoachCards.instance.ImprovementFractionForSkill(PlayerSkill.SkillType.Block));
    }

    [Fact]
    public void TrainingHeaderOpensTheUpgradeDialogThatBuysTheNextRoom()
    {
        // The header shows the level text for the active room and styles its upgrade button
        // affirmative while a room can be bought.
        var header = Make("Header").AddComponent<TrainingDetailsHeader>();
        header.levelLabel = Child<UILabel>(header.gameObject, "Level");
        header.upgradeButton = Child<UISprite>(header.gameObject, "Upgrade");
        var style = header.upgradeButton.gameObject.AddComponent<UIStyledItem>();
        header.gameObject.SetActive(true);
        Assert.Equal("Basic Training Facilities", header.levelLabel.text);
        Assert.Equal("Button.Affirmative", style.style);

        Tap(header.gameObject);
        Assert.True(upgradeDialog.gameObject.activeSelf);
        Assert.Equal("Upgrade 500 Coins", upgradeDialog.buttonLabel.text);
        Assert.Equal(1, upgradeDialog.stars.Count(star => star.gameObject.activeSelf));

        // Buying the first room costs 500 coins, taking 2000 to 1500. The dialog stays up and
        // closes within 20 frames, after which the header shows the bronze room and the No style
        // because the next room is locked.
        Tap(upgradeBuy);
        Assert.Equal(1500, PlayerSettings.instance.wallet.coins);
        Assert.True(upgradeDialog.gameObject.activeSelf);
        Engine.RunFrames(20, Frame);
        Assert.False(upgradeDialog.gameObject.activeSelf);
        Assert.Equal("Bronze Gym: [FFFF00]10%[-] better trainings", header.levelLabel.text);
        // The next room is locked.
        Assert.Equal("Button.No", style.style);

        // The back key closes the dialog without buying.
        upgradeDialog.Show(TrainingRoomUpgrades.instance.rooms[1], null);
        Engine.RunFrames(1, Frame, KeyCode.Escape);
        Assert.False(upgradeDialog.gameObject.activeSelf);
        Assert.False(TrainingRoomUpgrades.instance.rooms[1].isOwned);
    }

    [Fact]
    public void AnUnlockedRoomPutsAMessageWithItsActionInTheInbox()
    {
        // Unlocking a room posts exactly one inbox message; its action, after the show-upgrade
        // prefix, names the room so GetTrainingRoom finds it again.
        var room = TrainingRoomUpgrades.instance.rooms[1];
        room.OnUnlocked();
        var message = GameMessages.instance.model.messages.Single();
        Assert.Equal("Training Upgrade 2", message.senderName);
        Assert.Equal(room.cardMessage, message.text);
        Assert.Same(room, TrainingRoomUpgrades.instance.GetTrainingRoom(message.action.Substring(MessageDisplay.ShowTrainingUpgradePrefix.Length)));
    }

    [Fact]
    public void TheFirstTeamMateIsAlwaysOwnedAndTheFallbackForAnUnknownOrMissingChoice()
    {
        var cards = PlayerCards.instance.playerCards;
        Assert.True(cards[0].isOwned);
        Assert.False(cards[1].isOwned);
        // With no team-mate choice saved, the first card is used.
        Assert.Null(PlayerSettings.instance.items.GetUsedItemProperty(ItemType.TeamMate));
        Assert.Same(cards[0], PlayerCards.instance.usedCard);

        // A card not in the list falls back to the first card, while a listed card is taken as is.
        PlayerSettings.instance.items.SetUsedItem(new PlayerCard { lastName = "Nobody" });
        Assert.Same(cards[0], PlayerCards.instance.usedCard);
        PlayerSettings.instance.items.SetUsedItem(cards[2]);
        Assert.Same(cards[2], PlayerCards.instance.usedCard);
    }

    [Fact]
    public void AMissingCoachGivesNoBonus()
    {
        Assert.Null(CoachCards.instance.usedCard);
        Assert.Equal(0f, CoachCards.instance.ImprovementFractionForSkill(PlayerSkill.SkillType.Serve));
        // An unknown coach leaves none in use and gives no bonus, unlike team mates, which fall
        // back to the first card.
        PlayerSettings.instance.items.SetUsedItem(new CoachCard { lastName = "Nobody" });
        Assert.Null(CoachCards.instance.usedCard);
        Assert.Equal(0f, CoachCards.instance.ImprovementFractionForSkill(PlayerSkill.SkillType.Serve));
    }

    [Fact]
    public void CoachShopChecksTheLockBeforeOwnership()
    {
        // Coach 1 is owned through the inventory but still locked; the button reads Select for
        // Team, yet tapping it shows the lock reason and selects nothing.
        var locked = CoachCards.instance.cards[1];
        PlayerInventory.instance.Add(locked.id);
        var s = OpenCoachShop();
        s.shop.Show(locked);
        Assert.Equal("Select for Team", s.buttonLabel.text);
        Tap(s.button);
        Assert.Equal("Coach Locked", dialog.titleLabel.text);
        Assert.Equal(locked.lockCondition.reason, dialog.textLabel.text);
        Assert.Null(CoachCards.instance.usedCard);
    }

    [Fact]
    public void OnlyTheOwnedPrefixOfRoomsCountsAndAllOwnedIsTheMaxLevel()
    {
        var upgrades = TrainingRoomUpgrades.instance;
        Assert.Null(upgrades.GetActiveTrainingRoom());
        Assert.Equal(0f, upgrades.GetAddFraction());

        // Owning room 1 alone gives no active room, since only a run of owned rooms from the start
        // counts, and room 0 is still next.
        PlayerInventory.instance.Add(upgrades.rooms[1].id);
        Assert.Null(upgrades.GetActiveTrainingRoom());
        Assert.Same(upgrades.rooms[0], upgrades.GetNextTrainingRoom());

        // With both rooms owned, room 1 is active, its fraction applies and no next room exists,
        // so tapping the header shows the max-level dialog instead of the upgrade dialog.
        PlayerInventory.instance.Add(upgrades.rooms[0].id);
        Assert.Same(upgrades.rooms[1], upgrades.GetActiveTrainingRoom());
        Assert.Equal(upgrades.rooms[1].addFraction, upgrades.GetAddFraction());
        Assert.Null(upgrades.GetNextTrainingRoom());

        var header = Make("Header").AddComponent<TrainingDetailsHeader>();
        header.upgradeButton = Child<UISprite>(header.gameObject, "Upgrade");
        header.upgradeButton.gameObject.AddComponent<UIStyledItem>();
        header.gameObject.SetActive(true);
        Tap(header.gameObject);
        Assert.Equal("Reached Max Level", dialog.titleLabel.text);
        Assert.False(upgradeDialog.gameObject.activeSelf);
    }

    [Fact]
    public void WithoutTheMoneyNothingIsBoughtAndTheNotEnoughCurrencyDialogShows()
    {
        // With 100 coins the 500-coin room is refused: the dialog names the cost, and the wallet
        // and ownership stay unchanged.
        PlayerSettings.instance.wallet.coins = 100;
        var room = TrainingRoomUpgrades.instance.rooms[0];
        upgradeDialog.Show(room, null);
        Tap(upgradeBuy);
        Assert.Equal("Not Enough Coins", dialog.titleLabel.text);
        Assert.Equal("You need 500 Coins", dialog.textLabel.text);
        Assert.False(room.isOwned);
        Assert.Equal(100, PlayerSettings.instance.wallet.coins);
        Tap(dialogYes);
        Assert.False(dialog.gameObject.activeSelf);

        // For card 2 the shop reports Not Enough Cash and leaves the card unowned.
        var s = OpenPlayersShop();
        Tap(s.cards[2]);
        Tap(s.button);
        Assert.Equal("Not Enough Cash", dialog.titleLabel.text);
        Assert.False(PlayerCards.instance.playerCards[2].isOwned);
    }

    [Fact]
    public void TheDialogAnswersItsCallbackOrPopsItself()
    {
        bool? answer = null;
        // With a callback given, No reports false and the dialog is left open for the caller to
        // pop.
        dialog.ShowYesNo("t", "x", "Yes", "No", a => answer = a, true);
        Assert.True(dialogNo.activeSelf);
        Tap(dialogNo);
        Assert.False(answer);
        // A caller that passes a callback pops the dialog itself.
        Assert.True(dialog.gameObject.activeSelf);
        nav.Pop(false);

        // ShowOk hides the No button, and with no callback the yes tap pops the dialog.
        dialog.ShowOk("t", "x", "Ok", null, true);
        Assert.False(dialogNo.activeSelf);
        Tap(dialogYes);
        Assert.False(dialog.gameObject.activeSelf);

        // Declining a hire pops the dialog and buys nothing.
        var s = OpenPlayersShop();
        // A single tap centres card 1 and the button then opens the hire confirmation.
        Tap(s.cards[1]);
        Tap(s.button);
        Tap(dialogNo);
        Assert.False(dialog.gameObject.activeSelf);
        Assert.False(PlayerCards.instance.playerCards[1].isOwned);
    }
}
