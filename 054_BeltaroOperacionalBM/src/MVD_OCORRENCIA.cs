/*
 * An Entity Framework code-first entity for an occurrence row in the LX_MVD schema, with links to
 * a document type, to log records, and to another occurrence as its master. The mapping comes from
 * the attributes on the entity's properties, because the configuration class adds no fluent rules.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    using Beltaro.Tools;

    [Table("MVD_OCORRENCIA", Schema = "LX_MVD")]
    [Audit(AuditType.Basic)]
    public class MVD_OCORRENCIA : IBeltaro
	{	
		#region Required
		[Required]
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		public Int32 ID_BELTARO
		{
			get;
			set;
		}
		/// <summary>
		/// The database generates this key on insert, so any value set before saving is not
		/// written.
		/// </summary>
		[Required]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Key]
		[Column("ID_OCORRENCIA", TypeName = "int", Order = 1)]
		[Display(Name = "Id Mvd Ocorrencia")]
		public Int32 ID_OCORRENCIA
		{ 
			get;
			set;
		}
		/// <summary>
		/// Paired with the MVD_DOCUMENTO_TIPO navigation by name, so renaming either side breaks
		/// the link.
		/// </summary>
		[Required]
		[Column("ID_DOCUMENTO_TIPO", TypeName = "smallint", Order = 2)]
		[Display(Name = "Id Mvd Documento")]
		[ForeignKey("MVD_DOCUMENTO_TIPO")]
		public Int16 ID_DOCUMENTO_TIPO
		{ 
			get;
			set;
		}
		[Column("INDICA_DOCUMENTO_ITEM", TypeName = "bit", Order = 3)]
		[Required]
		public Boolean INDICA_DOCUMENTO_ITEM
		{ 
			get;
			set;
		}
		[Column("LX_TIPO_OCORRENCIA", TypeName = "int", Order = 4)]
		[Required]
		public Int32 LX_TIPO_OCORRENCIA
		{ 
			get;
			set;
		}
		/// <summary>
		/// The property name differs from its column, so raw SQL must use NUMERO_PEDIDO_ENTRADA.
		/// </summary>
		[Precision(10)]
		[Column("NUMERO_PEDIDO_ENTRADA", TypeName = "int", Order = 5)]
		[Required]
		public Int32 NUMERO_ORDEM
		{ 
			get;
			set;
		}
		/// <summary>
		/// Null fails validation but an empty string passes, up to 80 characters.
		/// </summary>
		[Column("DESC_OCORRENCIA", TypeName = "varchar", Order = 6)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(80)]
		public String DESC_OCORRENCIA
		{ 
			get;
			set;
		}
		[Column("TABELA", TypeName = "varchar", Order = 7)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(80)]
		public String TABELA
		{ 
			get;
			set;
		}
		/// <summary>
		/// The only text column without Required, so it may be null.
		/// </summary>
		[Column("COLUNA", TypeName = "varchar", Order = 8)]
		[MaxLength(80)]
		public String COLUNA
		{ 
			get;
			set;
		}
		[Column("LX_TYPE_COLUNA", TypeName = "int", Order = 9)]
		[Required]
		public Int32 LX_TYPE_COLUNA
		{ 
			get;
			set;
		}
		/// <summary>
		/// Non-nullable, so every occurrence must carry a master id, including one with no real
		/// parent.
		/// </summary>
		[Required]
		[Column("ID_OCORRENCIA_MESTRE", TypeName = "int", Order = 10)]
		[Display(Name = "Id Mvd Ocorrencia")]
		[ForeignKey("MVD_OCORRENCIA1")]
		public Int32 ID_OCORRENCIA_MESTRE
		{ 
			get;
			set;
		}
		#endregion

		#region Optional

		#endregion

		#region Extensions

		#endregion

		#region Relations
		public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }
		public virtual MVD_OCORRENCIA MVD_OCORRENCIA1 { get; set; }
		[InverseProperty("MVD_OCORRENCIA")]
		public virtual ICollection<MVD_LOG_MANUTENCAO_ITEM> MVD_LOG_MANUTENCAO_ITEM_LISTA { get; set; }
		[InverseProperty("MVD_OCORRENCIA")]
		public virtual ICollection<MVD_LOG_MANUTENCAO> MVD_LOG_MANUTENCAO_LISTA { get; set; }
		/// <summary>
		/// Has no InverseProperty, so its pairing with MVD_OCORRENCIA1 is left to Entity Framework
		/// conventions.
		/// </summary>
		public virtual ICollection<MVD_OCORRENCIA> MVD_OCORRENCIA_LISTA { get; set; }
        #endregion

        #region Constructors & Initializer
        /// <summary>
        /// Collections stay null here, so create them before adding items to a new instance.
        /// </summary>
        public MVD_OCORRENCIA()
		{ 
        }
		#endregion
	}
	
	public class MVD_OCORRENCIAConfiguration : EntityTypeConfiguration<MVD_OCORRENCIA>
	{
		public MVD_OCORRENCIAConfiguration()
		{
		}
	}
}
