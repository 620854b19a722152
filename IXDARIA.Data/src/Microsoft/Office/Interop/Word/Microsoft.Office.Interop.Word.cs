/*
 * Declares the part of the Word object model the program calls: the Documents collection with
 * Open, the Text property of Range and Selection, Selection.GoTo and the WdGoToDirection enum.
 * Each interface is a ComImport type bound by its Guid to a Word IID. TypeIdentifier marks each
 * type as equivalent to the same type in Word's type library, so the runtime accepts COM objects
 * returned by one call, such as the Document from Open or the Range from GoTo, as these
 * declarations. Warning 1591, about public members lacking XML doc comments, is off from here to
 * the matching restore.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Word
{
  /// <summary>
  /// Enumerating through IEnumerable lets foreach walk the open documents, and DefaultMember names
  /// Item as the collection's default member.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport, global::System.Reflection.DefaultMember("Item"), global::System.Runtime.InteropServices.Guid("0002096C-0000-0000-C000-000000000046"), global::System.Runtime.InteropServices.TypeIdentifier]
  public interface Documents : global::System.Collections.IEnumerable
  {
    /// <summary>
    /// An InternalCall member has no managed body: the runtime forwards the call to the COM object,
    /// and DispId 19 is the member's number for IDispatch calls.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(19)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    Document Open([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object FileName, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ConfirmConversions, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ReadOnly, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object AddToRecentFiles, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object PasswordDocument, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object PasswordTemplate, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Revert, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object WritePasswordDocument, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object WritePasswordTemplate, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Format, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Encoding, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Visible, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object OpenAndRepair, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DocumentDirection, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object NoEncodingDialog, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object XMLTransform);
  }

  /// <summary>
  /// A text span inside a document, reduced here to its Text property.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("0002095E-0000-0000-C000-000000000046"), global::System.Reflection.DefaultMember("Text"), global::System.Runtime.InteropServices.TypeIdentifier]
  public interface Range
  {
    /// <summary>
    /// DispId 0 makes Text the default property, matching DefaultMember("Text"); the string crosses
    /// as a BSTR in both directions.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(0)]
    string Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(0)]
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
      get;
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(0)]
      [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.In]
      set;
    }
  }

  /// <summary>
  /// Selection does not derive from Range, so although both expose Text the same way, C# code
  /// cannot pass one where the other is expected.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport, global::System.Reflection.DefaultMember("Text"), global::System.Runtime.InteropServices.Guid("00020975-0000-0000-C000-000000000046"), global::System.Runtime.InteropServices.TypeIdentifier]
  public interface Selection
  {
    [global::System.Runtime.InteropServices.DispId(0)]
    string Text
    {
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(0)]
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
      get;
      [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(0)]
      [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr), global::System.Runtime.InteropServices.In]
      set;
    }

    /// <summary>
    /// GoTo returns a new Range, DispId 173; What, Which, Count and Name are optional VARIANTs, and
    /// Which takes a WdGoToDirection value.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(173)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    Range GoTo([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object What, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Which, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Count, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Name);
  }

  /// <summary>
  /// Type equivalence for the enum is matched on the scope GUID and full name given to
  /// TypeIdentifier.
  /// </summary>
  [global::System.Runtime.InteropServices.TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdGoToDirection"), global::System.Runtime.InteropServices.Guid("A1D2A478-67C7-3491-9E7E-64C6E8D43738")]
  public enum WdGoToDirection
  {
    wdGoToFirst = 1,
    /// <summary>
    /// Last is the only negative member.
    /// </summary>
    wdGoToLast = -1,
    wdGoToNext = 2,
    /// <summary>
    /// Relative shares the value 2 with Next, and Absolute shares 1 with First, so
    /// (WdGoToDirection)2 == wdGoToRelative is true and ToString on such a value may print either
    /// name.
    /// </summary>
    wdGoToRelative = 2,
    wdGoToPrevious = 3,
    wdGoToAbsolute = 1,
  }
}
#pragma warning restore 1591
