/*
 * Releases the report's owned resources on disposal and defines a private row type whose values
 * are held mostly as text.
 */
using System.Windows.Forms;
using AutoMapper.QueryableExtensions;
using IXDARIA.Core.Reports;
using IXDARIA.SysaVio.Data;
using IXDARIA.SysaVio.Domain.Abstractions;
using IXDARIA.SysaVio.Reports.Forms;

namespace IXDARIA.SysaVio.Reports.ВУ.Ведомости
{
	public partial class СведенияОбИзмененияхУчетныхДанныхГражданВЗапасе : Report
	{
		protected override void Dispose( bool disposing )
		{
			// The base report is disposed first, then its fields; the null-conditional calls allow
			// for fields that were never assigned.
			base.Dispose( disposing );
			// The fields are released only on an explicit Dispose, not on the finalizer path.
			if( disposing )
			{
				_context?.Dispose();
				_reportParameters?.Dispose();
			}
		}

		private class Data
		{
			public string Fio { get; set; }
			public string BirthDate { get; set; }
			public string Wcs { get; set; }
			public string Stuff { get; set; }
			public string Validity { get; set; }
			public string Addr { get; set; }
			public string WorkPlace { get; set; }
			public string Changes { get; set; }
			/// <summary>
			/// RepPart is the only integer member; every other property is a string.
			/// </summary>
			public int RepPart { get; set; }
			public string RegFrom { get; set; }
			public string RegTo { get; set; }
			public string FamilyStatus { get; set; }
			public string Education { get; set; }
			public string Rank { get; set; }
		}	
	}
}
