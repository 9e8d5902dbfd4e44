using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM {
	/// <summary>
	/// Tabela de valores monetários para conversões e cálculos com base em Marco Zero
	/// </summary>
	[Beltaro.Tools.AuditAttribute(Beltaro.Tools.AuditType.CLEAN)]
	[System.ComponentModel.DataAnnotations.Schema.Table("GEO_MOEDA_INDICADOR", Schema = "LX_GEO")] 
	public class GEO_MOEDA_INDICADOR {
		/// <summary>
		/// Código do registro...
		/// </summary>
		[Key()]
		[Column("ID_MOEDA_INDICADOR", TypeName = "smallint", Order = 0)]
		[DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)] 
		[Required()]
		[Precision(5)] 
		public short ID_MOEDA_INDICADOR { get; set; }


		/// <summary>
		/// Sigla da Moeda Correspondente 
		/// </summary>
		[Column("SIGLA_MOEDA_INDICADOR", TypeName = "char", Order = 1)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[MaxLength(8)] 
		public string SIGLA_MOEDA_INDICADOR { get; set; }


		/// <summary>
		/// Nome da Moeda
		/// </summary>
		[Column("NOME_MOEDA", TypeName = "varchar", Order = 2)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[MaxLength(25)] 
		public string NOME_MOEDA { get; set; }


		/// <summary>
		/// Nome da Fração da Moeda 
		/// </summary>
		[Column("NOME_FRACAO_MOEDA", TypeName = "varchar", Order = 3)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[MaxLength(25)] 
		public string NOME_FRACAO_MOEDA { get; set; }


		/// <summary>
		/// Nome da Moeda no Plural 
		/// </summary>
		[Column("NOME_MOEDA_PLURAL", TypeName = "varchar", Order = 4)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[MaxLength(25)] 
		public string NOME_MOEDA_PLURAL { get; set; }


		/// <summary>
		/// Nome da Fração da Moeda no Plural
		/// </summary>
		[Column("NOME_FRACAO_MOEDA_PLURAL", TypeName = "varchar", Order = 5)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[MaxLength(25)] 
		public string NOME_FRACAO_MOEDA_PLURAL { get; set; }


		/// <summary>
		/// 1 Significa que a moeda indica o Indice
		/// </summary>
		[Column("INDICA_INDICE", TypeName = "bit", Order = 6)]
		[System.ComponentModel.DataAnnotations.Required()]
		[Precision(1)] 
		public bool INDICA_INDICE { get; set; }


		//Propriedades de Navegação...
		[InverseProperty("GEO_MOEDA_INDICADOR")] 
		public virtual ICollection<GEO_PAIS> GEO_PAIS_LISTA { get; set; }


		//Construtor Padrão...
		public GEO_MOEDA_INDICADOR() {
		}
	}

	//Classe de configuração no EF para a tabela GEO_MOEDA_INDICADOR...
    public class GEO_MOEDA_INDICADORConfiguration : EntityTypeConfiguration<GEO_MOEDA_INDICADOR>
    {
        /// <summary>
        /// No fluent rules. The key is a smallint identity, so at most 32767 positive ids. Unlike
        /// the LX_TBC entities, this class has no ID_BELTARO column.
        /// </summary>
        public GEO_MOEDA_INDICADORConfiguration()
        {
        }
    }

}
