namespace SKYPEAPILib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///     Contains data about a call forwarding rule.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4), Guid("6667BD7C-C401-4AA6-A2CD-7628AB1CDFC7")]
    public struct ForwardingRule
    {
        /// <summary>
        /// Field order and Pack = 4 set the native layout, so reordering fields or changing the
        /// packing breaks marshaling of this struct.
        /// </summary>
        public int StartTime;
        public int EndTime;
        /// <summary>
        /// Handle is marshaled as a BSTR, so a null string crosses as a null BSTR pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)] 
        public string Handle;
    }
}
