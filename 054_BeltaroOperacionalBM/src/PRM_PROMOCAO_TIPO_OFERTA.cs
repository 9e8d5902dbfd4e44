/*
 * Maps the LX_PRM.PRM_PROMOCAO_TIPO_OFERTA table as an Entity Framework 6 entity. Each row ties
 * one PRM_PROMOCAO to one PRM_TIPO_OFERTA. It holds optional numeric amounts, optional quantities
 * and texts, and two required bit flags for that pairing. Five child collections point back to
 * this row through InverseProperty, including PRM_PROMOCAO_CUPOM_OFERTA. The configuration class
 * sets decimal precision and scale through EF6's fluent API to match the attribute values.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	[Audit]
	[Table("PRM_PROMOCAO_TIPO_OFERTA", Schema = "LX_PRM")]
	public class PRM_PROMOCAO_TIPO_OFERTA : IBeltaro
	{
		public PRM_PROMOCAO_TIPO_OFERTA()
		{

		}

		/// <summary>
		/// Unlike the other PRM entities, this one puts the identity key at Order 0 and ID_BELTARO
		/// at Order 1.
		/// </summary>
		[Key]
		[Column("ID_PRM_PROMOCAO_TIPO_OFERTA", Order = 0, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name = "Id Prm Promocao Tipo Oferta")]
		public int ID_PRM_PROMOCAO_TIPO_OFERTA { get; set; }

		[Column("ID_BELTARO", Order = 1, TypeName = "int")]
		[Required]
		public int ID_BELTARO { get; set; }

		[Column("ID_PROMOCAO", Order = 2, TypeName = "int")]
		[Required]
		[ForeignKey("PRM_PROMOCAO")]
		[Precision(10)]
		public int ID_PROMOCAO { get; set; }

		[Column("ID_TIPO_OFERTA", Order = 3, TypeName = "int")]
		[Required]
		[ForeignKey("PRM_TIPO_OFERTA")]
		[Precision(10)]
		public int ID_TIPO_OFERTA { get; set; }

		/// <summary>
		/// A numeric(14,2) value leaves 12 integer digits, so the largest stored value is
		/// 999,999,999,999.99. A third decimal place is rounded or rejected by the database.
		/// </summary>
		[Column("VALOR_MINIMO", Order = 4, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public decimal? VALOR_MINIMO { get; set; }

		[Column("VALOR_DESCONTO", Order = 5, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public decimal? VALOR_DESCONTO { get; set; }

		/// <summary>
		/// A numeric(13,10) value leaves only 13 - 10 = 3 integer digits. For example, 12.5 fits,
		/// but 1000 overflows the column.
		/// </summary>
		[Column("PORCENTAGEM_DESCONTO", Order = 6, TypeName = "numeric")]
		[Precision(13)]
		[Scale(10)]
		public decimal? PORCENTAGEM_DESCONTO { get; set; }

		[Column("FATOR_PONTUACAO_COMISSAO", Order = 7, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public decimal? FATOR_PONTUACAO_COMISSAO { get; set; }

		[Column("VALOR_PONTUACAO_COMISSAO", Order = 8, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public decimal? VALOR_PONTUACAO_COMISSAO { get; set; }

		/// <summary>
		/// A smallint is stored as short?, which allows -32768..32767.
		/// </summary>
		[Column("QTDE_BRINDE_CUPOM", Order = 9, TypeName = "smallint")]
		public short? QTDE_BRINDE_CUPOM { get; set; }

		[Column("QTDE_MINIMA", Order = 10, TypeName = "int")]
		[Precision(10)]
		public int? QTDE_MINIMA { get; set; }

		[Column("VALOR_OFERTA_PREVISTO", Order = 11, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
		public decimal? VALOR_OFERTA_PREVISTO { get; set; }

		[Column("QTDE_PECAS_MAXIMO_CLIENTE", Order = 12, TypeName = "int")]
		[Precision(10)]
		public int? QTDE_PECAS_MAXIMO_CLIENTE { get; set; }

		/// <summary>
		/// A varchar(max) column with no MaxLength is not length-checked by EF validation.
		/// </summary>
		[Column("TEXTO_COMPROVANTE", Order = 13, TypeName = "varchar(max)")]
		public string TEXTO_COMPROVANTE { get; set; }

		[Column("TEXTO_COMPROVANTE_OFFLINE", Order = 14, TypeName = "varchar(max)")]
		public string TEXTO_COMPROVANTE_OFFLINE { get; set; }

		/// <summary>
		/// EF6 validation checks MaxLength on SaveChanges. A 251-character value makes SaveChanges
		/// throw DbEntityValidationException before any SQL is sent.
		/// </summary>
		[Column("MSG_PARA_CLIENTE_INTERNET", Order = 15, TypeName = "varchar")]
		[MaxLength(250)]
		public string MSG_PARA_CLIENTE_INTERNET { get; set; }

		[Column("MSG_PARA_OPERADOR", Order = 16, TypeName = "varchar")]
		[MaxLength(250)]
		public string MSG_PARA_OPERADOR { get; set; }

		[Column("TEXTO_CONFIRMACAO_OPERADOR", Order = 17, TypeName = "varchar")]
		[MaxLength(100)]
		public string TEXTO_CONFIRMACAO_OPERADOR { get; set; }

		[Column("DESC_BENEFICIO_PROMOCAO", Order = 18, TypeName = "varchar")]
		[MaxLength(60)]
		public string DESC_BENEFICIO_PROMOCAO { get; set; }

		[Column("DESC_REGRA_PROMOCAO", Order = 19, TypeName = "varchar")]
		[MaxLength(60)]
		public string DESC_REGRA_PROMOCAO { get; set; }

		/// <summary>
		/// A non-nullable bool always has a value. A new row saves false unless this is set.
		/// </summary>
		[Column("SOLICITA_CONFIRMACAO_OPERADOR", Order = 20, TypeName = "bit")]
		[Required]
		public bool SOLICITA_CONFIRMACAO_OPERADOR { get; set; }

		[Column("INDICA_MULTIPLA", Order = 21, TypeName = "bit")]
		[Required]
		public bool INDICA_MULTIPLA { get; set; }

		// Foreign keys
		public virtual PRM_PROMOCAO PRM_PROMOCAO { get; set; }
		public virtual PRM_TIPO_OFERTA PRM_TIPO_OFERTA { get; set; }

		/// <summary>
		/// InverseProperty names the PRM_PROMOCAO_TIPO_OFERTA navigation on the child type, which
		/// lets EF pair this collection with that reference. Renaming the child's property breaks
		/// this mapping.
		/// </summary>
		[InverseProperty("PRM_PROMOCAO_TIPO_OFERTA")]
		public virtual ICollection<PRM_PROMOCAO_ARTIGO_BRINDE> PRM_PROMOCAO_ARTIGO_BRINDE_LISTA { get; set; }

		[InverseProperty("PRM_PROMOCAO_TIPO_OFERTA")]
		public virtual ICollection<PRM_PROMOCAO_BRINDE_TERCEIRO> PRM_PROMOCAO_BRINDE_TERCEIRO_LISTA { get; set; }

		/// <summary>
		/// This collection pairs with PRM_PROMOCAO_CUPOM_OFERTA.PRM_PROMOCAO_TIPO_OFERTA, keyed by
		/// that type's ID_PRM_PROMOCAO_TIPO_OFERTA.
		/// </summary>
		[InverseProperty("PRM_PROMOCAO_TIPO_OFERTA")]
		public virtual ICollection<PRM_PROMOCAO_CUPOM_OFERTA> PRM_PROMOCAO_CUPOM_OFERTA_LISTA { get; set; }

		[InverseProperty("PRM_PROMOCAO_TIPO_OFERTA")]
		public virtual ICollection<PRM_PROMOCAO_ESCALA_VALORES> PRM_PROMOCAO_ESCALA_VALORES_LISTA { get; set; }

		[InverseProperty("PRM_PROMOCAO_TIPO_OFERTA")]
		public virtual ICollection<PRM_PROMOCAO_FILTRO_CEP> PRM_PROMOCAO_FILTRO_CEP_LISTA { get; set; }
	}

	public class PRM_PROMOCAO_TIPO_OFERTAConfiguration : EntityTypeConfiguration<PRM_PROMOCAO_TIPO_OFERTA>
	{
		public PRM_PROMOCAO_TIPO_OFERTAConfiguration()
		{
			// Each fluent call sets the same precision and scale as the property's attributes. If
			// one side is changed, the other must change with it, or the two will disagree.
			this.Property(p => p.VALOR_MINIMO).HasPrecision(14, 2).IsOptional();
			this.Property(p => p.VALOR_DESCONTO).HasPrecision(14, 2).IsOptional();
			// The fluent precision (13, 10) matches PORCENTAGEM_DESCONTO's attributes rather than
			// the (14, 2) used by the other five properties.
			this.Property(p => p.PORCENTAGEM_DESCONTO).HasPrecision(13, 10).IsOptional();
			this.Property(p => p.FATOR_PONTUACAO_COMISSAO).HasPrecision(14, 2).IsOptional();
			this.Property(p => p.VALOR_PONTUACAO_COMISSAO).HasPrecision(14, 2).IsOptional();
			this.Property(p => p.VALOR_OFERTA_PREVISTO).HasPrecision(14, 2).IsOptional();
		}
	}
}
