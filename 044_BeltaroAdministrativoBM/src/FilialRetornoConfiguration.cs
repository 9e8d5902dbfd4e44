using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// class <c>FilialRetornoConfiguration</c> is a configuration class for entity <c>FilialRetorno</c>
    /// </summary>
    public class FilialRetornoConfiguration: EntityTypeConfiguration<FilialRetorno>
    { 	
		/// <summary>
        /// Constructs a new <see cref="EntityTypeConfiguration{T}" /> instance.
        /// </summary>          
        public FilialRetornoConfiguration()
        {
		}
	}
}
