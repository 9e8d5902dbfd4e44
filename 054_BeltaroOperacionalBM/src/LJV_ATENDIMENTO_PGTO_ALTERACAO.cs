/*
 * Maps one row of LX_LJV.LJV_ATENDIMENTO_PGTO_ALTERACAO to an Entity Framework 6 entity and adds a
 * fluent configuration for it. The entity holds the payment type before and after the change,
 * optional links to the payment and card administrator, and the payment details, such as amount,
 * due date, instalments and bank, approval and reason fields. The payment type and new payment
 * type both point at LJV_TIPO_PGTO, each through its own navigation property. The configuration
 * class fixes VALOR's decimal precision in the model. It only takes effect once it is added to the
 * model builder's configurations.
 */
namespace Beltaro.Operacional.BM
{
	using Beltaro.Tools;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;

	/// <summary>
	/// Records one change to a sale payment; not an IBeltaro entity, so it has no ID_BELTARO
	/// column.
	/// </summary>
	[Audit(AuditType.Update)]
	[Table("LJV_ATENDIMENTO_PGTO_ALTERACAO", Schema = "LX_LJV")]
	public class LJV_ATENDIMENTO_PGTO_ALTERACAO
	{
		/// <summary>
		/// The database fills this identity key on insert, so a new object can keep 0 here until
		/// SaveChanges reads the value back.
		/// </summary>
		[Key]
		[Column("ID_ATENDIMENTO_PGTO_ALTERACAO", Order = 0, TypeName="int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required()]
		[Display(Name = "Id Atendimento Pgto Alteracao")]
		public int ID_ATENDIMENTO_PGTO_ALTERACAO { get; set; }
		/// <summary>
		/// The value is required and names navigation property LJV_TIPO_PGTO as its foreign key.
		/// Each of the two tinyint keys needs its own navigation name, or EF could not tell which
		/// relationship each one belongs to.
		/// </summary>
		[Column("LX_ID_TIPO_PGTO", Order = 1, TypeName="tinyint")]
		[Required()]
		[ForeignKey("LJV_TIPO_PGTO")]
		[Precision(3)]
		public byte LX_ID_TIPO_PGTO { get; set; }
		/// <summary>
		/// Nullable, so a change record can leave the new payment type unset.
		/// </summary>
		[Column("LX_ID_TIPO_PGTO_NOVO", Order = 2, TypeName="tinyint")]
		[ForeignKey("LJV_TIPO_PGTO_NOVO")]
		[Precision(3)]
		public Nullable<byte> LX_ID_TIPO_PGTO_NOVO { get; set; }
		/// <summary>
		/// Nullable, so a row can be saved without a link to a payment.
		/// </summary>
		[Column("ID_ATENDIMENTO_PGTO", Order = 3, TypeName="bigint")]
		[ForeignKey("LJV_ATENDIMENTO_PGTO")]
		public Nullable<long> ID_ATENDIMENTO_PGTO { get; set; }
		[Column("ID_ADM_CARTAO", Order = 4, TypeName="smallint")]
		[ForeignKey("LJV_ADM_CARTAO")]
		[Precision(5)]
		public Nullable<short> ID_ADM_CARTAO { get; set; }
		/// <summary>
		/// EF6 has no built-in annotation for decimal precision, so numeric(14,2) comes from the
		/// HasPrecision call in the configuration class below.
		/// </summary>
		[Column("VALOR", Order = 5, TypeName="numeric")]
		[Display(Name = "Valor")]
		[Precision(14)]
		[Scale(2)]
		public Nullable<decimal> VALOR { get; set; }
		/// <summary>
		/// EF6 validation rejects values longer than 15 characters when SaveChanges runs.
		/// </summary>
		[Column("NUMERO_TITULO", Order = 6, TypeName="varchar")]
		[MaxLength(15)]
		public string NUMERO_TITULO { get; set; }
		[Column("VENCIMENTO", Order = 7, TypeName="datetime")]
		[Display(Name = "Vencimento")]
		public Nullable<DateTime> VENCIMENTO { get; set; }
		[Column("PARCELAS_CARTAO", Order = 8, TypeName="smallint")]
		[Display(Name = "Qtd. Parcelas")]
		public Nullable<short> PARCELAS_CARTAO { get; set; }
		[Column("CPF_CNPJ", Order = 9, TypeName="varchar")]
		[Display(Name = "CFP ou CNPJ do Cliente")]
		[MaxLength(19)]
		public string CPF_CNPJ { get; set; }
		[Column("BANCO", Order = 10, TypeName="varchar")]
		[Display(Name = "Banco")]
		[MaxLength(5)]
		public string BANCO { get; set; }
		[Column("AGENCIA", Order = 11, TypeName="varchar")]
		[Display(Name = "Agência")]
		[MaxLength(4)]
		public string AGENCIA { get; set; }
		[Column("CONTA_CORRENTE", Order = 12, TypeName="varchar")]
		[Display(Name = "Conta Corrente")]
		[MaxLength(15)]
		public string CONTA_CORRENTE { get; set; }
		/// <summary>
		/// At most one character.
		/// </summary>
		[Column("CHEQUE_DIGITO", Order = 13, TypeName="varchar")]
		[Display(Name = "Dígito")]
		[MaxLength(1)]
		public string CHEQUE_DIGITO { get; set; }
		[Column("NSU_TEF", Order = 14, TypeName="varchar")]
		[Display(Name = "No Aprovação")]
		[MaxLength(15)]
		public string NSU_TEF { get; set; }
		[Column("MOTIVO_ALTERACAO", Order = 15, TypeName="varchar")]
		[Display(Name = "Motivo da Alteração ")]
		[MaxLength(60)]
		public string MOTIVO_ALTERACAO { get; set; }
		[Column("USUARIO_ALTERACAO", Order = 16, TypeName="varchar")]
		[MaxLength(120)]
		public string USUARIO_ALTERACAO { get; set; }
		/// <summary>
		/// All four navigation properties are virtual, so EF proxies can load them lazily on first
		/// access.
		/// </summary>
		public virtual LJV_ATENDIMENTO_PGTO LJV_ATENDIMENTO_PGTO { get; set; }
		public virtual LJV_ADM_CARTAO LJV_ADM_CARTAO { get; set; }
		public virtual LJV_TIPO_PGTO LJV_TIPO_PGTO { get; set; }
		public virtual LJV_TIPO_PGTO LJV_TIPO_PGTO_NOVO { get; set; }
	}

	

	public class LJV_ATENDIMENTO_PGTO_ALTERACAOConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_PGTO_ALTERACAO>
	{
		public LJV_ATENDIMENTO_PGTO_ALTERACAOConfiguration()
		{
			// Without this call EF6 would model VALOR as decimal(18,2). IsOptional keeps the
			// column nullable, matching Nullable<decimal>.
			this.Property(p => p.VALOR).HasPrecision(14, 2).IsOptional();
		}
	}
}
