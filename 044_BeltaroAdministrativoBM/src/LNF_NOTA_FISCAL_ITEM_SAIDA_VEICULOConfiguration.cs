/*
 * Sets EF6 precision (9,4) and marks the two nullable weight columns of
 * LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO as optional. Without it, EF's default of decimal(18,2) would
 * cut 1.2345 to 1.23.
 */
using System.Linq.Expressions;
using System.Data.Entity.ModelConfiguration;

using Beltaro.Tools;





namespace Beltaro.Administrativo.BM
{
	public class LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULOConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO>
	{
        public LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULOConfiguration()
            : base()
        {
            this.Property(p => p.PESO_BRUTO_TON)
                .HasPrecision(9, 4)
                .IsOptional();

            this.Property(p => p.PESO_LIQUIDO_TON)
                .HasPrecision(9, 4)
                .IsOptional();
        }
	}	
}// Fim do namespace Beltaro.Administrativo.BM
