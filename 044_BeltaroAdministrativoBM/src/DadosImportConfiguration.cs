using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// class <c>DadosImportConfiguration</c> is a configuration class for entity <c>DadosImport</c>
    /// </summary>
    public class DadosImportConfiguration: EntityTypeConfiguration<DadosImport>
    { 	
		/// <summary>
        /// Constructs a new <see cref="EntityTypeConfiguration{T}" /> instance.
        /// </summary>          
        public DadosImportConfiguration()
        {
		}
	}
}
