namespace IXDARIA.Books
{
    /// <summary>
    /// Marker type naming this assembly for registration.
    /// </summary>
    public class BooksAssembly
    {
    }
}
