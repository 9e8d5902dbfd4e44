/*
 * Fluent EF6 settings for W_LJV_META_REALIZADO_LOJA that give each of its six decimal columns an
 * explicit precision and scale and mark it optional, matching the entity's attributes; without
 * HasPrecision EF6 maps decimal as decimal(18,2), cutting QTDE_ITEM_TICKET's ten decimals to two.
 */
namespace Beltaro.Operacional.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    

    using Beltaro.Tools;
    
    public class W_LJV_META_REALIZADO_LOJAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<W_LJV_META_REALIZADO_LOJA>
    {
        public W_LJV_META_REALIZADO_LOJAConfiguration()
        {
    		// PRECISION
			base.Property(p => p.VOLUME).HasPrecision(14, 3).IsOptional();
			base.Property(p => p.VALOR_TOTAL).HasPrecision(14, 2).IsOptional();
			base.Property(p => p.VALOR_MEDIO_TICKET).HasPrecision(19, 6).IsOptional();
			base.Property(p => p.QTDE_ITEM_TICKET).HasPrecision(19, 10).IsOptional();
			base.Property(p => p.PORC_RECEITA_FIDELIDADE).HasPrecision(19, 10).IsOptional();
			base.Property(p => p.PORC_RESGATE_FIDELIDADE).HasPrecision(19, 10).IsOptional();
        }
    }
}
