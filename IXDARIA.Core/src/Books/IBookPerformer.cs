/*
 * Extends IModule with grid, key, generator and query settings, plus editing a DataRow and
 * checking whether one may be deleted.
 */
using System.Data;
using IXDARIA.Core.Kernel;
using IXDARIA.Core.Database;
using System.Windows.Forms;
using IXDARIA.Core;

namespace IXDARIA.Core.Books
{
    public interface IBookPerformer : IModule 
    {
        string Title { get;}
        BookField[] GridFields { get; }
        string ConnectionString { get;}
        string GeneratorName { get; }
        string KeyField { get; }
        string SelectSQL { get; }
        /// <summary>
        /// EditRow is passed by ref, so an implementation can hand a different row object back to
        /// the caller.
        /// </summary>
        DialogResult Run(ref DataRow EditRow);
        string CheckCanDeleteRow(DataRow r, FbDatabase db);
    }
}
