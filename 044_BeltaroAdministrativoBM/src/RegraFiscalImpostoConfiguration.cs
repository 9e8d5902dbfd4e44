using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// class <c>RegraFiscalImpostoConfiguration</c> is a configuration class for entity <c>RegraFiscalImposto</c>
    /// </summary>
    public class RegraFiscalImpostoConfiguration: EntityTypeConfiguration<RegraFiscalImposto>
    { 	
		/// <summary>
        /// Constructs a new <see cref="EntityTypeConfiguration{T}" /> instance.
        /// </summary>          
        public RegraFiscalImpostoConfiguration()
        {
			// Scale 10 leaves only 3 integer digits: 18.5 and 999.9999999999 fit, but 1000
			// overflows the column.
			Property(p => p.AliquotaImposto)
				.HasPrecision(13, 10).IsOptional();
			Property(p => p.PorcReducaoBase)
				.HasPrecision(13, 10).IsOptional();
			Property(p => p.PorcMargemAgregada)
				.HasPrecision(13, 10).IsOptional();
			// Scale 6 leaves 7 integer digits, so the largest factor is 9999999.999999.
			Property(p => p.FatorUnidadeTributavel)
				.HasPrecision(13, 6).IsOptional();
		}
	}
}
