using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM {
	/// <summary>
	/// Tabela de região comercial da empresa/grupo econômico.
	/// </summary>
	[Beltaro.Tools.AuditAttribute(Beltaro.Tools.AuditType.CLEAN)]
	[System.ComponentModel.DataAnnotations.Schema.Table("TBC_REGIAO_COMERCIAL", Schema = "LX_TBC")] 
	public class TBC_REGIAO_COMERCIAL : IBeltaro, IGpecon {
		/// <summary>
		/// Column order 0 comes before ID_GPECON and the key, so the physical order does not follow
		/// the key.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[System.ComponentModel.DataAnnotations.Required()]
		public int ID_BELTARO { get; set; }


		/// <summary>
		/// Identificador de multi-empresa e multi-tenancy 
		/// </summary>
		[Column("ID_GPECON", TypeName = "int", Order = 1)]
		[System.ComponentModel.DataAnnotations.Required()]
		[ForeignKey("TBC_GRUPO_ECONOMICO")]
		[Precision(10)] 
		public int ID_GPECON { get; set; }


		/// <summary>
		/// Identificador da tabela.
		/// </summary>
		[Key()]
		[Column("ID_REGIAO_COMERCIAL", TypeName = "int", Order = 2)]
		[DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)] 
		[Required()]
		[Precision(10)] 
		public int ID_REGIAO_COMERCIAL { get; set; }


		/// <summary>
		/// Descrição da região comercial.
		/// </summary>
		[Column("DESC_REGIAO_COMERCIAL", TypeName = "varchar", Order = 3)]
		[MaxLength(60)] 
		public string DESC_REGIAO_COMERCIAL { get; set; }


		/// <summary>
		/// Nível da Região Comercial...
		/// </summary>
		[Column("NIVEL_REGIAO", TypeName = "tinyint", Order = 4)]
		[Precision(3)] 
		public byte? NIVEL_REGIAO { get; set; }


		/// <summary>
		/// Identificador da região superior.
		/// </summary>
		[Column("ID_REGIAO_SUPERIOR", TypeName = "int", Order = 5)]
		[ForeignKey("REGIAO_SUPERIOR")]
		[Precision(10)] 
		public int? ID_REGIAO_SUPERIOR { get; set; }


		/// <summary>
		/// Código da região comercial.
		/// </summary>
		[Column("COD_REGIAO_COMERCIAL", TypeName = "char", Order = 6)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[MaxLength(6)] 
		public string COD_REGIAO_COMERCIAL { get; set; }


		/// <summary>
		/// Identificador do supervisor da região comercial 
		/// </summary>
		[Column("ID_PFJ_SUPERVISOR", TypeName = "int", Order = 7)]
		[ForeignKey("TBC_PFJ")]
		[Precision(10)] 
		public int? ID_PFJ_SUPERVISOR { get; set; }


		/// <summary>
		/// Indica se a região está ativa ou inativa...
		/// </summary>
		[Column("INATIVO", TypeName = "bit", Order = 8)]
		[System.ComponentModel.DataAnnotations.Required()]
		[Precision(1)] 
		public bool INATIVO { get; set; }


		//Propriedades de Navegação...
		public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
		/// <summary>
		/// This navigation is the supervisor. ID_PFJ_SUPERVISOR names it through
		/// ForeignKey("TBC_PFJ"), so renaming it means changing that attribute too. It stays null
		/// when no supervisor is set.
		/// </summary>
		public virtual TBC_PFJ TBC_PFJ { get; set; }
		/// <summary>
		/// Self reference through the nullable ID_REGIAO_SUPERIOR. A top-level region has null
		/// here, which allows a tree of any depth.
		/// </summary>
		public virtual TBC_REGIAO_COMERCIAL REGIAO_SUPERIOR { get; set; }
		/// <summary>
		/// Pairs this collection with REGIAO_SUPERIOR. Without it, EF cannot match two navigations
		/// of the same type and would create a second, separate relationship.
		/// </summary>
		[InverseProperty("REGIAO_SUPERIOR")] 
		public virtual ICollection<TBC_REGIAO_COMERCIAL> TBC_REGIAO_COMERCIAL_LISTA { get; set; }


		//Construtor Padrão...
		public TBC_REGIAO_COMERCIAL() {
		}
	}

	//Classe de configuração no EF para a tabela TBC_REGIAO_COMERCIAL...
    public class TBC_REGIAO_COMERCIALConfiguration : EntityTypeConfiguration<TBC_REGIAO_COMERCIAL>
    {
        /// <summary>
        /// Empty: the self reference and the links to TBC_GRUPO_ECONOMICO and TBC_PFJ come only
        /// from the attributes on the entity.
        /// </summary>
        public TBC_REGIAO_COMERCIALConfiguration()
        {
        }
    }

}
