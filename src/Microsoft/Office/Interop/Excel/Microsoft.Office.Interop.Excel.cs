/*
 * Declares COM interface views of two Excel automation objects, marked with TypeIdentifier so the
 * runtime matches them to the real Excel types by GUID through type equivalence, with calls going
 * through the dispatch ids given on each member.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [ComImport, Guid("000208DB-0000-0000-C000-000000000046"), DefaultMember("_Default"), TypeIdentifier]
    public interface Workbooks : IEnumerable
    {
        /// <summary>
        /// Dispatch id 0xb5 selects Add; LCIDConversion(1) makes the runtime insert a locale id as
        /// the second native argument, right after Template.
        /// </summary>
        [DispId(0xb5), LCIDConversion(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Workbook Add([In, MarshalAs(UnmanagedType.Struct), Optional] object Template);
    }

    // Import Excel wrapper

    [Guid("00020846-0000-0000-C000-000000000046"), ComImport, TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Range : IEnumerable
    {
        /// <summary>
        /// Dispatch id 0 is the default member, so this indexer reads or writes a cell value as a
        /// VARIANT addressed by RowIndex and ColumnIndex.
        /// </summary>
        [IndexerName("_Default")]
        object this[[In, MarshalAs(UnmanagedType.Struct), Optional] object RowIndex, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColumnIndex] { [MethodImpl(MethodImplOptions.PreserveSig), DispId(0)][return: MarshalAs(UnmanagedType.Struct)]get; [MethodImpl(MethodImplOptions.PreserveSig), DispId(0)][param: In, MarshalAs(UnmanagedType.Struct), Optional]set; }
    }
}
