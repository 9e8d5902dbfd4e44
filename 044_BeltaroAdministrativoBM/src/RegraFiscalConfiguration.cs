using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// class <c>RegraFiscalConfiguration</c> is a configuration class for entity <c>RegraFiscal</c>
    /// </summary>
    public class RegraFiscalConfiguration: EntityTypeConfiguration<RegraFiscal>
    { 	
		/// <summary>
        /// Constructs a new <see cref="EntityTypeConfiguration{T}" /> instance.
        /// </summary>          
        public RegraFiscalConfiguration()
        {
		}
	}
}
