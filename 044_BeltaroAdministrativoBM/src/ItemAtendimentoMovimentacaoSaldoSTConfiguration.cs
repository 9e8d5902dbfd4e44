/*
 * Entity Framework fluent mapping for the decimal columns of ItemAtendimentoMovimentacaoSaldoST:
 * the quantity gets precision 19, scale 6, and each rate and amount gets precision 13, scale 2,
 * all marked optional so they map to nullable columns.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// class <c>ItemAtendimentoMovimentacaoSaldoSTConfiguration</c> is a configuration class for entity <c>ItemAtendimentoMovimentacaoSaldoST</c>
    /// </summary>
    public class ItemAtendimentoMovimentacaoSaldoSTConfiguration: EntityTypeConfiguration<ItemAtendimentoMovimentacaoSaldoST>
    { 	
		/// <summary>
        /// Constructs a new <see cref="EntityTypeConfiguration{T}" /> instance.
        /// </summary>          
        public ItemAtendimentoMovimentacaoSaldoSTConfiguration()
        {
			// Precision 19, scale 6 leaves 13 integer digits, so 1234.567891 fits exactly.
			Property(p => p.QtdeComercial)
				.HasPrecision(19, 6).IsOptional();
			// Precision 13, scale 2 caps magnitude at 99,999,999,999.99.
			Property(p => p.Aliquota_ST)
				.HasPrecision(13, 2).IsOptional();
			Property(p => p.Aliquota_FCP_ST)
				.HasPrecision(13, 2).IsOptional();
			Property(p => p.ValorBaseImposto_ST)
				.HasPrecision(13, 2).IsOptional();
			Property(p => p.ValorBaseImposto_FCP_ST)
				.HasPrecision(13, 2).IsOptional();
			Property(p => p.ValorImposto_ST)
				.HasPrecision(13, 2).IsOptional();
			Property(p => p.ValorImposto_FCP_ST)
				.HasPrecision(13, 2).IsOptional();
		}
	}
}
