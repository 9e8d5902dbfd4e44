/*
 * Registers PromocaoAtendimento with the EF6 model and sets precision and scale for each of its
 * decimal properties. The two quantities get (10,3) and the seven money values get (14,2). Fluent
 * settings override attribute mappings in EF6, so these calls decide the sizes EF uses.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Core.Objects;

using System.Linq.Expressions;

namespace Beltaro.Operacional.BM
{
	public class PromocaoAtendimentoConfiguration : EntityTypeConfiguration<PromocaoAtendimento>
	{
		public PromocaoAtendimentoConfiguration() : base()
		{
			// QTDE_ITEM gets no IsOptional because EF6 already treats a non-nullable decimal as
			// required. Each of the others is decimal? and is marked optional to match.
			this
				.Property(p => p.QTDE_ITEM)
				.HasPrecision(10, 3)
			;
			this
				.Property(p => p.PRECO_BRUTO_ITEM)
				.HasPrecision(14, 2)
				.IsOptional()
			;
			this
				.Property(p => p.DESCONTO_ITEM)
				.HasPrecision(14, 2)
				.IsOptional()
			;
			this
				.Property(p => p.VALOR_ITEM)
				.HasPrecision(14, 2)
				.IsOptional()
			;
			this
				.Property(p => p.VALOR_DESCONTO_SUBTOTAL_RATEIO)
				.HasPrecision(14, 2)
				.IsOptional()
			;
			this
				.Property(p => p.VALOR_LIQUIDO_PAGO)
				.HasPrecision(14, 2)
				.IsOptional()
			;
			this
				.Property(p => p.QTDE_MERCADORIA_SERVICO)
				.HasPrecision(10, 3)
				.IsOptional()
			;
			this
				.Property(p => p.VALOR_MERCADORIA_SERVICO)
				.HasPrecision(14, 2)
				.IsOptional()
			;
			this
				.Property(p => p.VALOR_CUPOM_FISCAL)
				.HasPrecision(14, 2)
				.IsOptional()
			;
		}
	}
}
