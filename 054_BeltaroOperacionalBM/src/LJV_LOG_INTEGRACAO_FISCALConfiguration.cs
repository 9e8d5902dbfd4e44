/*
 * Fluent EF6 configuration for LJV_LOG_INTEGRACAO_FISCAL; its empty constructor leaves the table
 * mapping entirely to the entity's attributes.
 */
using Beltaro.Administrativo.BM;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    public class LJV_LOG_INTEGRACAO_FISCALConfiguration : EntityTypeConfiguration<LJV_LOG_INTEGRACAO_FISCAL> 
	{ 
		public LJV_LOG_INTEGRACAO_FISCALConfiguration() 
		{ 
			#region Propriedades 
 
			//ATENCAO: Nunca apague as linhas abaixo! 
			 
			#endregion 
		} 
	} 
}
