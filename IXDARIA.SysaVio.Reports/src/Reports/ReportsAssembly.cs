namespace IXDARIA.SysaVio.Reports
{
    /// <summary>
    /// Marker type naming this assembly for registration.
    /// </summary>
    public class ReportsAssembly
    {
    }
}
