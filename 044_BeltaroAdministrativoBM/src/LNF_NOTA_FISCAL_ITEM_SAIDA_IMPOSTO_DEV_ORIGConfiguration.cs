/*
 * Sets the EF6 precision for the six decimal columns of
 * LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG, matching the entity's Precision and Scale
 * attributes. The three decimal? columns are also marked optional so that they accept null.
 * Without these calls the PORC_ columns would fall back to EF's default of decimal(18,2) and keep
 * only two decimals, so 0.1234567890 would become 0.12.
 */
using System.Linq.Expressions;
using System.Data.Entity.ModelConfiguration;

using Beltaro.Tools;


namespace Beltaro.Administrativo.BM
{
	public class LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIGConfiguration : EntityTypeConfiguration<LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIG>
	{
        public LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_DEV_ORIGConfiguration()
            : base()
        {
            this.Property(p => p.VALOR_BASE_IMPOSTO_DEV_ORIG)
                .HasPrecision(15, 2)
                .IsOptional();

            this.Property(p => p.ALIQUOTA_IMPOSTO_DEV_ORIG)
                .HasPrecision(8, 5)
                .IsOptional();

            this.Property(p => p.VALOR_IMPOSTO_DEV_ORIG)
                .HasPrecision(15, 2)
                .IsOptional(); 
            
            this.Property(p => p.PORC_MARGEM_AGREGADA_DEV_ORIG)
                .HasPrecision(13, 10);
                
            this.Property(p => p.PORC_REDUCAO_BASE_DEV_ORIG)
                .HasPrecision(13, 10);
                
            this.Property(p => p.VALOR_IMPOSTO_DESONERADO_DEV_ORIG)
                .HasPrecision(15, 2);
        }
	}	
}// Fim do namespace Beltaro.Administrativo.BM
