/*
 * Declares, as IDispatch interfaces, only the parts of Excel's object model needed to go from a
 * workbook to its worksheets, from a worksheet to its shapes and cells, and from a shape to its
 * form-control type, top-left cell and underlying object, such as a check box with its caption,
 * value and colour. Every call is sent by its DispId, so member order does not matter, but each
 * DispId and GUID must match Excel's. The members have no bodies; the runtime routes them through
 * the COM object. Sheets' indexer and OLEFormat.Object return plain objects that callers must
 * cast.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeIdentifier with the Guid lets the runtime treat this local interface as equivalent to
    /// any other declaration with that GUID, so COM objects can be cast to it.
    /// </summary>
    [ComImport, Guid("00024441-0000-0000-C000-000000000046"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OLEFormat
    {
        /// <summary>
        /// Returns the object behind a shape as a bare IDispatch; for a form check box the caller
        /// can cast it to CheckBox.
        /// </summary>
        [DispId(0x419)]
        object Object { [DispId(0x419), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }

    [ComImport, Guid("0002087F-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("_Default"), TypeIdentifier]
    public interface CheckBox
    {
        [DispId(0x8b)]
        string Caption { [DispId(0x8b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x8b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// DispId 0 is the COM default-value member, named _Default here and marked by
        /// DefaultMember on the interface; it reads and writes the box's state as an int.
        /// </summary>
        [DispId(0)]
        int _Default { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x81)]
        Microsoft.Office.Interop.Excel.Interior Interior { [DispId(0x81), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Value is marshalled as a VARIANT, so its CLR type depends on what Excel returns, and
        /// callers must convert it.
        /// </summary>
        [DispId(6)]
        object Value { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    [ComImport, Guid("00020870-0000-0000-C000-000000000046"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Interior
    {
        /// <summary>
        /// Color travels as a VARIANT in both directions; a caller reading it gets whatever numeric
        /// type the VARIANT carries.
        /// </summary>
        [DispId(0x63)]
        object Color { [DispId(0x63), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x63), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    [ComImport, Guid("00020846-0000-0000-C000-000000000046"), DefaultMember("_Default"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Range : IEnumerable
    {
        /// <summary>
        /// Row is the number of the range's first row, counted from 1 as on the worksheet.
        /// </summary>
        [DispId(0x101)]
        int Row { [DispId(0x101), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    [ComImport, TypeIdentifier, Guid("00024439-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Shape
    {
        [DispId(0x6c)]
        Microsoft.Office.Core.MsoShapeType Type { [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// TopLeftCell is the cell under the shape's top-left corner; its Row gives the worksheet
        /// row that the shape sits on.
        /// </summary>
        [DispId(620)]
        Microsoft.Office.Interop.Excel.Range TopLeftCell { [DispId(620), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1711)]
        Microsoft.Office.Interop.Excel.OLEFormat OLEFormat { [DispId(1711), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns an XlFormControl value; comparing it with xlCheckBox picks out check boxes.
        /// </summary>
        [DispId(1712)]
        Microsoft.Office.Interop.Excel.XlFormControl FormControlType { [DispId(1712), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    [ComImport, DefaultMember("_Default"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier, Guid("0002443A-0000-0000-C000-000000000046")]
    public interface Shapes : IEnumerable
    {
        /// <summary>
        /// The collection's item accessor: the index is sent as a VARIANT, so it can be a number or
        /// a shape name.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Microsoft.Office.Interop.Excel.Shape _Default([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// DispId -4 is the standard COM enumerator member; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so foreach over Shapes yields one shape object per step.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Declared with the type library's GUID and the enum's full name for type equivalence; the
    /// numbers must equal Excel's constants because FormControlType returns them unchanged.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlFormControl")]
    public enum XlFormControl
    {
        xlButtonControl = 0,
        /// <summary>
        /// The value a caller compares FormControlType against to find check boxes.
        /// </summary>
        xlCheckBox = 1,
        xlDropDown = 2,
        xlEditBox = 3,
        xlGroupBox = 4,
        xlLabel = 5,
        xlListBox = 6,
        xlOptionButton = 7,
        xlScrollBar = 8,
        xlSpinner = 9
    }

    [ComImport, Guid("000208DA-0000-0000-C000-000000000046"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Workbook
    {
        /// <summary>
        /// Returns the Sheets collection; it can be indexed by a 1-based number or by a sheet name.
        /// </summary>
        [DispId(0x1ee)]
        Microsoft.Office.Interop.Excel.Sheets Worksheets { [DispId(0x1ee), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("000208D7-0000-0000-C000-000000000046"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Sheets
    {
        /// <summary>
        /// The indexer returns IDispatch as object, so the result must be cast to Worksheet before
        /// its Shapes or Cells can be used.
        /// </summary>
        [DispId(0)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }

    [ComImport, Guid("000208D8-0000-0000-C000-000000000046"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Worksheet
    {
        /// <summary>
        /// Covers every shape on the sheet, form controls included.
        /// </summary>
        [DispId(0x561)]
        Microsoft.Office.Interop.Excel.Shapes Shapes { [DispId(0x561), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// A Range over every cell of the sheet.
        /// </summary>
        [DispId(0xee)]
        Microsoft.Office.Interop.Excel.Range Cells { [DispId(0xee), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
