using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

using System.Data.Entity;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

using Beltaro.Tools;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Beltaro.Administrativo.BM;

#pragma warning disable 1591

namespace Beltaro.Administrativo.BM
{
	/// <summary>
	/// Classe que representa a entidade GEO_MUNICIPIO.
	/// </summary>
	[AuditAttribute(AuditType.None)]
    [Table("GEO_MUNICIPIO", Schema = "LX_GEO")]
	public class GEO_MUNICIPIO
	{
		#region Propriedades

				/// <summary>
		/// Obtém ou define o valor para a propriedade ID_MUNICIPIO.
		/// </summary>
		[Key]
        [Column("ID_MUNICIPIO", TypeName = "int", Order = 0)]        
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
		public int ID_MUNICIPIO { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade ID_UF.
		/// </summary>
		
        [Column("ID_UF", TypeName = "smallint", Order = 1)]
        [Required]
        [ForeignKey("GEO_UNIDADE_FEDERACAO")]
        [Precision(5)]
		public short ID_UF { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade DESC_MUNICIPIO.
		/// </summary>
		
        [Column("DESC_MUNICIPIO", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]        
        [MaxLength(60)]
		public string DESC_MUNICIPIO { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade SIGLA_MUNICIPIO.
		/// </summary>
		
        [Column("SIGLA_MUNICIPIO", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]        
        [MaxLength(10)]
		public string SIGLA_MUNICIPIO { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade COD_MUNICIPIO_IBGE.
		/// </summary>
		
        [Column("COD_MUNICIPIO_IBGE", TypeName = "varchar", Order = 4)]
        [MaxLength(10)]
		public string COD_MUNICIPIO_IBGE { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade CODIGO_DE_AREA.
		/// </summary>
		
        [Column("CODIGO_DE_AREA", TypeName = "smallint", Order = 5)]
        [Precision(5)]
		public short? CODIGO_DE_AREA { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade INATIVO.
		/// </summary>
		
        [Column("INATIVO", TypeName = "bit", Order = 6)]
        [Required]
        [Precision(1)]
		public bool INATIVO { get; set; }



		#endregion
		
		#region Associações

				/// <summary>
		/// Obtém ou define GEO_UNIDADE_FEDERACAO
		/// </summary>
		public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }


				/// <summary>
		/// Obtém uma coleção de GEO_CEP
		/// </summary>
		[InverseProperty("GEO_MUNICIPIO")]
		public virtual ICollection<GEO_CEP> GEO_CEP_LISTA { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de GEO_REGIAO_MEMBRO
		/// </summary>
		[InverseProperty("GEO_MUNICIPIO")]
		public virtual ICollection<GEO_REGIAO_MEMBRO> GEO_REGIAO_MEMBRO_LISTA { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de LCF_CLASSIFICACAO_SERVICO
		/// </summary>
		[InverseProperty("GEO_MUNICIPIO")]
		public virtual ICollection<LCF_CLASSIFICACAO_SERVICO> LCF_CLASSIFICACAO_SERVICO_LISTA { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de LCF_IMPOSTO_REGRA
		/// </summary>
		[InverseProperty("GEO_MUNICIPIO")]
		public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de LCF_IMPOSTO_REGRA
		/// </summary>
		[InverseProperty("GEO_MUNICIPIO1")]
		public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA1 { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de TBC_PFJ_ENDERECO
		/// </summary>
		[InverseProperty("GEO_MUNICIPIO")]
		public virtual ICollection<TBC_PFJ_ENDERECO> TBC_PFJ_ENDERECO_LISTA { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de TBC_PFJ
		/// </summary>
		[InverseProperty("GEO_MUNICIPIO")]
		public virtual ICollection<TBC_PFJ> TBC_PFJ_LISTA { get; set; }
		#endregion
	}
	
	/// <summary>
	/// Classe que representa o mapeamento da entidade GEO_MUNICIPIO para o banco de dados.
	/// </summary>
    public class GEO_MUNICIPIOConfiguration : EntityTypeConfiguration<GEO_MUNICIPIO>
    {
        #region Construtores

			
		/// <summary>
		/// Construtor para gerar o mapeamento da entidade GEO_MUNICIPIO para o banco de dados.
		/// </summary>
        public GEO_MUNICIPIOConfiguration()
        {

        }
		#endregion
    }

}
