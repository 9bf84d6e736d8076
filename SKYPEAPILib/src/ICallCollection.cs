/*
 * Makes a COM call collection usable with foreach. DispId -4 is the standard COM new-enum id, and
 * the custom marshaler wraps the returned IEnumVARIANT as an IEnumerator. The `new` modifier hides
 * IEnumerable.GetEnumerator, and FRestricted hides the member from type-library browsers.
 */
namespace SKYPEAPILib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("CF3EF906-D8CC-4554-8BA8-6272EA21A96C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICallCollection : IEnumerable
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler,
            MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
