using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM {
	/// <summary>
	/// Tabela de Regiões Geoeconômicas.
	/// </summary>
	[Beltaro.Tools.AuditAttribute(Beltaro.Tools.AuditType.CLEAN)]
	[System.ComponentModel.DataAnnotations.Schema.Table("GEO_REGIAO", Schema = "LX_GEO")] 
	public class GEO_REGIAO {
		/// <summary>
		/// Código da região geo econômica 
		/// </summary>
		[Key()]
		[Column("ID_GEO_REGIAO", TypeName = "smallint", Order = 0)]
		[DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)] 
		[Required()]
		[Precision(5)] 
		public short ID_GEO_REGIAO { get; set; }


		/// <summary>
		/// Identificador da Região Superior da mesma tabela 
		/// </summary>
		[Column("ID_GEO_REGIAO_SUPERIOR", TypeName = "smallint", Order = 1)]
		[ForeignKey("GEO_REGIAO_SUPERIOR")]
		[Precision(5)] 
		public short? ID_GEO_REGIAO_SUPERIOR { get; set; }


		/// <summary>
		/// Código da Região GeoEconômica
		/// </summary>
		[Column("COD_GEO_REGIAO", TypeName = "char", Order = 2)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[MaxLength(6)] 
		public string COD_GEO_REGIAO { get; set; }


		/// <summary>
		/// Descrição da Região GeoEconômica 
		/// </summary>
		[Column("DESC_GEO_REGIAO", TypeName = "varchar", Order = 3)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[MaxLength(60)] 
		public string DESC_GEO_REGIAO { get; set; }


		/// <summary>
		/// Indica se o registro está ou não inativo 
		/// </summary>
		[Column("INATIVO", TypeName = "bit", Order = 4)]
		[System.ComponentModel.DataAnnotations.Required()]
		[Precision(1)] 
		public bool INATIVO { get; set; }


		//Propriedades de Navegação...
		public virtual GEO_REGIAO GEO_REGIAO_SUPERIOR { get; set; }
		/// <summary>
		/// Pairs the children with GEO_REGIAO_SUPERIOR so that the self reference maps to a single
		/// relationship over ID_GEO_REGIAO_SUPERIOR.
		/// </summary>
		[InverseProperty("GEO_REGIAO_SUPERIOR")] 
		public virtual ICollection<GEO_REGIAO> GEO_REGIAO_LISTA { get; set; }

		/// <summary>
		/// Members point back through GEO_REGIAO_MEMBRO.GEO_REGIAO, the required ID_GEO_REGIAO. A
		/// member therefore cannot exist without its region.
		/// </summary>
		[InverseProperty("GEO_REGIAO")] 
		public virtual ICollection<GEO_REGIAO_MEMBRO> GEO_REGIAO_MEMBRO_LISTA { get; set; }


		//Construtor Padrão...
		public GEO_REGIAO() {
		}
	}

	//Classe de configuração no EF para a tabela GEO_REGIAO...
    public class GEO_REGIAOConfiguration : EntityTypeConfiguration<GEO_REGIAO>
    {
        /// <summary>
        /// Empty: the self reference and the member list are mapped only by the InverseProperty and
        /// ForeignKey attributes.
        /// </summary>
        public GEO_REGIAOConfiguration()
        {
        }
    }

}
