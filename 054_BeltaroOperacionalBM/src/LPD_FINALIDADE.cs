/*
 * Maps LX_LPD.LPD_FINALIDADE, the consent purposes, to an Entity Framework entity through data
 * annotations, with an empty configuration class alongside. Unlike the CFOP and tax tables, its
 * key ID_FINALIDADE is an identity column, so the database assigns it on insert and Entity
 * Framework reads it back after saving. ID_BELTARO and the nullable ID_TENANT are ordinary columns
 * outside the key. ID_FINALIDADE_SUPERIOR stores a parent purpose id but carries no ForeignKey or
 * navigation, so this model neither loads nor checks that parent.
 */
namespace Beltaro.Operacional.BM
{
	using Beltaro.Tools;
	using System;
	using System.Data.Entity.ModelConfiguration;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Collections.Generic;
	
	/// <summary>
	/// Finalidades de Consentimento
	/// </summary>
	[AuditAttribute(AuditType.Disable)]
	[Table("LPD_FINALIDADE", Schema = "LX_LPD")]
	public class LPD_FINALIDADE : IBeltaro
	{
		/// <summary>
		/// ID Beltaro
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required(AllowEmptyStrings = false)]
		[Precision(10)]
		public int ID_BELTARO {get; set;} 
		
		/// <summary>
		/// ID Finalidade
		/// </summary>
		[Key]
		[Column("ID_FINALIDADE", TypeName = "bigint", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required(AllowEmptyStrings = false)]
		[Precision(19)]
		public long ID_FINALIDADE {get; set;} 
		
		/// <summary>
		/// Sistema de Origem
		/// </summary>
		[Column("LX_SISTEMA_ORIGEM", TypeName = "tinyint", Order = 2)]
		[Required(AllowEmptyStrings = false)]
		[Precision(3)]
		public byte LX_SISTEMA_ORIGEM {get; set;} 
		
		/// <summary>
		/// ID Tenant
		/// </summary>
		[Column("ID_TENANT", TypeName = "int", Order = 3)]
		[Precision(10)]
		public int? ID_TENANT {get; set;} 
		
		/// <summary>
		/// Código
		/// </summary>
		[Column("CODIGO", TypeName = "varchar", Order = 4)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(40)]
		public string CODIGO {get; set;} 
		
		/// <summary>
		/// Descrição
		/// </summary>
		[Column("DESCRICAO", TypeName = "varchar", Order = 5)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(256)]
		public string DESCRICAO {get; set;} 
		
		/// <summary>
		/// Data Atualização
		/// </summary>
		[Column("DATA_ATUALIZACAO", TypeName = "datetime", Order = 6)]
		[Required(AllowEmptyStrings = false)]
		[Precision(23), Scale(3)]
		public System.DateTime DATA_ATUALIZACAO {get; set;} 
		
		/// <summary>
		/// Inativo
		/// </summary>
		[Column("INATIVO", TypeName = "bit", Order = 7)]
		[Required(AllowEmptyStrings = false)]
		[Precision(1)]
		public bool INATIVO {get; set;} 
		
		/// <summary>
		/// ID Finalidade Superior
		/// </summary>
		[Column("ID_FINALIDADE_SUPERIOR", TypeName = "bigint", Order = 8)]
		[Precision(19)]
		public long? ID_FINALIDADE_SUPERIOR {get; set;} 
		
		/// <summary>
		/// Texto
		/// </summary>
		[Column("TEXTO_DESCRITO", TypeName = "varchar(max)", Order = 9)]
		public string TEXTO_DESCRITO {get; set;} 
		
		/// <summary>
		/// Indica Obrigatoria
		/// </summary>
		[Column("INDICA_OBRIGATORIA", TypeName = "bit", Order = 10)]
		[Required(AllowEmptyStrings = false)]
		[Precision(1)]
		public bool INDICA_OBRIGATORIA {get; set;} 
		
		/// <summary>
		/// Consents recorded for this purpose; each LPD_FINALIDADE_CONSENTIMENTO holds
		/// ID_FINALIDADE as its foreign key and an LPD_FINALIDADE reference, which this
		/// InverseProperty pairs with.
		/// </summary>
		[InverseProperty("LPD_FINALIDADE")]
		public virtual ICollection<LPD_FINALIDADE_CONSENTIMENTO> LPD_FINALIDADE_CONSENTIMENTO_LISTA {get; set;} 
	}
	
	
	public class LPD_FINALIDADEConfiguration : EntityTypeConfiguration<LPD_FINALIDADE>
	{
		/// <summary>
		/// No fluent rules; the attributes above define the whole mapping.
		/// </summary>
		public LPD_FINALIDADEConfiguration()
		{
		}
	}
}
