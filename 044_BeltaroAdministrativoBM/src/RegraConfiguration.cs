using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// class <c>RegraConfiguration</c> is a configuration class for entity <c>Regra</c>
    /// </summary>
    public class RegraConfiguration: EntityTypeConfiguration<Regra>
    { 	
		/// <summary>
        /// Constructs a new <see cref="EntityTypeConfiguration{T}" /> instance.
        /// </summary>          
        public RegraConfiguration()
        {
		}
	}
}
