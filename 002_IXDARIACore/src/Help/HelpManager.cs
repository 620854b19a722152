using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;
using System.Data.OleDb;
using Autofac;

namespace IXDARIA.Core.Help
{
}
