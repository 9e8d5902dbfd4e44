using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Federado.BM 
{
	/// <summary>
	/// Configuração para a classe GEO_REGIAO_MEMBRO
	/// </summary>
	public class GEO_REGIAO_MEMBROConfiguration : EntityTypeConfiguration<GEO_REGIAO_MEMBRO>
	{
		/// <summary>
		/// Construtor da classe
		/// </summary>
		public GEO_REGIAO_MEMBROConfiguration()
		{
		}

	}
}
