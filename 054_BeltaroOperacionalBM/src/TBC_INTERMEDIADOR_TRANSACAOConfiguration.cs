/*
 * Fluent EF6 configuration for TBC_INTERMEDIADOR_TRANSACAO; its constructor adds no rules, so the
 * entity's annotations alone define the mapping.
 */
using Beltaro.Administrativo.BM;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    public class TBC_INTERMEDIADOR_TRANSACAOConfiguration : EntityTypeConfiguration<TBC_INTERMEDIADOR_TRANSACAO> 
	{ 
		public TBC_INTERMEDIADOR_TRANSACAOConfiguration() 
		{ 
			#region Propriedades 
 
			//ATENCAO: Nunca apague as linhas abaixo! 
			 
			#endregion 
		} 
	} 
}
