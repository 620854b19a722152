namespace Microsoft.Office.Interop.Word
{
  /// <summary>
  /// Word's Document interface, returned by Documents.Open.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("0002096B-0000-0000-C000-000000000046"), global::System.Runtime.InteropServices.TypeIdentifier]
  public interface Document
  {
  }
}
