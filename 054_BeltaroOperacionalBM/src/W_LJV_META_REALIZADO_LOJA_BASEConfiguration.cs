/*
 * Sets precision for W_LJV_META_REALIZADO_LOJA_BASE's two decimal columns, both optional. VOLUME
 * gets scale 2 here against 3 in W_LJV_META_REALIZADO_LOJAConfiguration, so a volume such as 1.235
 * keeps only two decimals.
 */
namespace Beltaro.Operacional.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    using Beltaro.Tools;
    
    public class W_LJV_META_REALIZADO_LOJA_BASEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<W_LJV_META_REALIZADO_LOJA_BASE>
    {
        public W_LJV_META_REALIZADO_LOJA_BASEConfiguration()
        {
    		// PRECISION
			base.Property(p => p.VOLUME).HasPrecision(14, 2).IsOptional();
			base.Property(p => p.VALOR_TOTAL).HasPrecision(14, 2).IsOptional();
        }
    }
}
