using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// class <c>TributoConfiguration</c> is a configuration class for entity <c>Tributo</c>
    /// </summary>
    public class TributoConfiguration: EntityTypeConfiguration<Tributo>
    { 	
		/// <summary>
        /// Constructs a new <see cref="EntityTypeConfiguration{T}" /> instance.
        /// </summary>          
        public TributoConfiguration()
        {
			// Required and at scale 10, leaving 3 integer digits, so 999.9999999999 is the largest
			// rate. These keep ten decimals, unlike RegraFiscalSku's (10, 2) rates.
			Property(p => p.AliquotaFederal)
				.HasPrecision(13, 10).IsRequired();
			Property(p => p.AliquotaMunicipal)
				.HasPrecision(13, 10).IsRequired();
			Property(p => p.AliquotaEstadual)
				.HasPrecision(13, 10).IsRequired();
		}
	}
}
