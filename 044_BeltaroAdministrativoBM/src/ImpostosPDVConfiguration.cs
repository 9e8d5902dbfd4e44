using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// class <c>ImpostosPDVConfiguration</c> is a configuration class for entity <c>ImpostosPDV</c>
    /// </summary>
    public class ImpostosPDVConfiguration: EntityTypeConfiguration<ImpostosPDV>
    { 	
		/// <summary>
        /// Constructs a new <see cref="EntityTypeConfiguration{T}" /> instance.
        /// </summary>          
        public ImpostosPDVConfiguration()
        {
		}
	}
}
