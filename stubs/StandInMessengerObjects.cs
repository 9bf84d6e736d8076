// Stand-ins for the objects the messenger client hands out (calls, messages, chats, application
// streams, users, voice mails, collections) and for its conversion and profile servers, which
// can't be had here. Requests made to them are kept by the client that made them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using SKYPEAPILib;

namespace Stubs
{
    /// <summary>Every collection the client hands out: foreach gives what was kept.</summary>
    public class StandInCollection : CallCollection, ChatCollection, ChatMessageCollection, MessageCollection, UserCollection, VoiceMailCollection
    {
        internal static readonly StandInCollection Empty = new StandInCollection(new object[0]);

        readonly object[] items;

        public StandInCollection(IEnumerable items)
        {
            this.items = items.Cast<object>().ToArray();
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class StandInCall : Call
    {
        readonly StandInMessengerClient client;
        public readonly int ID;
        readonly string[] participants;
        public SkypeCallProgress Progress;

        public StandInCall(StandInMessengerClient client, int id, string[] participants)
        {
            this.client = client;
            ID = id;
            this.participants = participants;
        }

        public void GetParticipantInformation(int Number, out string Handle, out SkypeCallType Type, out SkypeCallProgress Status, out string DisplayName)
        {
            client.Keep(nameof(GetParticipantInformation), ID, Number);
            if (Number < 0 || Number >= participants.Length)
            {
                throw new COMException("No participant " + Number + " in call " + ID, StandInMessengerClient.E_INVALIDARG);
            }
            Handle = participants[Number];
            // The type is always ctypOutgoingP2P and the display name is always the handle, even
            // in a conference call. The client reports each participant's own call type and
            // display name.
            Type = SkypeCallType.ctypOutgoingP2P;
            Status = Progress;
            DisplayName = participants[Number];
        }

        public void JoinConference(int CallID) { client.Keep(nameof(JoinConference), ID, CallID); }
        public void SendDTMF(string Codes) { client.Keep(nameof(SendDTMF), ID, Codes); }

        public override string ToString()
        {
            return "call " + ID + " with " + string.Join(", ", participants);
        }
    }

    public class StandInUser : User
    {
        public readonly string Handle;

        public StandInUser(string handle)
        {
            Handle = handle;
        }

        public override string ToString()
        {
            return "user " + Handle;
        }
    }

    public class StandInMessage : Message
    {
        public readonly int ID;
        public readonly string UserHandle;
        public readonly string Text;

        public StandInMessage(int id, string userHandle, string text)
        {
            ID = id;
            UserHandle = userHandle;
            Text = text;
        }

        public override string ToString()
        {
            return "message " + ID + " to " + UserHandle + ": " + Text;
        }
    }

    public class StandInChatMessage : ChatMessage
    {
        public readonly int ID;
        public readonly StandInChat Chat;
        public readonly string Text;

        public StandInChatMessage(int id, StandInChat chat, string text)
        {
            ID = id;
            Chat = chat;
            Text = text;
        }

        public override string ToString()
        {
            return "chat message " + ID + " in " + Chat.Name + ": " + Text;
        }
    }

    public class StandInChat : Chat
    {
        readonly StandInMessengerClient client;
        public readonly string Name;
        public readonly string[] Members;
        public readonly List<StandInChatMessage> Messages = new List<StandInChatMessage>();

        public StandInChat(StandInMessengerClient client, string name, string[] members)
        {
            this.client = client;
            Name = name;
            Members = members;
        }

        public void SendMessageA(string Message)
        {
            client.Keep(nameof(SendMessageA), Name, Message);
            var message = new StandInChatMessage(client.NextChatMessageID(), this, Message);
            Messages.Add(message);
            client.Raise(sink => sink.ChatMessageSent(message));
        }

        public ChatMessageCollection GetChatMessageList()
        {
            client.Keep(nameof(GetChatMessageList), Name);
            return new StandInCollection(Messages);
        }

        /// <summary>
        /// The list is empty even when Messages holds some, whereas the client returns the chat's
        /// recent messages.
        /// </summary>
        public ChatMessageCollection GetRecentChatMessageList() { client.Keep(nameof(GetRecentChatMessageList), Name); return StandInCollection.Empty; }
        /// <summary>
        /// The chat stays in the client's dictionary and Members is unchanged, whereas the client
        /// takes the user out of the chat.
        /// </summary>
        public void Leave() { client.Keep(nameof(Leave), Name); }
        /// <summary>
        /// Members is not changed here, whereas the client adds the given users to the chat.
        /// </summary>
        public void AddMembers(ref Array UserHandles) { client.Keep(nameof(AddMembers), Name, UserHandles); }
        public void LaunchChatWindow() { client.Keep(nameof(LaunchChatWindow), Name); }
    }

    public class StandInApp2App : App2App
    {
        readonly StandInMessengerClient client;
        public readonly string Name;

        public StandInApp2App(StandInMessengerClient client, string name)
        {
            this.client = client;
            Name = name;
        }

        public void InitiateConnection(string UserHandle)
        {
            client.Keep(nameof(InitiateConnection), Name, UserHandle);
            var stream = new StandInApp2AppStream(client, this, UserHandle);
            client.Raise(sink => sink.AppConnecting(this, new StandInCollection(new[] { new StandInUser(UserHandle) })));
            client.Raise(sink => sink.AppStreamOpened(this, stream));
        }

        public void CreateApplication() { client.Keep(nameof(CreateApplication), Name); }
        public void DeleteApplication() { client.Keep(nameof(DeleteApplication), Name); }

        public override string ToString()
        {
            return "application " + Name;
        }
    }

    /// <summary>A stream to a peer that echoes what it is sent.</summary>
    public class StandInApp2AppStream : App2AppStream
    {
        readonly StandInMessengerClient client;
        readonly StandInApp2App application;
        public readonly string UserHandle;

        public StandInApp2AppStream(StandInMessengerClient client, StandInApp2App application, string userHandle)
        {
            this.client = client;
            this.application = application;
            UserHandle = userHandle;
        }

        public void WriteData(string TextData)
        {
            client.Keep(nameof(WriteData), UserHandle, TextData);
            client.Raise(sink => sink.AppDataReceived(this, TextData));
        }

        public void WriteDatagram(string TextData)
        {
            client.Keep(nameof(WriteDatagram), UserHandle, TextData);
            client.Raise(sink => sink.AppDatagramReceived(this, TextData));
        }

        public void Disconnect()
        {
            client.Keep(nameof(Disconnect), UserHandle);
            client.Raise(sink => sink.AppStreamClosed(application, this));
        }

        public void WriteBinaryData(string ID, ref Array Array) { client.Keep(nameof(WriteBinaryData), UserHandle, ID, Array); }

        public override string ToString()
        {
            return application.Name + " stream to " + UserHandle;
        }
    }

    public class StandInVoiceMail : VoiceMail
    {
        readonly StandInMessengerClient client;
        public readonly string UserHandle;

        public StandInVoiceMail(StandInMessengerClient client, string userHandle)
        {
            this.client = client;
            UserHandle = userHandle;
        }

        public void OpenAndPlay() { client.Keep(nameof(OpenAndPlay), UserHandle); }
    }

    /// <summary>The conversion server: each value's text is its enum member's name.</summary>
    public class StandInConversion : Conversion
    {
        public string SkypeCallProgressAsText(SkypeCallProgress Progress) { return Progress.ToString(); }
        public string SkypeCallTypeAsText(SkypeCallType CallType) { return CallType.ToString(); }
        public string SkypeMessageStatusAsText(SkypeMessageStatus Status) { return Status.ToString(); }
        public string SkypeMessageTypeAsText(SkypeMessageType Type) { return Type.ToString(); }
        public string SkypeUserSexAsText(SkypeUserSex Sex) { return Sex.ToString(); }
        public string SkypeBuddyStatusAsText(SkypeBuddyStatus Status) { return Status.ToString(); }
        public string SkypeOnlineStatusAsText(SkypeOnlineStatus Status) { return Status.ToString(); }
        public string SkypeConnectionStatusAsText(SkypeConnectionStatus Status) { return Status.ToString(); }
        public string SkypeAPIAttachmentStatusAsText(SkypeAPIAttachmentStatus Status) { return Status.ToString(); }
        public string SkypeChatStatusAsText(SkypeChatStatus ChatStatus) { return ChatStatus.ToString(); }
        public string SkypeChatMessageStatusAsText(SkypeChatMessageStatus Status) { return Status.ToString(); }
        public string SkypeChatMessageLeftReasonAsText(SkypeChatMessageLeftReason Reason) { return Reason.ToString(); }
        public string SkypeCurrencyTypeAsText(SkypeCurrencyType Currency) { return Currency.ToString(); }
        public string SkypeChatMessageTypeAsText(SkypeChatMessageType MessageType) { return MessageType.ToString(); }
        public string SkypeVoiceMailTypeAsText(SkypeVoiceMailType VoiceMailType) { return VoiceMailType.ToString(); }
        public string SkypeVoiceMailStatusAsText(SkypeVoiceMailStatus VoiceMailStatus) { return VoiceMailStatus.ToString(); }
        public string SkypeVoiceMailFailureAsText(SkypeVoiceMailFailure FailureReason) { return FailureReason.ToString(); }
        public string SkypeNoAnswerActionAsText(SkypeNoAnswerAction Action) { return Action.ToString(); }
    }

    /// <summary>The profile: the ringtone file name per tone and the avatar file name per index.</summary>
    public class StandInProfile : Profile
    {
        readonly Dictionary<SkypeRingtone, string> ringtoneFileNames = new Dictionary<SkypeRingtone, string>();
        public readonly Dictionary<int, string> AvatarFileNames = new Dictionary<int, string>();

        public string get_RingtoneFileName(SkypeRingtone Tone)
        {
            string fileName;
            return ringtoneFileNames.TryGetValue(Tone, out fileName) ? fileName : "";
        }

        public void set_RingtoneFileName(SkypeRingtone Tone, string FileName)
        {
            ringtoneFileNames[Tone] = FileName;
        }

        public void set_AvatarFileName(int index, string FileName)
        {
            AvatarFileNames[index] = FileName;
        }
    }
}
