using System;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Registro de Pagamentos da nota fiscal.
    /// </summary>
    [Audit]
    [Table("LNF_NOTA_FISCAL_PAGAMENTO", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_PAGAMENTO : IBeltaro
    {
        /// <summary>
        /// Identificador
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_LNF_NOTA_FISCAL_PAGAMENTO", TypeName = "int", Order = 0), System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity), System.ComponentModel.DataAnnotations.Required(), System.ComponentModel.DataAnnotations.Display(Name = "Id Lnf Nota Fiscal Pagamento")]
        [Precision(10)]
        public int ID_LNF_NOTA_FISCAL_PAGAMENTO { get; set; }

        /// <summary>
        /// Id do Beltaro
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_BELTARO", TypeName = "int", Order = 1), System.ComponentModel.DataAnnotations.Required()]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Id do Lnf  Nota Fiscal CopiaGerada no Estoque de entrada chave extrangeira para a entidade mãe.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_NOTA_FISCAL_ENTRADA", TypeName = "bigint", Order = 2), System.ComponentModel.DataAnnotations.Display(Name = "Id Lnf Nota Fiscal"), System.ComponentModel.DataAnnotations.Schema.ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
        [Precision(19)]
        public Nullable<long> ID_NOTA_FISCAL_ENTRADA { get; set; }

        /// <summary>
        /// Id do Lnf  Nota Fiscal Saida chave extrangeira para a entidade mãe.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_NOTA_FISCAL_SAIDA", TypeName = "bigint", Order = 3), System.ComponentModel.DataAnnotations.Display(Name = "Id Lnf Nota Fiscal"), System.ComponentModel.DataAnnotations.Schema.ForeignKey("LNF_NOTA_FISCAL_SAIDA")]
        [Precision(19)]
        public Nullable<long> ID_NOTA_FISCAL_SAIDA { get; set; }

        /// <summary>
        /// Código da forma de Pagamento.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("LX_FORMA_PAGAMENTO_NFE", TypeName = "varchar", Order = 4), System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true), System.ComponentModel.DataAnnotations.MaxLength(2)]
        public string LX_FORMA_PAGAMENTO_NFE { get; set; }

        /// <summary>
        /// Valor do Pagamento.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("VALOR_PAGAMENTO", TypeName = "numeric", Order = 5)]
        [Precision(15), Scale(2)]
        public Nullable<decimal> VALOR_PAGAMENTO { get; set; }

        /// <summary>
        /// Tipo de Integração do Pagamento com o cartão.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO", TypeName = "smallint", Order = 6)]
        [Precision(5)]
        public Nullable<short> LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO { get; set; }

        /// <summary>
        /// CNPJ da credenciadora do cartão de crédito e/ou débito.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("CNPJ_CREDENCIADORA_CARTAO", TypeName = "varchar", Order = 7), System.ComponentModel.DataAnnotations.MaxLength(14)]
        public string CNPJ_CREDENCIADORA_CARTAO { get; set; }

        /// <summary>
        /// Código da bandeira da operadora de cartão de crédito e/ou débito.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("LX_BANDEIRA_OPERADORA_CARTAO", TypeName = "varchar", Order = 8), System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true), System.ComponentModel.DataAnnotations.MaxLength(2)]
        public string LX_BANDEIRA_OPERADORA_CARTAO { get; set; }

        /// <summary>
        /// Número de autorização da operação cartão de crédito e/ou débito.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("NUMERO_AUTORIZACAO_CARTAO", TypeName = "varchar", Order = 9), System.ComponentModel.DataAnnotations.MaxLength(128)]
        public string NUMERO_AUTORIZACAO_CARTAO { get; set; }

        /// <summary>
        /// Valor do Troco do Pagamento.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("VALOR_TROCO", TypeName = "numeric", Order = 10)]
        [Precision(15), Scale(2)]
        public Nullable<decimal> VALOR_TROCO { get; set; }

        /// <summary>
        /// Descrição do meio de Pagamento. Campo de Usuário Final da NFE.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("DESC_MEIO_PAGAMENTO", TypeName = "varchar", Order = 11), System.ComponentModel.DataAnnotations.MaxLength(60)]
        public string DESC_MEIO_PAGAMENTO { get; set; }

        /// <summary>
        /// Data do Pagamento. Campo de Usuário Final da NFE.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("DATA_PAGAMENTO", TypeName = "datetime", Order = 12)]
        [Precision(23), Scale(3)]
        public Nullable<DateTime> DATA_PAGAMENTO { get; set; }

        /// <summary>
        /// CNPJ do beneficiario do Pagamento.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("CNPJ_BENEFICIARIO_PGTO", TypeName = "varchar", Order = 13), System.ComponentModel.DataAnnotations.MaxLength(14)]
        public string CNPJ_BENEFICIARIO_PGTO { get; set; }

        /// <summary>
        /// CPF/CNPJ do participante do Pagamento. Pode ser o mesmo que o do beneficiário ou de terceiro.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("CNPJ_PAGAMENTO", TypeName = "varchar", Order = 14), System.ComponentModel.DataAnnotations.MaxLength(14)]
        public string CNPJ_PAGAMENTO { get; set; }

        /// <summary>
        /// Identificador do terminal de pagamento.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("ID_TERMINAL_PGTO", TypeName = "varchar", Order = 15), System.ComponentModel.DataAnnotations.MaxLength(40)]
        public string ID_TERMINAL_PGTO { get; set; }

        /// <summary>
        /// Sigla dos estado onde aconteceu o pagamento. Pode ser diferente do estado do emitente ou do destinatário dependendo créditor do pagamento.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("UF_PAGAMENTO", TypeName = "char", Order = 16), System.ComponentModel.DataAnnotations.MaxLength(2)]
        public string UF_PAGAMENTO { get; set; }

        /// <summary>
        /// Chave estrangeira para LNF_NOTA_FISCAL_SAIDA.
        /// </summary>
        public virtual LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA { get; set; }
        /// <summary>
        /// Chave estrangeira para LNF_NOTA_FISCAL_ENTRADA.
        /// </summary>
        public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }

    }

    /// <summary>
    /// Fluent mapping for the payment record. It only takes effect once it is added to the model
    /// builder's configurations; without that, the two amount columns fall back to the default
    /// decimal mapping.
    /// </summary>
    public class LNF_NOTA_FISCAL_PAGAMENTOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LNF_NOTA_FISCAL_PAGAMENTO>
    {
        /// <summary>
        /// Only the two money columns are configured here. The keys, column names, lengths and the
        /// links to the inbound and outbound invoices all come from the attributes on the entity.
        /// Both invoice foreign keys are nullable, so the mapping does not make a record point to
        /// exactly one of them.
        /// </summary>
        public LNF_NOTA_FISCAL_PAGAMENTOConfiguration()
            : base()
        {
            // Entity Framework 6 maps decimal to (18,2) unless told otherwise; this call sets the
            // column to numeric(15,2), so amounts round to two decimal places and may hold at most
            // 13 integer digits, for example 9999999999999.99. The [Precision]/[Scale] attributes
            // on the property only take effect if a convention reads them, so this fluent call is
            // what fixes the mapping.
            this.Property(p => p.VALOR_PAGAMENTO)
                .HasPrecision(15, 2).IsOptional();

            // Change is mapped with the same numeric(15,2) as the payment amount, so that change
            // can be compared with or subtracted from VALOR_PAGAMENTO without either side losing
            // scale. IsOptional keeps the column nullable, so a payment with no change can be
            // stored as null rather than zero.
            this.Property(p => p.VALOR_TROCO)
                .HasPrecision(15, 2).IsOptional();
        }


    }
}
