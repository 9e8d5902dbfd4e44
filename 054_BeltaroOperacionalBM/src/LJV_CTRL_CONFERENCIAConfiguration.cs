using Beltaro.Administrativo.BM;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Fluent mapping with no extra settings; the annotations define the table.
    /// </summary>
    public class LJV_CTRL_CONFERENCIAConfiguration : EntityTypeConfiguration<LJV_CTRL_CONFERENCIA> 
	{ 
		/// <summary>
		/// Empty constructor; add fluent settings here only when annotations cannot express them.
		/// </summary>
		public LJV_CTRL_CONFERENCIAConfiguration() 
		{ 
			#region Propriedades 
 
			//ATENCAO: Nunca apague as linhas abaixo! 
			 
			#endregion 
		} 
	} 
}
