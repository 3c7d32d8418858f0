/*
 * Declares COM interface stubs for Excel's Workbooks collection and Workbook, matched to the Excel
 * types by their GUIDs. Workbooks creates, enumerates and indexes workbooks; Workbook declares no
 * members here, so it serves only as an opaque handle.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
	[TypeIdentifier]
	[ComImport]
	[Guid("000208DB-0000-0000-C000-000000000046")]
	public interface Workbooks : IEnumerable
	{
		/// <summary>
		/// LCIDConversion(1) passes a locale ID as the second unmanaged argument, after Template.
		/// </summary>
		[DispId(181)]
		[LCIDConversion(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Microsoft.Office.Interop.Excel.Workbook Add([Optional][MarshalAs(UnmanagedType.Struct)][In] object Template);

		/// <summary>
		/// DispId 0 makes this the default member; Index travels as a VARIANT.
		/// </summary>
		[IndexerName("_Default")]
		[DispId(0)]
		Microsoft.Office.Interop.Excel.Workbook this[[MarshalAs(UnmanagedType.Struct)][In] object Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	[TypeIdentifier]
	[ComImport]
	[Guid("000208DA-0000-0000-C000-000000000046")]
	public interface Workbook
	{
	}
}
