/*
 * Adds no fluent rules for FIN_CONTA_TIPO, so EF takes its whole mapping from attributes and
 * conventions.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
	public class FIN_CONTA_TIPOConfiguration : EntityTypeConfiguration<FIN_CONTA_TIPO>
	{
		public FIN_CONTA_TIPOConfiguration()
		{
		}
	}
}
