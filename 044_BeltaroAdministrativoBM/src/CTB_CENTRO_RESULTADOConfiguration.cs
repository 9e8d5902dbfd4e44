/*
 * Registers no fluent rules for CTB_CENTRO_RESULTADO, so EF maps it only from the entity's
 * attributes and conventions.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
	public class CTB_CENTRO_RESULTADOConfiguration : EntityTypeConfiguration<CTB_CENTRO_RESULTADO>
	{
		public CTB_CENTRO_RESULTADOConfiguration()
		{
		}
	}
}
