namespace SKYPEAPILib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each is its I-interface under the class's own name, with that
    /// interface's Guid, and names the class that "new" creates where the library has one.
    /// </summary>
    [ComImport, Guid("E4849865-A6B4-432D-83DE-BA1818592354"), CoClass(typeof(AccessClass))]
    public interface Access : IAccess, _IAccessEvents_Event
    {
    }

    [ComImport, Guid("341BD9D3-F467-4D91-8CF0-C2DAD34D9C5F"), CoClass(typeof(App2AppClass))]
    public interface App2App : IApp2App
    {
    }

    [ComImport, Guid("62F00365-EB1A-4CFB-BC54-1F3227407BD7"), CoClass(typeof(App2AppStreamClass))]
    public interface App2AppStream : IApp2AppStream
    {
    }

    [ComImport, Guid("A2D80C56-C398-4AAD-BE4C-F956B2E8EECD"), CoClass(typeof(CallClass))]
    public interface Call : ICall
    {
    }

    [ComImport, Guid("CF3EF906-D8CC-4554-8BA8-6272EA21A96C"), CoClass(typeof(CallCollectionClass))]
    public interface CallCollection : ICallCollection
    {
    }

    [ComImport, Guid("C58CF2D0-DAA3-4F2E-BC77-0B7CFC282F7B"), CoClass(typeof(ChatClass))]
    public interface Chat : IChat
    {
    }

    [ComImport, Guid("168256F3-042E-4F61-86E2-F5BEA71AF8B2"), CoClass(typeof(ChatCollectionClass))]
    public interface ChatCollection : IChatCollection
    {
    }

    [ComImport, Guid("ABD0F424-5505-49D3-96C0-9EC9B144459E"), CoClass(typeof(ChatMessageCollectionClass))]
    public interface ChatMessageCollection : IChatMessageCollection
    {
    }

    [ComImport, Guid("487BBD6A-AB94-4238-8160-66AECEF8C2FD"), CoClass(typeof(ConversionClass))]
    public interface Conversion : IConversion
    {
    }

    [ComImport, Guid("063F3E2D-6C4D-4499-95AF-E1142A87EF27"), CoClass(typeof(MessageCollectionClass))]
    public interface MessageCollection : IMessageCollection
    {
    }

    [ComImport, Guid("F1F53B04-C32B-4426-82E3-5BD6511FDC54"), CoClass(typeof(ProfileClass))]
    public interface Profile : IProfile
    {
    }

    [ComImport, Guid("94BF0713-A461-443A-955F-EC789C7E29E3")]
    public interface UserCollection : IUserCollection
    {
    }

    [ComImport, Guid("88E683DA-7F3A-447D-BCF4-F756AF6CF213")]
    public interface VoiceMail : IVoiceMail
    {
    }

    [ComImport, Guid("B5267FCD-CD4B-4D87-B7F5-12541600F370")]
    public interface VoiceMailCollection : IVoiceMailCollection
    {
    }

    /// <summary>
    /// Objects the client hands out and passes to event handlers; nothing calls a member of them.
    /// </summary>
    public interface User
    {
    }

    public interface Message
    {
    }

    public interface ChatMessage
    {
    }

    /// <summary>
    /// Voice-mail enums taken by IConversion; nothing names a member of them.
    /// </summary>
    public enum SkypeVoiceMailType
    {
    }

    public enum SkypeVoiceMailStatus
    {
    }

    public enum SkypeVoiceMailFailure
    {
    }
}
