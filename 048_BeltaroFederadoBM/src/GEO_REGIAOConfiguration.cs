using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Federado.BM 
{
	/// <summary>
	/// Configuração para a classe GEO_REGIAO
	/// </summary>
	public class GEO_REGIAOConfiguration : EntityTypeConfiguration<GEO_REGIAO>
	{
		/// <summary>
		/// Construtor da classe
		/// </summary>
		public GEO_REGIAOConfiguration()
		{
		}

	}
}
