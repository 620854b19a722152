namespace IXDARIA.SysaVio.Docs
{
    /// <summary>
    /// Marker type naming this assembly for registration.
    /// </summary>
    public class DocsAssembly
    {
    }
}
