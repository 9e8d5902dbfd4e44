/*
 * Empty EF configuration; PRD_ITEM_FISCAL's mapping comes entirely from its attributes.
 */
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
	public class PRD_ITEM_FISCALConfiguration : EntityTypeConfiguration<PRD_ITEM_FISCAL>
	{
		public   PRD_ITEM_FISCALConfiguration():base()
		{
		} 
	}
}
