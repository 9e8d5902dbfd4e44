using System.Linq.Expressions;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// View W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE - W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE
    /// </summary>
	public class W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATEConfiguration : EntityTypeConfiguration<W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE>
	{
		/// <summary>
		/// Construtor - Configuração padrão do campo W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATE
		/// </summary>
        public W_LJV_META_ATENDIMENTO_FIDELIDADE_RESGATEConfiguration()
		{
		}
	}
} 
