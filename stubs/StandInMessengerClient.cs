// Stand-in for the messenger client (the COM server of AccessClass), which can't be had here. It
// builds what it returns from its arguments, keeps every request, and reports to every advised
// _IAccessEvents sink what the client reports; it reaches no network and no other user.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using SKYPEAPILib;

namespace Stubs
{
    public class StandInMessengerClient : StandInServer, IAccess
    {
        internal const int E_INVALIDARG = unchecked((int)0x80070057);

        readonly List<StandInCall> calls = new List<StandInCall>();
        readonly List<StandInMessage> messages = new List<StandInMessage>();
        readonly Dictionary<string, StandInChat> chats = new Dictionary<string, StandInChat>();
        readonly List<StandInVoiceMail> voiceMails = new List<StandInVoiceMail>();
        int lastCallID;

        public StandInMessengerClient() : base(typeof(_IAccessEvents))
        {
        }

        /// <summary>An unknown id is refused as the client refuses it, with a COMException.</summary>
        static T Known<T>(T item, string what) where T : class
        {
            if (item == null)
            {
                throw new COMException("No " + what, E_INVALIDARG);
            }
            return item;
        }

        internal void Raise(Action<_IAccessEvents> notify)
        {
            Notify(notify);
        }

        public void Connect()
        {
            Keep(nameof(Connect));
            Attach();
        }

        public void ConnectAndWait(int TimeoutInSeconds)
        {
            Keep(nameof(ConnectAndWait), TimeoutInSeconds);
            Attach();
        }

        void Attach()
        {
            Raise(sink => sink.APIStatusChanged(SkypeAPIAttachmentStatus.apiAttachSuccess));
            Raise(sink => sink.ConnectionStatusChanged(SkypeConnectionStatus.conOnline));
        }

        public void CloseSkype()
        {
            Keep(nameof(CloseSkype));
            Raise(sink => sink.ConnectionStatusChanged(SkypeConnectionStatus.conOffline));
        }

        public void SendCommand(string Command)
        {
            Keep(nameof(SendCommand), Command);
            Raise(sink => sink.Command(Command));
        }

        /// <summary>The stand-in speaks no protocol: the reply is the command itself.</summary>
        public string SendBlockingCommand(string Command)
        {
            Keep(nameof(SendBlockingCommand), Command);
            Raise(sink => sink.Command(Command));
            return Command;
        }

        public Call PlaceCall(string UserName)
        {
            Keep(nameof(PlaceCall), UserName);
            return Place(new[] { UserName });
        }

        public Call PlaceConferenceCall(ref Array UserHandles)
        {
            Keep(nameof(PlaceConferenceCall), UserHandles);
            return Place(UserHandles.Cast<string>().ToArray());
        }

        Call Place(string[] participants)
        {
            var call = new StandInCall(this, ++lastCallID, participants);
            calls.Add(call);
            foreach (var progress in new[] { SkypeCallProgress.prgRouting, SkypeCallProgress.prgInProgress })
            {
                call.Progress = progress;
                Raise(sink => sink.CallStatusChanged(call, progress));
            }
            return call;
        }

        public Call GetCall(int CallID)
        {
            Keep(nameof(GetCall), CallID);
            return Known(calls.FirstOrDefault(c => c.ID == CallID), "call " + CallID);
        }

        public CallCollection GetCallList()
        {
            Keep(nameof(GetCallList));
            return new StandInCollection(calls);
        }

        public CallCollection GetActiveCallList()
        {
            Keep(nameof(GetActiveCallList));
            // Every kept call is listed here, the same as by GetCallList, whereas the client lists
            // only the calls in progress.
            return new StandInCollection(calls);
        }

        public void ClearCallHistory(SkypeClearCallHistory CallType)
        {
            // CallType is ignored and every kept call is dropped, whereas the client clears only
            // the history of the type given.
            Keep(nameof(ClearCallHistory), CallType);
            calls.Clear();
            Raise(sink => sink.CallHistoryChanged());
        }

        public Message SendMessageA(string UserHandle, string Text)
        {
            Keep(nameof(SendMessageA), UserHandle, Text);
            var message = new StandInMessage(messages.Count + 1, UserHandle, Text);
            messages.Add(message);
            Raise(sink => sink.MessageSent(message));
            return message;
        }

        public Message GetMessageA(int MessageID)
        {
            Keep(nameof(GetMessageA), MessageID);
            return Known(messages.FirstOrDefault(m => m.ID == MessageID), "message " + MessageID);
        }

        public MessageCollection GetMessageList()
        {
            Keep(nameof(GetMessageList));
            return new StandInCollection(messages);
        }

        public MessageCollection SearchForMessages(string UserHandle)
        {
            Keep(nameof(SearchForMessages), UserHandle);
            return new StandInCollection(messages.Where(m => m.UserHandle == UserHandle));
        }

