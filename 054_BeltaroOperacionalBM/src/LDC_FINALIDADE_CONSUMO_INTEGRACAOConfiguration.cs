/*
 * Fluent EF6 configuration for LDC_FINALIDADE_CONSUMO_INTEGRACAO; its constructor adds no rules,
 * so the entity's data annotations alone define the mapping.
 */
using Beltaro.Administrativo.BM;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    public class LDC_FINALIDADE_CONSUMO_INTEGRACAOConfiguration : EntityTypeConfiguration<LDC_FINALIDADE_CONSUMO_INTEGRACAO> 
	{ 
		public LDC_FINALIDADE_CONSUMO_INTEGRACAOConfiguration() 
		{ 
			#region Propriedades 
 
			//ATENCAO: Nunca apague as linhas abaixo! 
			 
			#endregion 
		} 
	} 
}
