/*
 * Declares COM call operations. GetParticipantInformation returns four values through out
 * parameters instead of a return value: strings arrive as BSTR and enums as their underlying
 * integers. Number selects which participant is read.
 */
namespace SKYPEAPILib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A2D80C56-C398-4AAD-BE4C-F956B2E8EECD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICall
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void GetParticipantInformation([In] int Number, [MarshalAs(UnmanagedType.BStr)] out string Handle, out SkypeCallType Type, out SkypeCallProgress Status, [MarshalAs(UnmanagedType.BStr)] out string DisplayName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void JoinConference([In] int CallID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        void SendDTMF([In, MarshalAs(UnmanagedType.BStr)] string Codes);
    }
}
