/*
 * Declares an embedded COM interop view of the Excel workbook interface with only the members this
 * program uses: closing, saving, saving under a new name, and reading its sheet collections. Each
 * member carries its dispatch id and locale-id position so COM calls reach the matching Excel
 * member.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// ComImport with TypeIdentifier and this Guid makes the CLR treat the interface as equivalent
    /// to Excel's own interface with the same GUID.
    /// </summary>
    [ComImport]
    [Guid("000208DA-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface _Workbook
    {
        /// <summary>
        /// LCIDConversion(3) makes the marshaller pass the caller's locale id as the unmanaged
        /// argument at index 3, after the three declared parameters. Omitted optional object
        /// arguments travel as VARIANTs.
        /// </summary>
        [LCIDConversion(3)]
        [DispId(277)]
        void Close([In][Optional][MarshalAs(UnmanagedType.Struct)] object SaveChanges, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Filename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object RouteWorkbook);

        /// <summary>
        /// With LCIDConversion(0), the locale id is the only unmanaged argument, because Save
        /// declares no parameters.
        /// </summary>
        [DispId(283)]
        [LCIDConversion(0)]
        void Save();

        /// <summary>
        /// Sheets and Worksheets use different dispatch ids: Worksheets yields only worksheets,
        /// while Sheets also includes chart sheets.
        /// </summary>
        Sheets Sheets
        {
            [DispId(485)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        Sheets Worksheets
        {
            [DispId(494)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The locale id goes after all twelve parameters. AccessMode defaults to xlNoChange, and
        /// any other omitted object argument leaves Excel's default in place.
        /// </summary>
        [DispId(1925)]
        [LCIDConversion(12)]
        void SaveAs([In][Optional][MarshalAs(UnmanagedType.Struct)] object Filename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FileFormat, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password, [In][Optional][MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ReadOnlyRecommended, [In][Optional][MarshalAs(UnmanagedType.Struct)] object CreateBackup, [In][Optional][DefaultParameterValue(XlSaveAsAccessMode.xlNoChange)] XlSaveAsAccessMode AccessMode, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ConflictResolution, [In][Optional][MarshalAs(UnmanagedType.Struct)] object AddToMru, [In][Optional][MarshalAs(UnmanagedType.Struct)] object TextCodepage, [In][Optional][MarshalAs(UnmanagedType.Struct)] object TextVisualLayout, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Local);
    }
}
