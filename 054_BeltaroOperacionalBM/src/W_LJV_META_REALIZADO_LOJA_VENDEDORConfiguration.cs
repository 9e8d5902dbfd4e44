/*
 * Gives W_LJV_META_REALIZADO_LOJA_VENDEDOR's six optional decimal columns the same precision and
 * scale as W_LJV_META_REALIZADO_LOJAConfiguration.
 */
namespace Beltaro.Operacional.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    

    using Beltaro.Tools;
    
    public class W_LJV_META_REALIZADO_LOJA_VENDEDORConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<W_LJV_META_REALIZADO_LOJA_VENDEDOR>
    {
        public W_LJV_META_REALIZADO_LOJA_VENDEDORConfiguration()
        {
    		// PRECISION
			base.Property(p => p.VOLUME).HasPrecision(14, 3).IsOptional();
			base.Property(p => p.VALOR_TOTAL).HasPrecision(14, 2).IsOptional();
			// Scale 6 on precision 19 leaves 13 integer digits.
			base.Property(p => p.VALOR_MEDIO_TICKET).HasPrecision(19, 6).IsOptional();
			// Scale 10 leaves 9 integer digits, so a ratio of 1000000000 or more cannot be stored.
			base.Property(p => p.QTDE_ITEM_TICKET).HasPrecision(19, 10).IsOptional();
			base.Property(p => p.PORC_RECEITA_FIDELIDADE).HasPrecision(19, 10).IsOptional();
			base.Property(p => p.PORC_RESGATE_FIDELIDADE).HasPrecision(19, 10).IsOptional();
        }
    }
}
