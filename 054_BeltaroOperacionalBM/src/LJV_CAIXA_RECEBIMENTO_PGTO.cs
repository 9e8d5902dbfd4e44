/*
 * Maps rows of table LJV_CAIXA_RECEBIMENTO_PGTO in schema LX_LJV to an Entity Framework 6 entity,
 * whose column names, SQL types and order come from data annotations. Required keys tie each row
 * to one LJV_CAIXA_RECEBIMENTO and one LJV_TIPO_PGTO. Nullable keys may also point it to an
 * LJV_ADM_CARTAO, a TCS_MOEDA_INDICADOR and an LJV_ECF_OPERACAO. The configuration class sets
 * precision for the four decimal columns, including five decimal places for COTACAO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
#pragma warning disable 1591

	[Audit(AuditType.None)]
	[Table("LJV_CAIXA_RECEBIMENTO_PGTO", Schema="LX_LJV")]
	public class LJV_CAIXA_RECEBIMENTO_PGTO : IBeltaro
	{
        [Column("ID_BELTARO", TypeName="int", Order=0), Required]
		public int ID_BELTARO { get; set; } // ID_BELTARO (length: 4)

		/// <summary>
		/// The caller assigns this key, not the database, and it must be unique before SaveChanges.
		/// </summary>
		[Key, Column("ID_CAIXA_RECEBIMENTO_PGTO", TypeName="bigint", Order=1), Required, DatabaseGenerated(DatabaseGeneratedOption.None)]
		public long ID_CAIXA_RECEBIMENTO_PGTO { get; set; } // ID_CAIXA_RECEBIMENTO_PGTO (length: 8)

		[Column("ID_CAIXA_RECEBIMENTO", TypeName="bigint", Order=2), Required, ForeignKey("LJV_CAIXA_RECEBIMENTO")]
		public long ID_CAIXA_RECEBIMENTO { get; set; } // ID_CAIXA_RECEBIMENTO (length: 8)

		/// <summary>
		/// Required tinyint, so only values from 0 to 255 fit; an unset value is written as 0 and
		/// taken as the key of the related LJV_TIPO_PGTO.
		/// </summary>
		[Column("LX_ID_TIPO_PGTO", TypeName="tinyint", Order=3), Required, ForeignKey("LJV_TIPO_PGTO"), Precision(3)]
		public byte LX_ID_TIPO_PGTO { get; set; } // LX_ID_TIPO_PGTO (length: 1)

		/// <summary>
		/// ID_ADM_CARTAO, ID_MOEDA_INDICADOR and ID_ECF_OPERACAO are nullable, so their
		/// relationships are optional, and a null key leaves the matching navigation property
		/// empty.
		/// </summary>
		[Column("ID_ADM_CARTAO", TypeName="smallint", Order=4), ForeignKey("LJV_ADM_CARTAO"), Precision(5)]
		public short? ID_ADM_CARTAO { get; set; } // ID_ADM_CARTAO (length: 2)

		[Column("ID_MOEDA_INDICADOR", TypeName="smallint", Order=5), ForeignKey("TCS_MOEDA_INDICADOR"), Precision(5)]
		public short? ID_MOEDA_INDICADOR { get; set; } // ID_MOEDA_INDICADOR (length: 2)

		[Column("ID_ECF_OPERACAO", TypeName="bigint", Order=6), ForeignKey("LJV_ECF_OPERACAO")]
		public long? ID_ECF_OPERACAO { get; set; } // ID_ECF_OPERACAO (length: 8)

		[Column("VALOR", TypeName="numeric", Order=7), Precision(14), Scale(2)]
		public decimal? VALOR { get; set; } // VALOR (length: 7)

		/// <summary>
		/// Must be set, since the default DateTime.MinValue is below the SQL datetime floor of year
		/// 1753.
		/// </summary>
		[Column("VENCIMENTO", TypeName="datetime", Order=8), Required, Precision(23), Scale(3)]
		public DateTime VENCIMENTO { get; set; } // VENCIMENTO (length: 16)

		/// <summary>
		/// BANCO, AGENCIA and CHEQUE_DIGITO are fixed-length char and read back padded with spaces;
		/// a three-character BANCO value comes back with two trailing spaces.
		/// </summary>
		[Column("BANCO", TypeName="char", Order=9), MaxLength(5)]
		public string BANCO { get; set; } // BANCO (length: 5)

		[Column("AGENCIA", TypeName="char", Order=10), MaxLength(4)]
		public string AGENCIA { get; set; } // AGENCIA (length: 4)

		[Column("CONTA_CORRENTE", TypeName="varchar", Order=11), MaxLength(15)]
		public string CONTA_CORRENTE { get; set; } // CONTA_CORRENTE (length: 15)

		[Column("NUMERO_TITULO", TypeName="varchar", Order=12), MaxLength(15)]
		public string NUMERO_TITULO { get; set; } // NUMERO_TITULO (length: 15)

		[Column("CHEQUE_DIGITO", TypeName="char", Order=13), MaxLength(1)]
		public string CHEQUE_DIGITO { get; set; } // CHEQUE_DIGITO (length: 1)

		/// <summary>
		/// The limit here is 35 characters, against 100 in LJV_CAIXA_RECEBIMENTO_DOC, so a longer
		/// value copied across fails EF validation on save.
		/// </summary>
		[Column("CHEQUE_CARTAO", TypeName="varchar", Order=14), MaxLength(35)]
		public string CHEQUE_CARTAO { get; set; } // CHEQUE_CARTAO (length: 35)

		[Column("ID_REDE_CONTROLADORA", TypeName="char", Order=15), MaxLength(8)]
		public string ID_REDE_CONTROLADORA { get; set; } // ID_REDE_CONTROLADORA (length: 8)

		[Column("ID_BANDEIRA_TEF", TypeName="char", Order=16), MaxLength(8)]
		public string ID_BANDEIRA_TEF { get; set; } // ID_BANDEIRA_TEF (length: 8)

		[Column("NSU_TEF", TypeName="varchar", Order=17), MaxLength(15)]
		public string NSU_TEF { get; set; } // NSU_TEF (length: 15)

		[Column("DATA_HORA_TEF", TypeName="datetime", Order=18), Precision(23), Scale(3)]
		public DateTime? DATA_HORA_TEF { get; set; } // DATA_HORA_TEF (length: 16)

		/// <summary>
		/// Non-nullable smallint: values run from -32768 to 32767, and an unset value is saved as
		/// 0.
		/// </summary>
		[Column("PARCELAS_CARTAO", TypeName="smallint", Order=19), Required, Precision(5)]
		public short PARCELAS_CARTAO { get; set; } // PARCELAS_CARTAO (length: 2)

		[Column("TROCO", TypeName="numeric", Order=20), Precision(14), Scale(2)]
		public decimal? TROCO { get; set; } // TROCO (length: 7)

		/// <summary>
		/// Scale 5 leaves nine integer digits, so 5.12345 fits but 1000000000 does not.
		/// </summary>
		[Column("COTACAO", TypeName="numeric", Order=21), Precision(14), Scale(5)]
		public decimal? COTACAO { get; set; } // COTACAO (length: 7)

		[Column("VALOR_MOEDA", TypeName="numeric", Order=22), Precision(14), Scale(2)]
		public decimal? VALOR_MOEDA { get; set; } // VALOR_MOEDA (length: 7)

		// Foreign keys
		public virtual LJV_CAIXA_RECEBIMENTO LJV_CAIXA_RECEBIMENTO { get ; set; } // FK_LJV_CAIXA_RECEBIMENTO_PGTO_REFERENCE_LJV_CAIXA_RECEBIMENTO

		/// <summary>
		/// Virtual navigation properties let EF6 lazy-load related rows through proxies; each is
		/// paired with the key property whose ForeignKey attribute names it.
		/// </summary>
		public virtual LJV_ECF_OPERACAO LJV_ECF_OPERACAO { get ; set; } // FK_LJV_CAIXA_RECEBIMENTO_PGTO_REFERENCE_LJV_ECF_OPERACAO

		public virtual TCS_MOEDA_INDICADOR TCS_MOEDA_INDICADOR { get ; set; } // FK_LJV_CAIXA_RECEBIMENTO_PGTO_REFERENCE_TCS_MOEDAINDICADOR

		public virtual LJV_ADM_CARTAO LJV_ADM_CARTAO { get ; set; } // FK_LJV_CAIXA_RECEBIMENTO_PGTO_REFERENCE_LJV_ADM_CARTAO

		public virtual LJV_TIPO_PGTO LJV_TIPO_PGTO { get ; set; } // FK_LJV_CAIXA_RECEBIMENTO_PGTO_REFERENCE_LJV_TIPO_PGTO

		/// <summary>
		/// Initialize a new LJV_CAIXA_RECEBIMENTO_PGTO.
		/// </summary>
		public LJV_CAIXA_RECEBIMENTO_PGTO()
		{
		}
	}

    /// <summary>
    /// LJV_CAIXA_RECEBIMENTO_PGTO's EntityTypeConfiguration
    /// </summary>
	public class LJV_CAIXA_RECEBIMENTO_PGTOConfiguration : EntityTypeConfiguration<LJV_CAIXA_RECEBIMENTO_PGTO>
	{
		/// <summary>
		/// Configure entity mapping rule
		/// </summary>
	    public LJV_CAIXA_RECEBIMENTO_PGTOConfiguration()
		{
		    // Fluent precision for the decimal columns; COTACAO gets scale 5 here too, so a value
		    // like 5.12345 is not cut to two decimal places.
		    this.Property(p => p.VALOR)
                .HasPrecision(14, 2)
                .IsOptional();
		    this.Property(p => p.TROCO)
                .HasPrecision(14, 2)
                .IsOptional();
		    this.Property(p => p.COTACAO)
                .HasPrecision(14, 5)
                .IsOptional();
		    this.Property(p => p.VALOR_MOEDA)
                .HasPrecision(14, 2)
                .IsOptional();
		}
	}

#pragma warning restore 1591
}
