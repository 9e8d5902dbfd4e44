/*
 * Sets VOLUME, VALOR_TOTAL and the four ratio columns of W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP
 * to optional decimals with precision 14 and scale 2, the same values their Precision and Scale
 * attributes carry in the entity class.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.Operacional.BM
{
	public class W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUPConfiguration : EntityTypeConfiguration<W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUP>
	{
        public W_LJV_META_REALIZADO_LOJA_VENDEDOR_BACKUPConfiguration()
        {
			this.Property(p => p.VOLUME).HasPrecision(14,2).IsOptional();
			this.Property(p => p.VALOR_TOTAL).HasPrecision(14,2).IsOptional();
			// The derived columns follow the same 14,2 rule as the totals, so a null average is
			// still accepted.
			this.Property(p => p.VALOR_MEDIO_TICKET).HasPrecision(14,2).IsOptional();
			this.Property(p => p.QTDE_ITEM_TICKET).HasPrecision(14,2).IsOptional();
			this.Property(p => p.PORC_RECEITA_FIDELIDADE).HasPrecision(14,2).IsOptional();
			this.Property(p => p.PORC_RESGATE_FIDELIDADE).HasPrecision(14,2).IsOptional();
		} //END Constructor
	} //END CLASS
} //END NAMESPACE
