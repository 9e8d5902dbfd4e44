/*
 * Fixes GT_USUARIO as an optional decimal(17,2) in the EF6 model. In EF6, fluent settings take
 * precedence over attribute mappings, so this call decides the precision EF uses.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Core.Objects;

using System.Linq.Expressions;

namespace Beltaro.Operacional.BM
{
	public class LJV_ECF_CONFIGConfiguration : EntityTypeConfiguration<LJV_ECF_CONFIG>
	{
		public LJV_ECF_CONFIGConfiguration() : base()
		{
			this
				.Property(p => p.GT_USUARIO)
				.HasPrecision(17, 2)
				.IsOptional()
			;
		}
	}
}
