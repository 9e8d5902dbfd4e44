/*
 * Models one payment row linked to a PedidoNF. It holds the form of payment, the amount and
 * change, card details, and payer, beneficiary and terminal data as capped strings, nullable
 * numbers or a nullable date. Entity Framework reads the ForeignKey attribute on ID_PedidoNF to
 * tie the row to the PedidoNF navigation property. The configuration class repeats the decimal
 * precision of the two money fields through the fluent API.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Unlike PedidoNFItemRastro, this class does not implement IBeltaro and has no ID_BELTARO
    /// column. The database fills ID_PedidoNFPagamento on insert.
    /// </summary>
    public class PedidoNFPagamento
    {
        /// <summary>
        /// ID da PedidoNFPagamento
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "ID PedidoNFPagamento")]
        public Int32 ID_PedidoNFPagamento { get; set; }

        /// <summary>
        /// This field is a non-nullable Int64, so every payment must point at a PedidoNF. The name
        /// in the ForeignKey attribute must match the PedidoNF navigation property at the end of
        /// the class.
        /// </summary>
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("PedidoNF")]
        public Int64 ID_PedidoNF { get; set; }

        /// <summary>
        /// LX_FORMA_PAGAMENTO_NFE
        /// </summary>
        [MaxLength(2)]
        public String LX_FORMA_PAGAMENTO_NFE { get; set; }

        /// <summary>
        /// VALOR_PAGAMENTO
        /// </summary>
        [Precision(15), Scale(2)]
        public Decimal? VALOR_PAGAMENTO { get; set; }

        /// <summary>
        /// LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO
        /// </summary>
        public Int16? LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO { get; set; }

        /// <summary>
        /// CNPJ_CREDENCIADORA_CARTAO
        /// </summary>
        [MaxLength(14)]
        public String CNPJ_CREDENCIADORA_CARTAO { get; set; }

        /// <summary>
        /// LX_BANDEIRA_OPERADORA_CARTAO
        /// </summary>
        [MaxLength(2)]
        public String LX_BANDEIRA_OPERADORA_CARTAO { get; set; }

        /// <summary>
        /// NUMERO_AUTORIZACAO_CARTAO
        /// </summary>
        [MaxLength(128)]
        public String NUMERO_AUTORIZACAO_CARTAO { get; set; }

        /// <summary>
        /// VALOR_TROCO
        /// </summary>
        [Precision(15), Scale(2)]
        public Decimal? VALOR_TROCO { get; set; }

        /// <summary>
        /// DESC_MEIO_PAGAMENTO
        /// </summary>
        [MaxLength(60)]
        public String DESC_MEIO_PAGAMENTO { get; set; }

        /// <summary>
        /// DATA_PAGAMENTO
        /// </summary>
        [Precision(23), Scale(3)]
        public DateTime? DATA_PAGAMENTO { get; set; }

        /// <summary>
        /// CNPJ_BENEFICIARIO_PGTO
        /// </summary>
        [MaxLength(14)]
        public String CNPJ_BENEFICIARIO_PGTO { get; set; }

        /// <summary>
        /// CNPJ_PAGAMENTO
        /// </summary>
        [MaxLength(14)]
        public String CNPJ_PAGAMENTO { get; set; }

        /// <summary>
        /// ID_TERMINAL_PGTO
        /// </summary>
        [MaxLength(40)]
        public String ID_TERMINAL_PGTO { get; set; }

        /// <summary>
        /// UF_PAGAMENTO
        /// </summary>
        [MaxLength(2)]
        public String UF_PAGAMENTO { get; set; }

				public virtual PedidoNF PedidoNF { get; set; }
		
		}

    #region Mapear Fluent API ---> Oracle Sql

    public class PedidoNFPagamentoConfiguration : EntityTypeConfiguration<PedidoNFPagamento>
    {
        public PedidoNFPagamentoConfiguration()
        {
            // Precision 15 with scale 2 allows up to 13 digits before the decimal point, as in
            // 9999999999999.99. IsOptional keeps the column nullable to match the Decimal?
            // property.
            this.Property(p => p.VALOR_PAGAMENTO).HasPrecision(15, 2).IsOptional();
            // The change amount follows the same 15,2 rule and may also be null.
            this.Property(p => p.VALOR_TROCO).HasPrecision(15, 2).IsOptional();
        }
    }

    #endregion
}
