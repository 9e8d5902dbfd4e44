using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Federado.BM 
{
	/// <summary>
	/// Configuração para a classe GEO_MOEDA_INDICADOR
	/// </summary>
	public class GEO_MOEDA_INDICADORConfiguration : EntityTypeConfiguration<GEO_MOEDA_INDICADOR>
	{
		/// <summary>
		/// Construtor da classe
		/// </summary>
		public GEO_MOEDA_INDICADORConfiguration()
		{
		}

	}
}
