/*
 * Sets decimal precision and scale for the goal, realized and pending columns of
 * W_LJV_META_COMPARA_LOJA through the fluent configuration in the constructor. Goal columns get no
 * IsOptional call. Every realized and pending column gets precision 19, scale 6 and is marked
 * optional, so it can hold null.
 */
using System.Linq.Expressions;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// View W_LJV_META_COMPARA_LOJA - W_LJV_META_COMPARA_LOJA
    /// </summary>
	public class W_LJV_META_COMPARA_LOJAConfiguration : EntityTypeConfiguration<W_LJV_META_COMPARA_LOJA>
	{
		/// <summary>
		/// Construtor - Configuração padrão do campo W_LJV_META_COMPARA_LOJA
		/// </summary>
        public W_LJV_META_COMPARA_LOJAConfiguration()
		{
		    // Precision 15 with scale 2 leaves 13 integer digits, so the largest total value goal
		    // is 9,999,999,999,999.99.
		    Property(p => p.VALOR_TOTAL_META).HasPrecision(15,2);
            Property(p => p.VALOR_TOTAL_REALIZADO).HasPrecision(19,6).IsOptional();
            Property(p => p.VALOR_TOTAL_PENDENTE).HasPrecision(19,6).IsOptional();
            // Precision 15 with scale 5 leaves 10 integer digits, so volume goals reach
            // 9,999,999,999.99999.
            Property(p => p.VOLUME_META).HasPrecision(15,5);
            Property(p => p.VOLUME_TOTAL_REALIZADO).HasPrecision(19,6).IsOptional();
            Property(p => p.VOLUME_TOTAL_PENDENTE).HasPrecision(19,6).IsOptional();
            Property(p => p.QTDE_TICKET_META).HasPrecision(15,5);
            Property(p => p.QTDE_TICKET_REALIZADO).HasPrecision(19,6).IsOptional();
            Property(p => p.QTDE_TICKET_PENDENTE).HasPrecision(19,6).IsOptional();
            // The average ticket value goal uses the same 15,2 layout as the total value goal.
            Property(p => p.VALOR_MEDIO_TICKET_META).HasPrecision(15,2);
            Property(p => p.VALOR_MEDIO_TICKET_REALIZADO).HasPrecision(19,6).IsOptional();
            Property(p => p.VALOR_MEDIO_TICKET_PENDENTE).HasPrecision(19,6).IsOptional();
            Property(p => p.QTDE_ITEM_TICKET_META).HasPrecision(15,5);
            Property(p => p.QTDE_ITEM_TICKET_REALIZADO).HasPrecision(19,6).IsOptional();
            Property(p => p.QTDE_ITEM_TICKET_PENDENTE).HasPrecision(19,6).IsOptional();
            // Precision 5 with scale 2 caps percentage goals at 999.99.
            Property(p => p.PORC_RECEITA_FIDELIDADE_META).HasPrecision(5,2);
            Property(p => p.PORC_RECEITA_FIDELIDADE_REALIZADO).HasPrecision(19,6).IsOptional();
            Property(p => p.PORC_RECEITA_FIDELIDADE_PENDENTE).HasPrecision(19,6).IsOptional();
            // The redemption percentage goal shares that 5,2 cap.
            Property(p => p.PORC_RESGATE_FIDELIDADE_META).HasPrecision(5,2);
            Property(p => p.PORC_RESGATE_FIDELIDADE_REALIZADO).HasPrecision(19,6).IsOptional();
            Property(p => p.PORC_RESGATE_FIDELIDADE_PENDENTE).HasPrecision(19,6).IsOptional();
		}
	}
} 
