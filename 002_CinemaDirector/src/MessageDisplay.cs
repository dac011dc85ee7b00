using UnityEngine;

/// <summary>
/// Shows an inbox message; a message's action says what its button opens.
/// </summary>
public class MessageDisplay : MonoBehaviour {
    public const string ShowTrainingUpgradePrefix = "ShowTrainingUpgrade:";

    /// <summary>
    /// The action that opens the room's upgrade; it names the room by the id that
    /// TrainingRoomUpgrades.GetTrainingRoom takes.
    /// </summary>
    public static string ActionShowTrainingUpgrade(TrainingRoomUpgrades.TrainingRoom room) {
        return ShowTrainingUpgradePrefix + room.id;
    }
}
