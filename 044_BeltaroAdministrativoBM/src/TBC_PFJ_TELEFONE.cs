using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM {
	/// <summary>
	/// Entidade do Cadastro de PFJ Telefone
	/// </summary>
	[Beltaro.Tools.AuditAttribute(Beltaro.Tools.AuditType.CLEAN)]
	[System.ComponentModel.DataAnnotations.Schema.Table("TBC_PFJ_TELEFONE", Schema = "LX_TBC")] 
	public class TBC_PFJ_TELEFONE : Beltaro.Tools.IBeltaro {
		/// <summary>
		/// Required column outside the key; the row is identified only by the identity
		/// ID_PFJ_TELEFONE.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[System.ComponentModel.DataAnnotations.Required()]
		public int ID_BELTARO { get; set; }


		/// <summary>
		/// código do telefone.
		/// </summary>
		[Key()]
		[Column("ID_PFJ_TELEFONE", TypeName = "int", Order = 1)]
		[DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)] 
		[Required()]
		[Precision(10)] 
		public int ID_PFJ_TELEFONE { get; set; }


		/// <summary>
		/// código da Pessoa física ou jurídica
		/// </summary>
		[Column("ID_PFJ", TypeName = "int", Order = 2)]
		[System.ComponentModel.DataAnnotations.Required()]
		[ForeignKey("TBC_PFJ")]
		[Precision(10)] 
		public int ID_PFJ { get; set; }


		/// <summary>
		/// Tipo do telefone
		/// </summary>
		[Column("LX_TIPO_TELEFONE", TypeName = "tinyint", Order = 3)]
		[System.ComponentModel.DataAnnotations.Required()]
		[Precision(3)] 
		public byte LX_TIPO_TELEFONE { get; set; }


		/// <summary>
		/// DDI do telefone.
		/// </summary>
		[Column("DDI", TypeName = "char", Order = 4)]
		[MaxLength(5)] 
		public string DDI { get; set; }


		/// <summary>
		/// DDD do telefone.
		/// </summary>
		[Column("DDD", TypeName = "char", Order = 5)]
		[MaxLength(5)] 
		public string DDD { get; set; }


		/// <summary>
		/// Número do telefone.
		/// </summary>
		[Column("TELEFONE", TypeName = "varchar", Order = 6)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[MaxLength(20)] 
		public string TELEFONE { get; set; }


		/// <summary>
		/// Ramal do telefone.
		/// </summary>
		[Column("RAMAL", TypeName = "varchar", Order = 7)]
		[MaxLength(6)] 
		public string RAMAL { get; set; }


		/// <summary>
		/// Observações relacionadas ao telefone.
		/// </summary>
		[Column("OBS_TELEFONE", TypeName = "varchar", Order = 8)]
		[MaxLength(250)] 
		public string OBS_TELEFONE { get; set; }


		/// <summary>
		/// Indica se o telefone está ativo ou inativo.
		/// </summary>
		[Column("INATIVO", TypeName = "bit", Order = 9)]
		[System.ComponentModel.DataAnnotations.Required()]
		[Precision(1)] 
		public bool INATIVO { get; set; }


		//Propriedades de Navegação...
		public virtual TBC_PFJ TBC_PFJ { get; set; }


		//Construtor Padrão...
		public TBC_PFJ_TELEFONE() {
		}
	}

	//Classe de configuração no EF para a tabela TBC_PFJ_TELEFONE...
    public class TBC_PFJ_TELEFONEConfiguration : EntityTypeConfiguration<TBC_PFJ_TELEFONE>
    {
        /// <summary>
        /// No fluent rules: table, columns, lengths and the link to TBC_PFJ all come from the
        /// attributes above. Anything configured here overrides them.
        /// </summary>
        public TBC_PFJ_TELEFONEConfiguration()
        {
        }
    }

}
