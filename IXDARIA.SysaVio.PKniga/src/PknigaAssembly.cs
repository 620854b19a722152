namespace IXDARIA.SysaVio.PKniga
{
    /// <summary>
    /// Marker type naming this assembly for registration.
    /// </summary>
    public class PknigaAssembly
    {
    }
}
