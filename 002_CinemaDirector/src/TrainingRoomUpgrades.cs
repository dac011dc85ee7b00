/*
 * Defines the ordered list of purchasable training-room upgrades and answers which one is in
 * effect. Init numbers each room by its list position. Ownership comes from PlayerInventory, and
 * lookups walk the list in order, so progress counts only the unbroken run of owned rooms from the
 * start.
 */
using UnityEngine;
using System.Collections.Generic;

public class TrainingRoomUpgrades : ScriptableObjectSingletonInit<TrainingRoomUpgrades> {
    [System.Serializable]
    public class TrainingRoom {
        public string name;
        public float addFraction;
        public SingleCurrencyPrice price;
        public CoachCard.LockCondition lockCondition;
        public string cardMessage;
        /// <summary>
        /// Not serialized, so it stays zero until Init assigns the list position.
        /// </summary>
        [System.NonSerialized]
        public int index;
        
        public string id {
            get {
                return "TrainingRoom-" + name;
            }
        }

        public bool isOwned {
            get {
                return PlayerInventory.instance.isOwned(this);
            }
        }

        public void Init(int index) {
            this.index = index;
        }

        public void OnUnlocked() {
            if (string.IsNullOrEmpty(cardMessage)) {
                return;
            }
            // The title is one-based: index 0 gives "Training Upgrade 1".
            GameMessages.instance.AddMessage(string.Format("Training Upgrade {0}", index + 1), cardMessage, MessageDisplay.ActionShowTrainingUpgrade(this));
        }
    }

    public List<TrainingRoom> rooms = new List<TrainingRoom>();

    public override void Init() {
        base.Init();

        int index = 0;
        foreach (var room in rooms) {
            room.Init(index);
            ++index;
        }
    }
    
    // returns null if no upgraded training room was bought
    public TrainingRoom GetActiveTrainingRoom() {
        // Stops at the first unowned room: with ownership [yes, yes, no, yes] it returns rooms[1]
        // and ignores the later owned one.
        TrainingRoom room = null;
        foreach (var r in rooms) {
            if (!r.isOwned) {
                break;
            }
            room = r;
        }
        return room;
    }

    // returns null if player has all training upgrades available
    public TrainingRoom GetNextTrainingRoom() {
        foreach (var r in rooms) {
            if (!r.isOwned) {
                return r;
            }
        }
        return null;
    }

    public TrainingRoom GetTrainingRoom(string id) {
        foreach (var room in rooms) {
            if (room.id == id) {
                return room;
            }
        }
        return null;
    }

    /// <summary>
    /// Zero when no room is active, so callers can add it without a null check.
    /// </summary>
    public float GetAddFraction() {
        var room = GetActiveTrainingRoom();
        if (room == null) {
            return 0;
        }
        return room.addFraction;
    }
}
