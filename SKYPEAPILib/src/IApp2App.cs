/*
 * Declares three COM calls on an application object (create, delete, and start a connection to a
 * user handle passed as a BSTR), all carried out by the COM object.
 */
namespace SKYPEAPILib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("341BD9D3-F467-4D91-8CF0-C2DAD34D9C5F")]
    public interface IApp2App
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void CreateApplication();

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteApplication();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void InitiateConnection([In, MarshalAs(UnmanagedType.BStr)] string UserHandle);
    }
}
