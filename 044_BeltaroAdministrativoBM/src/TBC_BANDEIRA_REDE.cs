using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM {
	/// <summary>
	/// Entidade do Cadastro de Bandeira de Rede
	/// </summary>
	[Beltaro.Tools.AuditAttribute(Beltaro.Tools.AuditType.CLEAN)]
	[System.ComponentModel.DataAnnotations.Schema.Table("TBC_BANDEIRA_REDE", Schema = "LX_TBC")] 
	public class TBC_BANDEIRA_REDE : Beltaro.Tools.IBeltaro {
		/// <summary>
		/// Required column outside the key; rows are identified by the identity ID_BANDEIRA_REDE.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[System.ComponentModel.DataAnnotations.Required()]
		public int ID_BELTARO { get; set; }


		/// <summary>
		/// Código/identificador da tabela 
		/// </summary>
		[Key()]
		[Column("ID_BANDEIRA_REDE", TypeName = "int", Order = 1)]
		[DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)] 
		[Required()]
		[Precision(10)] 
		public int ID_BANDEIRA_REDE { get; set; }


		/// <summary>
		/// Código para uso do cliente 
		/// </summary>
		[Column("COD_BANDEIRA_REDE", TypeName = "varchar", Order = 2)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[MaxLength(25)] 
		public string COD_BANDEIRA_REDE { get; set; }


		/// <summary>
		/// Descrição da bandeira de rede 
		/// </summary>
		[Column("DESC_BANDEIRA_REDE", TypeName = "varchar", Order = 3)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[MaxLength(60)] 
		public string DESC_BANDEIRA_REDE { get; set; }


		/// <summary>
		/// Data do cadastro da bandeira de rede 
		/// </summary>
		[Column("DATA_CADASTRO", TypeName = "datetime", Order = 4)]
		[System.ComponentModel.DataAnnotations.Required()]
		[Precision(23)] 
		[Scale(3)] 
		public DateTime DATA_CADASTRO { get; set; }


		/// <summary>
		/// Data da atualização do cadastro da bandeira de rede 
		/// </summary>
		[Column("DATA_ATUALIZACAO", TypeName = "datetime", Order = 5)]
		[System.ComponentModel.DataAnnotations.Required()]
		[Precision(23)] 
		[Scale(3)] 
		public DateTime DATA_ATUALIZACAO { get; set; }


		//Construtor Padrão...
		public TBC_BANDEIRA_REDE() {
		}
	}

	//Classe de configuração no EF para a tabela TBC_BANDEIRA_REDE...
    public class TBC_BANDEIRA_REDEConfiguration : EntityTypeConfiguration<TBC_BANDEIRA_REDE>
    {
        /// <summary>
        /// No fluent rules. DATA_CADASTRO and DATA_ATUALIZACAO are required datetime columns, so
        /// each insert must set both; the default DateTime is outside the SQL datetime range.
        /// </summary>
        public TBC_BANDEIRA_REDEConfiguration()
        {
        }
    }

}
