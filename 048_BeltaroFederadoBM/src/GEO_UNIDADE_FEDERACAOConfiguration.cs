using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Federado.BM 
{
	/// <summary>
	/// Configuração para a classe GEO_UNIDADE_FEDERACAO
	/// </summary>
	public class GEO_UNIDADE_FEDERACAOConfiguration : EntityTypeConfiguration<GEO_UNIDADE_FEDERACAO>
	{
		/// <summary>
		/// Construtor da classe
		/// </summary>
		public GEO_UNIDADE_FEDERACAOConfiguration()
		{
		}

	}
}
