/*
 * The inbox save model: a list of messages, each with sender, text, read state, two times and an
 * action.
 */
using System.Collections.Generic;

namespace ProtoModels
{
	public class MailMessages
	{
		public List<Message> messages;

		public class Message
		{
			public string senderName;
			public string text;
			public bool isRead;
			public long timeReceived;
			public long timeRead;
			public string action;
		}
	}
}
