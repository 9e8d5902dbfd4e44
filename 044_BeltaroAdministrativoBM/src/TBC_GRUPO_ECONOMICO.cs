using System;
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
	/// Classe que representa a entidade TBC_GRUPO_ECONOMICO.
	/// </summary>
	[AuditAttribute(AuditType.None)]
    [Table("TBC_GRUPO_ECONOMICO", Schema = "LX_TBC")]
	public class TBC_GRUPO_ECONOMICO : IBeltaro
	{
		#region Propriedades

				/// <summary>
		/// Obtém ou define o valor para a propriedade ID_BELTARO.
		/// </summary>
		
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
		public int ID_BELTARO { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade ID_GPECON.
		/// </summary>
		[Key]
        [Column("ID_GPECON", TypeName = "int", Order = 1)]        
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
		public int ID_GPECON { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade ID_GPECON_SUPERIOR.
		/// </summary>
		
        [Column("ID_GPECON_SUPERIOR", TypeName = "int", Order = 2)]
        [ForeignKey("GPECON_SUPERIOR")]
        [Precision(10)]
		public int? ID_GPECON_SUPERIOR { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade ID_MOEDA_INDICADOR.
		/// </summary>
		
        [Column("ID_MOEDA_INDICADOR", TypeName = "smallint", Order = 3)]
        [Precision(5)]
		public short? ID_MOEDA_INDICADOR { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade ID_PFJ.
		/// </summary>
		
        [Column("ID_PFJ", TypeName = "int", Order = 4)]
        [ForeignKey("TBC_PFJ")]
        [Precision(10)]
		public int? ID_PFJ { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade DESC_GRUPO_ECONOMICO.
		/// </summary>
		
        [Column("DESC_GRUPO_ECONOMICO", TypeName = "varchar", Order = 5)]
        [Required(AllowEmptyStrings = true)]        
        [MaxLength(60)]
		public string DESC_GRUPO_ECONOMICO { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade INDICA_MOEDA_FORTE.
		/// </summary>
		
        [Column("INDICA_MOEDA_FORTE", TypeName = "bit", Order = 6)]
        [Required]
        [Precision(1)]
		public bool INDICA_MOEDA_FORTE { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade FATOR_CAMBIO.
		/// </summary>
		
        [Column("FATOR_CAMBIO", TypeName = "tinyint", Order = 7)]
        [Required]
        [Precision(3)]
		public Byte FATOR_CAMBIO { get; set; }



        
				/// <summary>
		/// Obtém ou define o valor para a propriedade INDICA_GPECON_MASTER.
		/// </summary>
		
        [Column("INDICA_GPECON_MASTER", TypeName = "varchar", Order = 8)]
        [MaxLength(10)]
		public string INDICA_GPECON_MASTER { get; set; }



		#endregion
		
		#region Associações

				/// <summary>
		/// Obtém ou define GPECON_SUPERIOR
		/// </summary>
		public virtual TBC_GRUPO_ECONOMICO GPECON_SUPERIOR { get; set; }

		
				/// <summary>
		/// Obtém ou define TBC_PFJ
		/// </summary>
		public virtual TBC_PFJ TBC_PFJ { get; set; }


				/// <summary>
		/// Obtém uma coleção de LCF_OPERACAO_PERFIL
		/// </summary>
		[InverseProperty("TBC_GRUPO_ECONOMICO")]
		public virtual ICollection<LCF_OPERACAO_PERFIL> LCF_OPERACAO_PERFIL_LISTA { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de LNF_NOTA_FISCAL_TRANSITO
		/// </summary>
		[InverseProperty("TBC_GRUPO_ECONOMICO")]
		public virtual ICollection<LNF_NOTA_FISCAL_TRANSITO> LNF_NOTA_FISCAL_TRANSITO_LISTA { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de LNF_OPERACAO_FILTRO
		/// </summary>
		[InverseProperty("TBC_GRUPO_ECONOMICO")]
		public virtual ICollection<LNF_OPERACAO_FILTRO> LNF_OPERACAO_FILTRO_LISTA { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de TBC_FILIAL
		/// </summary>
		[InverseProperty("TBC_GRUPO_ECONOMICO")]
		public virtual ICollection<TBC_FILIAL> TBC_FILIAL_LISTA { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de TBC_GRUPO_ECONOMICO
		/// </summary>
		[InverseProperty("GPECON_SUPERIOR")]
		public virtual ICollection<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICO_LISTA { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de TBC_PFJ
		/// </summary>
		[InverseProperty("TBC_GRUPO_ECONOMICO")]
		public virtual ICollection<TBC_PFJ> TBC_PFJ_LISTA { get; set; }
		
				/// <summary>
		/// Obtém uma coleção de TBC_REGIAO_COMERCIAL
		/// </summary>
		[InverseProperty("TBC_GRUPO_ECONOMICO")]
		public virtual ICollection<TBC_REGIAO_COMERCIAL> TBC_REGIAO_COMERCIAL_LISTA { get; set; }
		#endregion
	}
	
	/// <summary>
	/// Classe que representa o mapeamento da entidade TBC_GRUPO_ECONOMICO para o banco de dados.
	/// </summary>
    public class TBC_GRUPO_ECONOMICOConfiguration : EntityTypeConfiguration<TBC_GRUPO_ECONOMICO>
    {
        #region Construtores

			
		/// <summary>
		/// Construtor para gerar o mapeamento da entidade TBC_GRUPO_ECONOMICO para o banco de dados.
		/// </summary>
        public TBC_GRUPO_ECONOMICOConfiguration()
        {

        }
		#endregion
    }

}
