using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// class <c>SkuConfiguration</c> is a configuration class for entity <c>Sku</c>
    /// </summary>
    public class SkuConfiguration: EntityTypeConfiguration<Sku>
    { 	
		/// <summary>
        /// Constructs a new <see cref="EntityTypeConfiguration{T}" /> instance.
        /// </summary>          
        public SkuConfiguration()
        {
		}
	}
}
