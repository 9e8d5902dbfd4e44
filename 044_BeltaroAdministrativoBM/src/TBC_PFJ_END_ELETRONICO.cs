using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM {
	/// <summary>
	/// Endereços eletrônicos do cadastro de pessoa física/jurídica
	/// </summary>
	[Beltaro.Tools.AuditAttribute(Beltaro.Tools.AuditType.CLEAN)]
	[System.ComponentModel.DataAnnotations.Schema.Table("TBC_PFJ_END_ELETRONICO", Schema = "LX_TBC")] 
	public class TBC_PFJ_END_ELETRONICO : Beltaro.Tools.IBeltaro {
		/// <summary>
		/// Mapped as a required column but not as a key; the key of this table is
		/// ID_PFJ_END_ELETRONICO alone.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[System.ComponentModel.DataAnnotations.Required()]
		public int ID_BELTARO { get; set; }


		/// <summary>
		/// Código do endereço eletrônico 
		/// </summary>
		[Key()]
		[Column("ID_PFJ_END_ELETRONICO", TypeName = "int", Order = 1)]
		[DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)] 
		[Required()]
		[Precision(10)] 
		public int ID_PFJ_END_ELETRONICO { get; set; }


		/// <summary>
		/// Código da Pessoa física ou jurídica
		/// </summary>
		[Column("ID_PFJ", TypeName = "int", Order = 2)]
		[System.ComponentModel.DataAnnotations.Required()]
		[ForeignKey("TBC_PFJ")]
		[Precision(10)] 
		public int ID_PFJ { get; set; }


		/// <summary>
		/// Tipo do end eletronico.
		/// </summary>
		[Column("LX_TIPO_END_ELETRONICO", TypeName = "tinyint", Order = 3)]
		[System.ComponentModel.DataAnnotations.Required()]
		[Precision(3)] 
		public byte LX_TIPO_END_ELETRONICO { get; set; }


		/// <summary>
		/// Endereço eletrônico.
		/// </summary>
		[Column("ENDERECO_ELETRONICO", TypeName = "varchar", Order = 4)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[MaxLength(250)] 
		public string ENDERECO_ELETRONICO { get; set; }


		/// <summary>
		/// Observações relacionadas ao endereço eletrônico.
		/// </summary>
		[Column("OBS_END_ELETRONICO", TypeName = "varchar", Order = 5)]
		[MaxLength(250)] 
		public string OBS_END_ELETRONICO { get; set; }


		/// <summary>
		/// Indica se o endereço eletrônico está ativo ou inativo.
		/// </summary>
		[Column("INATIVO", TypeName = "bit", Order = 6)]
		[System.ComponentModel.DataAnnotations.Required()]
		[Precision(1)] 
		public bool INATIVO { get; set; }


		//Propriedades de Navegação...
		public virtual TBC_PFJ TBC_PFJ { get; set; }


		//Construtor Padrão...
		public TBC_PFJ_END_ELETRONICO() {
		}
	}

	//Classe de configuração no EF para a tabela TBC_PFJ_END_ELETRONICO...
    public class TBC_PFJ_END_ELETRONICOConfiguration : EntityTypeConfiguration<TBC_PFJ_END_ELETRONICO>
    {
        /// <summary>
        /// Empty on purpose: every mapping rule for this entity comes from the data annotations on
        /// the class. A fluent rule added here takes precedence over the matching annotation.
        /// </summary>
        public TBC_PFJ_END_ELETRONICOConfiguration()
        {
        }
    }

}
