/*
 * Maps one gift card transaction to a table through Entity Framework 6 attributes, plus one fluent
 * rule in the configuration class. Each transaction must belong to an LJV_GIFT_CARD. It may point
 * at LJV_LOJA, LJV_VENDEDOR, CRM_PFJ and LJV_ATENDIMENTO, each by a foreign key paired with a
 * virtual navigation property. It also owns the LJV_GIFT_CARD_DADO_ADICIONAL rows that point back
 * at it.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.Entidade)]
	[Table("LJV_GIFT_CARD_TRANSACAO", Schema="LX_LJV")]
    public class LJV_GIFT_CARD_TRANSACAO : IBeltaro
    {

		[Column("ID_BELTARO", TypeName="int", Order=0)]
		[Required]
		public int ID_BELTARO {get;set;}

		[Key]
		[Column("ID_GIFT_CARD_TRANSACAO", TypeName="int", Order=1)]
		[DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
		[Required]
		public int ID_GIFT_CARD_TRANSACAO {get;set;}

		/// <summary>
		/// Non-nullable, so a transaction cannot be saved without its gift card. The four foreign
		/// keys below are nullable and may be left empty.
		/// </summary>
		[Column("ID_GIFT_CARD", TypeName="int", Order=2)]
		[Required]
	    [ForeignKey("LJV_GIFT_CARD")]
		public int ID_GIFT_CARD {get;set;}

		[Column("ID_LOJA", TypeName="int", Order=3)]
	    [ForeignKey("LJV_LOJA")]
		public int? ID_LOJA {get;set;}

		[Column("ID_VENDEDOR", TypeName="int", Order=4)]
	    [ForeignKey("LJV_VENDEDOR")]
		public int? ID_VENDEDOR {get;set;}

        /// <summary>
        /// The Display attribute only sets a label for UI and validation messages; it does not
        /// change the mapping.
        /// </summary>
        [Display(Name = "Id Crm Pfj Dados")]
        [Column("ID_CRM_PFJ", TypeName="bigint", Order=5)]
	    [ForeignKey("CRM_PFJ")]
		public long? ID_CRM_PFJ {get;set;}

		[Column("ID_ATENDIMENTO", TypeName="bigint", Order=6)]
	    [ForeignKey("LJV_ATENDIMENTO")]
		public long? ID_ATENDIMENTO {get;set;}

		/// <summary>
		/// Stored apart from ID_ATENDIMENTO, and nothing in this mapping keeps the two in step.
		/// Values over 10 characters fail validation.
		/// </summary>
		[Column("NUMERO_ATENDIMENTO", TypeName="varchar", Order=7)]
	    [MaxLength(10)]
		public string NUMERO_ATENDIMENTO {get;set;}

		/// <summary>
		/// A tinyint column, so the type code ranges from 0 to 255.
		/// </summary>
		[Column("LX_TIPO_TRANSACAO", TypeName="tinyint", Order=8)]
	    [Precision(3)]
		[Required]
		public byte LX_TIPO_TRANSACAO {get;set;}

		/// <summary>
		/// Required and non-nullable. An unset DateTime keeps its default value, which lies below
		/// the range a SQL Server datetime column accepts, so the insert would fail.
		/// </summary>
		[Column("DATA_HORA_TRANSACAO", TypeName="datetime", Order=9)]
	    [Precision(23)] [Scale(3)] 
		[Required]
		public DateTime DATA_HORA_TRANSACAO {get;set;}

		/// <summary>
		/// Nullable; the fluent call in the configuration class also sets its precision.
		/// </summary>
		[Column("VALOR_TRANSACAO", TypeName="numeric", Order=10)]
	    [Precision(14)] [Scale(2)] 
		public decimal? VALOR_TRANSACAO {get;set;}

		[Column("CODIGO_TRANSACAO_ORIGINAL", TypeName="varchar", Order=11)]
	    [MaxLength(30)]
		public string CODIGO_TRANSACAO_ORIGINAL {get;set;}

		[Column("DATA_HORA_TRANSACAO_ORIGINAL", TypeName="datetime", Order=12)]
	    [Precision(23)] [Scale(3)] 
		public DateTime? DATA_HORA_TRANSACAO_ORIGINAL {get;set;}

		[Column("CODIGO_RETORNO", TypeName="int", Order=13)]
		public int? CODIGO_RETORNO {get;set;}

		[Column("MENSAGEM_RETORNO", TypeName="varchar", Order=14)]
	    [MaxLength(250)]
		public string MENSAGEM_RETORNO {get;set;}

		[Column("CODIGO_AUTORIZACAO", TypeName="varchar", Order=15)]
	    [MaxLength(30)]
		public string CODIGO_AUTORIZACAO {get;set;}

		[Column("DATA_HORA_AUTORIZACAO", TypeName="datetime", Order=16)]
	    [Precision(23)] [Scale(3)] 
		public DateTime? DATA_HORA_AUTORIZACAO {get;set;}

		/// <summary>
		/// A non-nullable bool, so a new transaction starts as false until it is set.
		/// </summary>
		[Column("TRANSACAO_CONFIRMADA", TypeName="bit", Order=17)]
	    [Precision(1)]
		[Required]
		public bool TRANSACAO_CONFIRMADA {get;set;}

		[Column("STATUS_CARTAO", TypeName="tinyint", Order=18)]
		public byte? STATUS_CARTAO {get;set;}

		[Column("NSU", TypeName="varchar", Order=19)]
	    [MaxLength(20)]
		public string NSU {get;set;}

		[Column("NSU_HOST", TypeName="varchar", Order=20)]
	    [MaxLength(20)]
		public string NSU_HOST {get;set;}

		[Column("PROTOCOLO_OFFLINE", TypeName="varchar", Order=21)]
	    [MaxLength(20)]
		public string PROTOCOLO_OFFLINE {get;set;}

		public virtual LJV_GIFT_CARD LJV_GIFT_CARD {get;set;}
		public virtual LJV_LOJA LJV_LOJA {get;set;}
		public virtual LJV_VENDEDOR LJV_VENDEDOR {get;set;}
		public virtual LJV_ATENDIMENTO LJV_ATENDIMENTO {get;set;}
		public virtual CRM_PFJ CRM_PFJ {get;set;}
		/// <summary>
		/// InverseProperty pairs this collection with the LJV_GIFT_CARD_TRANSACAO navigation on the
		/// detail entity, so EF builds one relationship instead of two.
		/// </summary>
		[InverseProperty("LJV_GIFT_CARD_TRANSACAO")]
		public virtual ICollection<LJV_GIFT_CARD_DADO_ADICIONAL> LJV_GIFT_CARD_DADO_ADICIONAL_LISTA {get;set;}
    }

    public class LJV_GIFT_CARD_TRANSACAOConfiguration : EntityTypeConfiguration<LJV_GIFT_CARD_TRANSACAO>
    {
        public LJV_GIFT_CARD_TRANSACAOConfiguration()
        {
            // EF6 maps decimal to precision 18, scale 2 by default, so this call sets (14,2) to
            // match the numeric column. That allows at most 12 integer digits, e.g.
            // 999999999999.99. IsOptional keeps the column nullable, in line with decimal?.
            this.Property(p => p.VALOR_TRANSACAO)
                .HasPrecision(14,2)
                .IsOptional();
        }
    }
}
