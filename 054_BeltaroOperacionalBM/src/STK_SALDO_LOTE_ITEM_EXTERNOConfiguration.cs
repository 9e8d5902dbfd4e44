/*
 * Fluent EF6 configuration that maps both quantity columns to decimal(15,5), so a value such as
 * 12.34567 keeps five decimals instead of the two kept under EF6's default decimal(18,2).
 */
using Beltaro.Administrativo.BM;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    public class STK_SALDO_LOTE_ITEM_EXTERNOConfiguration : EntityTypeConfiguration<STK_SALDO_LOTE_ITEM_EXTERNO> 
	{ 
		public STK_SALDO_LOTE_ITEM_EXTERNOConfiguration() 
		{ 
			#region Propriedades 
 
			//ATENCAO: Nunca apague as linhas abaixo! 
			 
			this.Property(p => p.QTDE_ENVIADA).HasPrecision(15, 5); 
			this.Property(p => p.QTDE_RECEBIDA).HasPrecision(15, 5);

			#endregion 
		} 
	} 
}
