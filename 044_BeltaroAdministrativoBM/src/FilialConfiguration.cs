using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// class <c>FilialConfiguration</c> is a configuration class for entity <c>Filial</c>
    /// </summary>
    public class FilialConfiguration: EntityTypeConfiguration<Filial>
    { 	
		/// <summary>
        /// Constructs a new <see cref="EntityTypeConfiguration{T}" /> instance.
        /// </summary>          
        public FilialConfiguration()
        {
		}
	}
}
