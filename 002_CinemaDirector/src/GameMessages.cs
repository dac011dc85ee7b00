/*
 * Lazily created singleton holding the inbox model; AddMessage appends a new unread message
 * stamped with the current UTC time in Unix seconds.
 */
using System;
using System.Collections.Generic;
using ProtoModels;

/// <summary>
/// The player's inbox.
/// </summary>
public class GameMessages {
    private static GameMessages instance_;

    public static GameMessages instance {
        get {
            if (instance_ == null) {
                instance_ = new GameMessages();
            }
            return instance_;
        }
    }

    public MailMessages model = new MailMessages() { messages = new List<MailMessages.Message>() };

    public void AddMessage(string title, string text, string action) {
        // The title is stored as the sender name, and timeRead stays 0 until something sets it.
        model.messages.Add(new MailMessages.Message() {
            senderName = title,
            text = text,
            action = action,
            timeReceived = DateTimeOffset.UtcNow.ToUnixTimeSeconds()
        });
    }
}
