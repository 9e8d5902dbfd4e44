/*
 * Fluent EF6 mapping for the ST movement entity. It sets numeric(15,5) on the quantity and tax
 * amounts and numeric(8,5) on the two rates, and marks the six tax columns optional so they may
 * hold null.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.Administrativo.BM
{
	public class LNF_NOTA_FISCAL_ST_MOVConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ST_MOV>
	{
        public LNF_NOTA_FISCAL_ST_MOVConfiguration()
		{
            // QTDE_ITEM_MOV is not marked optional because its non-nullable decimal type already
            // makes it required.
            this.Property(p => p.QTDE_ITEM_MOV).HasPrecision(15, 5);
            this.Property(p => p.VALOR_ICMS_ST).HasPrecision(15, 5).IsOptional();
            this.Property(p => p.VALOR_BC_ICMS_ST).HasPrecision(15, 5).IsOptional();
            this.Property(p => p.ALIQUOTA_ST).HasPrecision(8, 5).IsOptional();
            this.Property(p => p.VALOR_FCP_ST).HasPrecision(15, 5).IsOptional();
            this.Property(p => p.VALOR_BC_FCP_ST).HasPrecision(15, 5).IsOptional();
            this.Property(p => p.ALIQUOTA_FCP_ST).HasPrecision(8, 5).IsOptional();
		}
	}
}
