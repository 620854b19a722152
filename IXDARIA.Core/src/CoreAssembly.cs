namespace IXDARIA.Core
{
    /// <summary>
    /// Маркер сборки IXDARIA.Core
    /// </summary>
    public class CoreAssembly
    {
    }
}