        public Chat LaunchChat(ref Array UserHandles)
        {
            Keep(nameof(LaunchChat), UserHandles);
            var members = UserHandles.Cast<string>().ToArray();
            return FindChat("#" + string.Join(",", members), members);
        }

        public Chat GetChat(string Name)
        {
            Keep(nameof(GetChat), Name);
            return FindChat(Name, new string[0]);
        }

        StandInChat FindChat(string name, string[] members)
        {
            StandInChat chat;
            if (!chats.TryGetValue(name, out chat))
            {
                chat = new StandInChat(this, name, members);
                chats.Add(name, chat);
            }
            return chat;
        }

        internal int NextChatMessageID()
        {
            return chats.Values.Sum(c => c.Messages.Count) + 1;
        }

        public ChatMessage GetChatMessage(int ID)
        {
            Keep(nameof(GetChatMessage), ID);
            return Known(chats.Values.SelectMany(c => c.Messages).FirstOrDefault(m => m.ID == ID), "chat message " + ID);
        }

        public void ClearChatHistory()
        {
            Keep(nameof(ClearChatHistory));
            // No chat or chat message is removed here, only IMHistoryChanged is raised, whereas
            // the client clears its chat history.
            Raise(sink => sink.IMHistoryChanged());
        }

        public App2App OpenApplication(string ApplicationName)
        {
            Keep(nameof(OpenApplication), ApplicationName);
            return new StandInApp2App(this, ApplicationName);
        }

        public User GetUser(string Handle)
        {
            Keep(nameof(GetUser), Handle);
            return new StandInUser(Handle);
        }

        public UserCollection SearchForUser(string UserName)
        {
            Keep(nameof(SearchForUser), UserName);
            // The one user returned here has the searched name as its handle, whereas the client
            // returns the users its search finds.
            return new StandInCollection(new[] { new StandInUser(UserName) });
        }

        public VoiceMail SendVoiceMail(string UserHandle)
        {
            Keep(nameof(SendVoiceMail), UserHandle);
            var voiceMail = new StandInVoiceMail(this, UserHandle);
            voiceMails.Add(voiceMail);
            return voiceMail;
        }

        public VoiceMailCollection GetVoiceMailList()
        {
            Keep(nameof(GetVoiceMailList));
            return new StandInCollection(voiceMails);
        }

        // The window actions, the dialogs and the other lists are kept only; the lists are empty.
        public UserCollection GetFriendList() { Keep(nameof(GetFriendList)); return StandInCollection.Empty; }
        public CallCollection GetMissedCallList() { Keep(nameof(GetMissedCallList)); return StandInCollection.Empty; }
        public MessageCollection GetMissedMessageList() { Keep(nameof(GetMissedMessageList)); return StandInCollection.Empty; }
        public ChatCollection GetChatList() { Keep(nameof(GetChatList)); return StandInCollection.Empty; }
        public ChatMessageCollection GetChatMessageList() { Keep(nameof(GetChatMessageList)); return StandInCollection.Empty; }
        public ChatMessageCollection GetMissedChatMessageList() { Keep(nameof(GetMissedChatMessageList)); return StandInCollection.Empty; }
        public ChatMessageCollection SearchForChatMessages(string UserHandle) { Keep(nameof(SearchForChatMessages), UserHandle); return StandInCollection.Empty; }
        public ChatCollection GetActiveChatList() { Keep(nameof(GetActiveChatList)); return StandInCollection.Empty; }
        public ChatCollection GetMissedChatList() { Keep(nameof(GetMissedChatList)); return StandInCollection.Empty; }
        public ChatCollection GetRecentChatList() { Keep(nameof(GetRecentChatList)); return StandInCollection.Empty; }
        public ChatCollection GetBookmarkedChatList() { Keep(nameof(GetBookmarkedChatList)); return StandInCollection.Empty; }
        public UserCollection GetUsersWaitingForAuthorization() { Keep(nameof(GetUsersWaitingForAuthorization)); return StandInCollection.Empty; }
        public void ClearVoiceMailHistory() { Keep(nameof(ClearVoiceMailHistory)); }
        public void OpenIMDialog(string UserHandle, string Message) { Keep(nameof(OpenIMDialog), UserHandle, Message); }
        public void FocusSkypeWindow() { Keep(nameof(FocusSkypeWindow)); }
        public void LaunchAddAFriend(string UserHandle) { Keep(nameof(LaunchAddAFriend), UserHandle); }
        public void MinimizeSkype() { Keep(nameof(MinimizeSkype)); }
        public void OpenFileTransferDialog(ref Array UserHandles, string Folder) { Keep(nameof(OpenFileTransferDialog), UserHandles, Folder); }
    }
}
