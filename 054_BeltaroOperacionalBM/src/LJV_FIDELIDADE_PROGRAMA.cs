/*
 * Maps LX_LJV.LJV_FIDELIDADE_PROGRAMA, one loyalty program row, to an Entity Framework 6 entity
 * that implements IBeltaro through ID_BELTARO. A program has an optional date window, formula and
 * receipt for earning points, a matching set for redemption, and optional redemption multiple and
 * minimum balance. Three collections give the attendance, sale operation and message rows that
 * reference the program through their own LJV_FIDELIDADE_PROGRAMA property. The configuration
 * class is empty, so the attributes alone define the mapping.
 */
namespace Beltaro.Operacional.BM
{
	using Beltaro.Tools;
	using System;
	using System.Data.Entity.ModelConfiguration;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;

	[Audit(AuditType.Update)]
	[Table("LJV_FIDELIDADE_PROGRAMA", Schema = "LX_LJV")]
	public class LJV_FIDELIDADE_PROGRAMA : IBeltaro
	{
		/// <summary>
		/// ID_BELTARO comes first in column order but is not the key. The key is
		/// ID_FIDELIDADE_PROGRAMA.
		/// </summary>
		[Column("ID_BELTARO", Order = 0, TypeName="int")]
		[Required()]
		public int ID_BELTARO { get; set; }
		/// <summary>
		/// A smallint identity mapped to short, so it holds values up to 32767.
		/// </summary>
		[Key]
		[Column("ID_FIDELIDADE_PROGRAMA", Order = 1, TypeName="smallint")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required()]
		[Precision(5)]
		public short ID_FIDELIDADE_PROGRAMA { get; set; }
		/// <summary>
		/// The attribute rejects null during validation but accepts an empty string.
		/// </summary>
		[Column("DESC_FIDELIDADE_PROGRAMA", Order = 2, TypeName="varchar")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		public string DESC_FIDELIDADE_PROGRAMA { get; set; }
		/// <summary>
		/// Both window bounds are nullable, so a program can leave either end open.
		/// </summary>
		[Column("PONTUACAO_DATA_INICIO", Order = 3, TypeName="datetime")]
		[Precision(23)]
		[Scale(3)]
		public Nullable<DateTime> PONTUACAO_DATA_INICIO { get; set; }
		[Column("PONTUACAO_DATA_FIM", Order = 4, TypeName="datetime")]
		[Precision(23)]
		[Scale(3)]
		public Nullable<DateTime> PONTUACAO_DATA_FIM { get; set; }
		/// <summary>
		/// A varchar(max) column with no MaxLength attribute, so validation sets no length limit.
		/// </summary>
		[Column("PONTUACAO_FORMULA", Order = 5, TypeName="varchar(max)")]
		public string PONTUACAO_FORMULA { get; set; }
		[Column("PONTUACAO_RECIBO", Order = 6, TypeName="varchar(max)")]
		public string PONTUACAO_RECIBO { get; set; }
		[Column("RESGATE_DATA_INICIO", Order = 7, TypeName="datetime")]
		[Precision(23)]
		[Scale(3)]
		public Nullable<DateTime> RESGATE_DATA_INICIO { get; set; }
		[Column("RESGATE_DATA_FIM", Order = 8, TypeName="datetime")]
		[Precision(23)]
		[Scale(3)]
		public Nullable<DateTime> RESGATE_DATA_FIM { get; set; }
		[Column("RESGATE_FORMULA", Order = 9, TypeName="varchar(max)")]
		public string RESGATE_FORMULA { get; set; }
		[Column("RESGATE_RECIBO", Order = 10, TypeName="varchar(max)")]
		public string RESGATE_RECIBO { get; set; }
		[Column("RESGATE_MULTIPLO", Order = 11, TypeName="int")]
		[Precision(10)]
		public Nullable<int> RESGATE_MULTIPLO { get; set; }
		[Column("RESGATE_SALDO_MINIMO", Order = 12, TypeName="int")]
		[Precision(10)]
		public Nullable<int> RESGATE_SALDO_MINIMO { get; set; }
		/// <summary>
		/// A required tinyint, so a value of 0 is stored when none is assigned.
		/// </summary>
		[Column("LX_TIPO_RESGATE", Order = 13, TypeName="tinyint")]
		[Required()]
		[Precision(3)]
		public byte LX_TIPO_RESGATE { get; set; }
		/// <summary>
		/// InverseProperty ties each collection to the LJV_FIDELIDADE_PROGRAMA property on the
		/// other entity. This stops EF from creating a second, separate relationship.
		/// </summary>
		[InverseProperty("LJV_FIDELIDADE_PROGRAMA")]
		public virtual ICollection<LJV_ATENDIMENTO_FIDELIDADE> LJV_ATENDIMENTO_FIDELIDADE_LISTA { get; set; }
		[InverseProperty("LJV_FIDELIDADE_PROGRAMA")]
		public virtual ICollection<LJV_FIDELIDADE_OPERACAO_VENDA> LJV_FIDELIDADE_OPERACAO_VENDA_LISTA { get; set; }
		[InverseProperty("LJV_FIDELIDADE_PROGRAMA")]
		public virtual ICollection<LJV_FIDELIDADE_PROGRAMA_MENSAGEM> LJV_FIDELIDADE_PROGRAMA_MENSAGEM_LISTA { get; set; }
	}




	public class LJV_FIDELIDADE_PROGRAMAConfiguration : EntityTypeConfiguration<LJV_FIDELIDADE_PROGRAMA>
	{
		/// <summary>
		/// Registering this empty configuration adds nothing beyond the attribute mapping.
		/// </summary>
		public LJV_FIDELIDADE_PROGRAMAConfiguration()
		{
			
		}
	}
}
