using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM {
	/// <summary>
	/// Tabela de Integrantes da Região GeoEconômica 
	/// </summary>
	[Beltaro.Tools.AuditAttribute(Beltaro.Tools.AuditType.CLEAN)]
	[System.ComponentModel.DataAnnotations.Schema.Table("GEO_REGIAO_MEMBRO", Schema = "LX_GEO")] 
	public class GEO_REGIAO_MEMBRO {
		/// <summary>
		/// Código do Membro da Região GeoEconômica 
		/// </summary>
		[Key()]
		[Column("ID_MEMBRO_GEO_REGIAO", TypeName = "smallint", Order = 0)]
		[DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)] 
		[Required()]
		[Precision(5)] 
		public short ID_MEMBRO_GEO_REGIAO { get; set; }


		/// <summary>
		/// Código da Região GeoEconômica 
		/// </summary>
		[Column("ID_GEO_REGIAO", TypeName = "smallint", Order = 1)]
		[System.ComponentModel.DataAnnotations.Required()]
		[ForeignKey("GEO_REGIAO")]
		[Precision(5)] 
		public short ID_GEO_REGIAO { get; set; }


		/// <summary>
		/// Código do País Membro da Região...
		/// </summary>
		[Column("ID_PAIS", TypeName = "smallint", Order = 2)]
		[ForeignKey("GEO_PAIS")]
		[Precision(5)] 
		public short? ID_PAIS { get; set; }


		/// <summary>
		/// Código da UF Membro da Região...
		/// </summary>
		[Column("ID_UF", TypeName = "smallint", Order = 3)]
		[ForeignKey("GEO_UNIDADE_FEDERACAO")]
		[Precision(5)] 
		public short? ID_UF { get; set; }


		/// <summary>
		/// Código do Município Membro da Região...
		/// </summary>
		[Column("ID_MUNICIPIO", TypeName = "int", Order = 4)]
		[ForeignKey("GEO_MUNICIPIO")] 
		public int? ID_MUNICIPIO { get; set; }


		/// <summary>
		/// Código do CEP Inical do Intervalo de CEPs membros da Região GeoEconômica
		/// </summary>
		[Column("ID_CEP_INICIAL", TypeName = "int", Order = 5)]
		[ForeignKey("GEO_CEP1")] 
		public int? ID_CEP_INICIAL { get; set; }


		/// <summary>
		/// Código do CEP Final do Intervalo de CEPs membros da Região GeoEconômica
		/// </summary>
		[Column("ID_CEP_FINAL", TypeName = "int", Order = 6)]
		[ForeignKey("GEO_CEP")] 
		public int? ID_CEP_FINAL { get; set; }


		//Propriedades de Navegação...
		public virtual GEO_CEP GEO_CEP { get; set; }
		/// <summary>
		/// GEO_CEP1 is the start of the CEP range, through ID_CEP_INICIAL, and GEO_CEP above is the
		/// end, through ID_CEP_FINAL. Both point to GEO_CEP, so the ForeignKey attributes are what
		/// tell them apart; keep them in step when renaming.
		/// </summary>
		public virtual GEO_CEP GEO_CEP1 { get; set; }
		/// <summary>
		/// Optional, through the nullable ID_UF; null when the member is not a federal unit.
		/// </summary>
		public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }
		/// <summary>
		/// Optional, through the nullable ID_MUNICIPIO.
		/// </summary>
		public virtual GEO_MUNICIPIO GEO_MUNICIPIO { get; set; }
		/// <summary>
		/// Optional, through the nullable ID_PAIS.
		/// </summary>
		public virtual GEO_PAIS GEO_PAIS { get; set; }
		/// <summary>
		/// Required link through ID_GEO_REGIAO, the inverse of GEO_REGIAO.GEO_REGIAO_MEMBRO_LISTA.
		/// </summary>
		public virtual GEO_REGIAO GEO_REGIAO { get; set; }


		//Construtor Padrão...
		public GEO_REGIAO_MEMBRO() {
		}
	}

	//Classe de configuração no EF para a tabela GEO_REGIAO_MEMBRO...
    public class GEO_REGIAO_MEMBROConfiguration : EntityTypeConfiguration<GEO_REGIAO_MEMBRO>
    {
        /// <summary>
        /// No fluent rules: the two links to GEO_CEP are kept apart only by the ForeignKey names on
        /// the key properties.
        /// </summary>
        public GEO_REGIAO_MEMBROConfiguration()
        {
        }
    }

}
