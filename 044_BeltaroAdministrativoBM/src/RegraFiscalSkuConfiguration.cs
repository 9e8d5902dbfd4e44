using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// class <c>RegraFiscalSkuConfiguration</c> is a configuration class for entity <c>RegraFiscalSku</c>
    /// </summary>
    public class RegraFiscalSkuConfiguration: EntityTypeConfiguration<RegraFiscalSku>
    { 	
		/// <summary>
        /// Constructs a new <see cref="EntityTypeConfiguration{T}" /> instance.
        /// </summary>          
        public RegraFiscalSkuConfiguration()
        {
			// Two decimals and up to 8 integer digits: 12.34 fits, but 12.345 loses its third
			// decimal. These match the (10, 2) attributes on RegraFiscalSku.
			Property(p => p.AliquotaFederal)
				.HasPrecision(10, 2).IsOptional();
			Property(p => p.AliquotaEstadual)
				.HasPrecision(10, 2).IsOptional();
			Property(p => p.AliquotaMunicipal)
				.HasPrecision(10, 2).IsOptional();
		}
	}
}
