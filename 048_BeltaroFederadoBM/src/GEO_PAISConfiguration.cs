using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Federado.BM 
{
	/// <summary>
	/// Configuração para a classe GEO_PAIS
	/// </summary>
	public class GEO_PAISConfiguration : EntityTypeConfiguration<GEO_PAIS>
	{
		/// <summary>
		/// Construtor da classe
		/// </summary>
		public GEO_PAISConfiguration()
		{
		}

	}
}
