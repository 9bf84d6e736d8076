/*
 * Declares the disconnect and write calls of a COM stream object. Text goes across as a BSTR,
 * while WriteBinaryData pairs a BSTR ID with a System.Array passed by reference, whose element
 * type the compiler does not restrict.
 */
namespace SKYPEAPILib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("62F00365-EB1A-4CFB-BC54-1F3227407BD7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IApp2AppStream
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Disconnect();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void WriteData([MarshalAs(UnmanagedType.BStr), In] string TextData);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void WriteDatagram([In, MarshalAs(UnmanagedType.BStr)] string TextData);

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void WriteBinaryData([In, MarshalAs(UnmanagedType.BStr)] string ID, [In] ref Array Array);
    }
}
