/*
 * Maps one recipient-manifestation row in the LX_LNF schema to an entity tied to a branch through
 * ID_FILIAL_PFJ and TBC_FILIAL. The row holds issuer identity, the invoice key and number, dates,
 * coded types and states, the invoice value and protocol data. Apart from the required ID_BELTARO,
 * ID_GPECON and ID_FILIAL_PFJ, every column is optional. The configuration class is the only one
 * in this set with a non-empty constructor. It restates the precision of VALOR_NF through the
 * fluent API.
 */
namespace Beltaro.Administrativo.BM
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    using System.Linq.Expressions;
    using System.Transactions;

   [TableAttribute(@"LNF_MANIFESTACAO_DESTINATARIO", Schema = "LX_LNF")]
   [AuditAttribute(AuditType.Ignore)]
   public partial class LNF_MANIFESTACAO_DESTINATARIO : IBeltaro, IGpecon
   {
		/// <summary>
		/// Implements both IBeltaro and IGpecon, so a row carries both ID_BELTARO and ID_GPECON.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 0), Required]
		[Precision(10)]
		public int ID_BELTARO { get; set; }
		/// <summary>
		/// ID_GPECON is required alongside ID_BELTARO, so both must be set before the row is saved.
		/// </summary>
		[Column("ID_GPECON", TypeName = "int", Order = 1)]
		[Required]
		[Precision(10)]
		public int ID_GPECON { get; set; }
		/// <summary>
		/// This is a required link to a branch. The ForeignKey attribute ties it to the TBC_FILIAL
		/// navigation property.
		/// </summary>
		[Column("ID_FILIAL_PFJ", TypeName = "int", Order = 2)]
		[Required]
		[Precision(10)]
		[ForeignKey("TBC_FILIAL")]
		public int ID_FILIAL_PFJ { get; set; }
		/// <summary>
		/// The identity key sits at column order 3, after the three required ids, so the key does
		/// not come first in column order.
		/// </summary>
		[Column("ID_MANIFESTACAO_DESTINATARIO", TypeName = "int", Order = 3)]
       	[Key, Required, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Precision(10)]
		public int ID_MANIFESTACAO_DESTINATARIO { get; set; }
		/// <summary>
		/// NSU is a nullable int, so rows can exist before a sequence number is known.
		/// </summary>
		[Column("NSU", TypeName = "int", Order = 4)]
		[Precision(10)]
       	public int? NSU { get; set; }
		[Column("LX_TIPO_DOCUMENTO", TypeName = "smallint", Order = 5)]
		[Precision(5)]
       	public short? LX_TIPO_DOCUMENTO { get; set; }
		[Column("DATA_RECEBIMENTO", TypeName = "datetime", Order = 6)]
		[Precision(23), Scale(3)]
       	public DateTime? DATA_RECEBIMENTO { get; set; }
		/// <summary>
		/// The issuer's corporate name, CNPJ and state registration are separate optional strings,
		/// capped at 500, 20 and 50 characters.
		/// </summary>
		[Column("IDENTIFICACAO_EMITENTE_RAZAO_SOCIAL", TypeName = "varchar", Order = 7)]
		[MaxLength(500)]
       	public string IDENTIFICACAO_EMITENTE_RAZAO_SOCIAL { get; set; }
		[Column("IDENTIFICACAO_EMITENTE_CNPJ", TypeName = "varchar", Order = 8)]
		[MaxLength(20)]
       	public string IDENTIFICACAO_EMITENTE_CNPJ { get; set; }
		[Column("IDENTIFICACAO_EMITENTE_IE", TypeName = "varchar", Order = 9)]
		[MaxLength(50)]
       	public string IDENTIFICACAO_EMITENTE_IE { get; set; }
		/// <summary>
		/// The invoice key allows up to 500 characters and is optional.
		/// </summary>
		[Column("CHAVE_NFE", TypeName = "varchar", Order = 10)]
		[MaxLength(500)]
       	public string CHAVE_NFE { get; set; }
		[Column("DATA_EMISSAO", TypeName = "datetime", Order = 11)]
		[Precision(23), Scale(3)]
       	public DateTime? DATA_EMISSAO { get; set; }
		[Column("LX_TIPO_NF", TypeName = "smallint", Order = 12)]
		[Precision(5)]
       	public short? LX_TIPO_NF { get; set; }
		[Column("DIGEST_VALUE", TypeName = "varchar", Order = 13)]
		[MaxLength(500)]
       	public string DIGEST_VALUE { get; set; }
		/// <summary>
		/// This situation code and the confirmation code below are nullable smallints, and their
		/// meanings are not defined here.
		/// </summary>
		[Column("LX_SITUACAO", TypeName = "smallint", Order = 14)]
		[Precision(5)]
       	public short? LX_SITUACAO { get; set; }
		[Column("LX_CONFIRMACAO_DESTINATARIO", TypeName = "smallint", Order = 15)]
		[Precision(5)]
       	public short? LX_CONFIRMACAO_DESTINATARIO { get; set; }
		/// <summary>
		/// numeric(18,2) allows 16 digits before the decimal point and 2 after it. For example,
		/// 9999999999999999.99 is the largest value.
		/// </summary>
		[Column("VALOR_NF", TypeName = "numeric", Order = 16)]
		[Precision(18), Scale(2)]
       	public decimal? VALOR_NF { get; set; }
		[Column("PROTOCOLO", TypeName = "varchar", Order = 17)]
		[MaxLength(30)]
       	public string PROTOCOLO { get; set; }
		[Column("NUM_SEQ_EVENTO", TypeName = "int", Order = 18)]
		[Precision(10)]
       	public int? NUM_SEQ_EVENTO { get; set; }
		[Column("NUMERO_NOTA", TypeName = "varchar", Order = 19)]
		[MaxLength(20)]
       	public string NUMERO_NOTA { get; set; }
		[Column("SERIE_NOTA", TypeName = "varchar", Order = 20)]
		[MaxLength(10)]
       	public string SERIE_NOTA { get; set; }

       #region FK
       public virtual TBC_FILIAL TBC_FILIAL { get; set; }
       #endregion
   }

   public class LNF_MANIFESTACAO_DESTINATARIOConfiguration : EntityTypeConfiguration<LNF_MANIFESTACAO_DESTINATARIO>
   {
       public LNF_MANIFESTACAO_DESTINATARIOConfiguration()
       {
           // This call sets precision 18 and scale 2 on VALOR_NF in the Entity Framework model,
           // and it keeps the property optional. This matches the column attributes above.
           this.Property(p => p.VALOR_NF).HasPrecision(18, 2).IsOptional();
       }
   }
}
