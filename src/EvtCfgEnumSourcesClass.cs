/*
 * Managed view of a COM collection of EvtCfgSource objects. Constructing it with new creates the
 * coclass named by the Guid, and every method is an extern call that the interop layer routes to
 * the native object. Item carries dispatch id 0 and the DefaultMember attribute, so late-bound
 * callers treat it as the default indexer. Implementing IEnumerable through GetEnumerator lets
 * foreach walk the collection.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace TCEVENTCONFIGLib
{
#pragma warning disable 1591
    [ComImport()]
    [Guid("7A358CFD-DFD5-4F87-999E-5AD2F3ECC762")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EvtCfgEnumSourcesClass :
        EvtCfgEnumSources,
        IEvtCfgEnumSources,
        IEnumerable
    {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EvtCfgSource Item([In] int Index);

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] EvtCfgSource pNewVal);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);

        /// <summary>
        /// Dispatch id -4 is the standard new-enumerator id. The custom marshaler turns the native
        /// IEnumVARIANT into an IEnumerator, and FRestricted keeps the member away from scripting
        /// clients.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
#pragma warning restore 1591
