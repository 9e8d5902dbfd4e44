/*
 * Builds the grouped invoice query by projecting each outgoing and each incoming invoice into one
 * flat row with branch, issuer, recipient, fiscal model and operation data. The two sets are
 * concatenated and the union is filtered with a string predicate over the row's columns. Monetary
 * values sit in paired _ENTRADA/_SAIDA columns: each row fills its own direction and puts 0 in the
 * other, so aggregating one column sums one direction only. GetQuery reaches GetQueryByParam with
 * an empty predicate, and the whole chain stays an IQueryable that Entity Framework sends as one
 * SQL statement when enumerated.
 */
namespace Beltaro.Administrativo.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Tools;

    /// <summary>
    /// The invoices of the grouped invoice query: the outgoing invoices (LX_TIPO_NF 2, their values in the *_SAIDA columns)
    /// and the incoming ones (LX_TIPO_NF 1, in the *_ENTRADA columns, with their receipt status), each with its branch,
    /// issuer and recipient (code, trade name, town and state of their persons), fiscal model and operation (inferred from
    /// the columns the query screen reads; the other direction's values are 0).
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("W_LNF_NOTA_FISCAL", Schema = "dbo")]
    public partial class W_LNF_NOTA_FISCAL
    {
        /// <summary>
        /// Branch columns come through TBC_FILIAL and its person record, the same way for both
        /// directions.
        /// </summary>
        [Column("CODIGO_FILIAL", Order = 0)]
        public string CODIGO_FILIAL { get; set; }

        [Column("NOME_FILIAL", Order = 1)]
        public string NOME_FILIAL { get; set; }

        [Column("MUNICIPIO_FILIAL", Order = 2)]
        public string MUNICIPIO_FILIAL { get; set; }

        [Column("UF_FILIAL", Order = 3)]
        public string UF_FILIAL { get; set; }

        /// <summary>
        /// Read from the invoice's own column rather than through TBC_FILIAL, so it is set even
        /// where the branch lookups above give null.
        /// </summary>
        [Column("ID_FILIAL_PFJ", Order = 4)]
        public int ID_FILIAL_PFJ { get; set; }

        /// <summary>
        /// Nullable so both branches can assign the same type; the outgoing projection casts its id
        /// to int? for that.
        /// </summary>
        [Column("ID_PFJ_EMISSOR", Order = 5)]
        public int? ID_PFJ_EMISSOR { get; set; }

        /// <summary>
        /// Issuer and recipient columns follow the EMISSOR and DESTINATARIO navigations; a missing
        /// person gives nulls in these columns, not an exception.
        /// </summary>
        [Column("CODIGO_PFJ_EMISSOR", Order = 6)]
        public string CODIGO_PFJ_EMISSOR { get; set; }

        [Column("NOME_FANTASIA_APELIDO_EMISSOR", Order = 7)]
        public string NOME_FANTASIA_APELIDO_EMISSOR { get; set; }

        [Column("MUNICIPIO_EMISSOR", Order = 8)]
        public string MUNICIPIO_EMISSOR { get; set; }

        [Column("UF_EMISSOR", Order = 9)]
        public string UF_EMISSOR { get; set; }

        [Column("ID_PFJ_DESTINATARIO", Order = 10)]
        public int? ID_PFJ_DESTINATARIO { get; set; }

        [Column("CODIGO_PFJ_DESTINATARIO", Order = 11)]
        public string CODIGO_PFJ_DESTINATARIO { get; set; }

        [Column("NOME_FANTASIA_APELIDO_DESTINATARIO", Order = 12)]
        public string NOME_FANTASIA_APELIDO_DESTINATARIO { get; set; }

        [Column("MUNICIPIO_DESTINATARIO", Order = 13)]
        public string MUNICIPIO_DESTINATARIO { get; set; }

        [Column("UF_DESTINATARIO", Order = 14)]
        public string UF_DESTINATARIO { get; set; }

        /// <summary>
        /// Outgoing invoices reach the model through their document type (MVD_DOCUMENTO_TIPO),
        /// incoming ones through their own LCF_MODELO_FISCAL link.
        /// </summary>
        [Column("COD_MODELO_FISCAL", Order = 15)]
        public string COD_MODELO_FISCAL { get; set; }

        [Column("DATA_EMISSAO", Order = 16)]
        public DateTime? DATA_EMISSAO { get; set; }

        [Column("DATA_FISCAL", Order = 17)]
        public DateTime? DATA_FISCAL { get; set; }

        [Column("ID_OPERACAO_FINALIDADE", Order = 18)]
        public int? ID_OPERACAO_FINALIDADE { get; set; }

        [Column("DESC_OPERACAO_FINALIDADE", Order = 19)]
        public string DESC_OPERACAO_FINALIDADE { get; set; }

        /// <summary>
        /// Taken from the invoice's operation, so it is null when that navigation has no match.
        /// </summary>
        [Column("LX_TIPO_OPERACAO", Order = 20)]
        public byte? LX_TIPO_OPERACAO { get; set; }

        /// <summary>
        /// Set only on outgoing rows. Incoming rows get null here and carry their state in
        /// LX_STATUS_RECEBIMENTO, so a filter on either column drops the other direction.
        /// </summary>
        [Column("LX_STATUS_NFE", Order = 21)]
        public short? LX_STATUS_NFE { get; set; }

        [Column("LX_STATUS_RECEBIMENTO", Order = 22)]
        public byte? LX_STATUS_RECEBIMENTO { get; set; }

        /// <summary>
        /// Non-nullable constant per branch, 2 for outgoing and 1 for incoming, which tells the two
        /// halves of the union apart on every row.
        /// </summary>
        [Column("LX_TIPO_NF", Order = 23)]
        public byte LX_TIPO_NF { get; set; }

        [Column("NF_NUMERO", Order = 24)]
        public long? NF_NUMERO { get; set; }

        [Column("NF_SERIE", Order = 25)]
        public string NF_SERIE { get; set; }

        /// <summary>
        /// Example for a pair: an outgoing row with VALOR_ACRESCIMO_ITEM 5 gives
        /// VALOR_ACRESCIMO_ITEM_SAIDA 5 and VALOR_ACRESCIMO_ITEM_ENTRADA 0. Adding the pair per row
        /// therefore yields the invoice's own value whatever its direction.
        /// </summary>
        [Column("VALOR_ACRESCIMO_ITEM_ENTRADA", Order = 26)]
        public decimal? VALOR_ACRESCIMO_ITEM_ENTRADA { get; set; }

        [Column("VALOR_ACRESCIMO_ITEM_SAIDA", Order = 27)]
        public decimal? VALOR_ACRESCIMO_ITEM_SAIDA { get; set; }

        [Column("VALOR_ACRESCIMO_NF_ENTRADA", Order = 28)]
        public decimal? VALOR_ACRESCIMO_NF_ENTRADA { get; set; }

        [Column("VALOR_ACRESCIMO_NF_SAIDA", Order = 29)]
        public decimal? VALOR_ACRESCIMO_NF_SAIDA { get; set; }

        [Column("VALOR_DESCONTO_ITEM_ENTRADA", Order = 30)]
        public decimal? VALOR_DESCONTO_ITEM_ENTRADA { get; set; }

        [Column("VALOR_DESCONTO_ITEM_SAIDA", Order = 31)]
        public decimal? VALOR_DESCONTO_ITEM_SAIDA { get; set; }

        [Column("VALOR_DESCONTO_NF_ENTRADA", Order = 32)]
        public decimal? VALOR_DESCONTO_NF_ENTRADA { get; set; }

        [Column("VALOR_DESCONTO_NF_SAIDA", Order = 33)]
        public decimal? VALOR_DESCONTO_NF_SAIDA { get; set; }

        [Column("VALOR_DESPESA_ENTRADA", Order = 34)]
        public decimal? VALOR_DESPESA_ENTRADA { get; set; }

        [Column("VALOR_DESPESA_SAIDA", Order = 35)]
        public decimal? VALOR_DESPESA_SAIDA { get; set; }

        [Column("VALOR_FRETE_ENTRADA", Order = 36)]
        public decimal? VALOR_FRETE_ENTRADA { get; set; }

        [Column("VALOR_FRETE_SAIDA", Order = 37)]
        public decimal? VALOR_FRETE_SAIDA { get; set; }

        [Column("VALOR_IMPOSTO_AGREGADO_ENTRADA", Order = 38)]
        public decimal? VALOR_IMPOSTO_AGREGADO_ENTRADA { get; set; }

        [Column("VALOR_IMPOSTO_AGREGADO_SAIDA", Order = 39)]
        public decimal? VALOR_IMPOSTO_AGREGADO_SAIDA { get; set; }

        [Column("VALOR_SEGURO_ENTRADA", Order = 40)]
        public decimal? VALOR_SEGURO_ENTRADA { get; set; }

        [Column("VALOR_SEGURO_SAIDA", Order = 41)]
        public decimal? VALOR_SEGURO_SAIDA { get; set; }

        /// <summary>
        /// Example: an outgoing total of 150 and an incoming total of 90 give the rows (ENTRADA 0,
        /// SAIDA 150) and (ENTRADA 90, SAIDA 0). Summing VALOR_TOTAL_NF_SAIDA gives 150 and summing
        /// VALOR_TOTAL_NF_ENTRADA gives 90. A null source total stays null; only the opposite side
        /// is the literal 0.
        /// </summary>
        [Column("VALOR_TOTAL_NF_ENTRADA", Order = 42)]
        public decimal? VALOR_TOTAL_NF_ENTRADA { get; set; }

        [Column("VALOR_TOTAL_NF_SAIDA", Order = 43)]
        public decimal? VALOR_TOTAL_NF_SAIDA { get; set; }

        public static IQueryable<W_LNF_NOTA_FISCAL> GetQuery(System.Data.Entity.DbContext ctx)
        {
            // Unfiltered entry point that shares both projections with the filtered path.
            return W_LNF_NOTA_FISCAL.GetQueryByParam(ctx, "");
        }

        /// <summary>The view filtered by predicate (over its own columns) with its parameters.</summary>
        public static IQueryable<W_LNF_NOTA_FISCAL> GetQueryByParam(System.Data.Entity.DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // ctx must be a BeltaroAdministrativo; otherwise this is null and the set access below
            // throws.
            var context = ctx as BeltaroAdministrativo;
            // Outgoing invoices, LX_TIPO_NF 2. Both projections initialize every member in the
            // same order with matching types, which explains the casts and typed literals. Entity
            // Framework needs this to translate a Concat of two initializations of one type.
            // Navigation misses become null columns in the SQL rather than exceptions.
            var saidas = context.LNF_NOTA_FISCAL_SAIDA.Select(e => new W_LNF_NOTA_FISCAL()
            {
                CODIGO_FILIAL = e.TBC_FILIAL.CODIGO_FILIAL,
                NOME_FILIAL = e.TBC_FILIAL.NOME_FILIAL,
                MUNICIPIO_FILIAL = e.TBC_FILIAL.TBC_PFJ.MUNICIPIO,
                UF_FILIAL = e.TBC_FILIAL.TBC_PFJ.UF,
                ID_FILIAL_PFJ = e.ID_FILIAL_PFJ,
                ID_PFJ_EMISSOR = (int?)e.ID_PFJ_EMISSOR,
                CODIGO_PFJ_EMISSOR = e.EMISSOR.CODIGO_PFJ,
                NOME_FANTASIA_APELIDO_EMISSOR = e.EMISSOR.NOME_FANTASIA_APELIDO,
                MUNICIPIO_EMISSOR = e.EMISSOR.MUNICIPIO,
                UF_EMISSOR = e.EMISSOR.UF,
                ID_PFJ_DESTINATARIO = (int?)e.ID_PFJ_DESTINATARIO,
                CODIGO_PFJ_DESTINATARIO = e.DESTINATARIO.CODIGO_PFJ,
                NOME_FANTASIA_APELIDO_DESTINATARIO = e.DESTINATARIO.NOME_FANTASIA_APELIDO,
                MUNICIPIO_DESTINATARIO = e.DESTINATARIO.MUNICIPIO,
                UF_DESTINATARIO = e.DESTINATARIO.UF,
                COD_MODELO_FISCAL = e.MVD_DOCUMENTO_TIPO.LCF_MODELO_FISCAL.COD_MODELO_FISCAL,
                DATA_EMISSAO = e.DATA_EMISSAO,
                DATA_FISCAL = e.DATA_FISCAL,
                ID_OPERACAO_FINALIDADE = (int?)e.ID_OPERACAO_FINALIDADE,
                DESC_OPERACAO_FINALIDADE = e.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                LX_TIPO_OPERACAO = (byte?)e.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO,
                LX_STATUS_NFE = e.LX_STATUS_NFE,
                LX_STATUS_RECEBIMENTO = (byte?)null,
                LX_TIPO_NF = (byte)2,
                NF_NUMERO = e.NF_NUMERO,
                NF_SERIE = e.NF_SERIE,
                VALOR_ACRESCIMO_ITEM_ENTRADA = (decimal?)0,
                VALOR_ACRESCIMO_ITEM_SAIDA = e.VALOR_ACRESCIMO_ITEM,
                VALOR_ACRESCIMO_NF_ENTRADA = (decimal?)0,
                VALOR_ACRESCIMO_NF_SAIDA = e.VALOR_ACRESCIMO_NF,
                VALOR_DESCONTO_ITEM_ENTRADA = (decimal?)0,
                VALOR_DESCONTO_ITEM_SAIDA = e.VALOR_DESCONTO_ITEM,
                VALOR_DESCONTO_NF_ENTRADA = (decimal?)0,
                VALOR_DESCONTO_NF_SAIDA = e.VALOR_DESCONTO_NF,
                VALOR_DESPESA_ENTRADA = (decimal?)0,
                VALOR_DESPESA_SAIDA = e.VALOR_DESPESA,
                VALOR_FRETE_ENTRADA = (decimal?)0,
                VALOR_FRETE_SAIDA = e.VALOR_FRETE,
                VALOR_IMPOSTO_AGREGADO_ENTRADA = (decimal?)0,
                VALOR_IMPOSTO_AGREGADO_SAIDA = e.VALOR_IMPOSTO_AGREGADO,
                VALOR_SEGURO_ENTRADA = (decimal?)0,
                VALOR_SEGURO_SAIDA = e.VALOR_SEGURO,
                VALOR_TOTAL_NF_ENTRADA = (decimal?)0,
                VALOR_TOTAL_NF_SAIDA = e.VALOR_TOTAL_NF
            });
            // Incoming invoices, LX_TIPO_NF 1. Each value goes to its _ENTRADA column, the receipt
            // status fills LX_STATUS_RECEBIMENTO, and LX_STATUS_NFE is a typed null so the shape
            // matches the outgoing projection.
            var entradas = context.LNF_NOTA_FISCAL_ENTRADA.Select(e => new W_LNF_NOTA_FISCAL()
            {
                CODIGO_FILIAL = e.TBC_FILIAL.CODIGO_FILIAL,
                NOME_FILIAL = e.TBC_FILIAL.NOME_FILIAL,
                MUNICIPIO_FILIAL = e.TBC_FILIAL.TBC_PFJ.MUNICIPIO,
                UF_FILIAL = e.TBC_FILIAL.TBC_PFJ.UF,
                ID_FILIAL_PFJ = e.ID_FILIAL_PFJ,
                ID_PFJ_EMISSOR = e.ID_PFJ_EMISSOR,
                CODIGO_PFJ_EMISSOR = e.EMISSOR.CODIGO_PFJ,
                NOME_FANTASIA_APELIDO_EMISSOR = e.EMISSOR.NOME_FANTASIA_APELIDO,
                MUNICIPIO_EMISSOR = e.EMISSOR.MUNICIPIO,
                UF_EMISSOR = e.EMISSOR.UF,
                ID_PFJ_DESTINATARIO = e.ID_PFJ_DESTINATARIO,
                CODIGO_PFJ_DESTINATARIO = e.DESTINATARIO.CODIGO_PFJ,
                NOME_FANTASIA_APELIDO_DESTINATARIO = e.DESTINATARIO.NOME_FANTASIA_APELIDO,
                MUNICIPIO_DESTINATARIO = e.DESTINATARIO.MUNICIPIO,
                UF_DESTINATARIO = e.DESTINATARIO.UF,
                COD_MODELO_FISCAL = e.LCF_MODELO_FISCAL.COD_MODELO_FISCAL,
                DATA_EMISSAO = e.DATA_EMISSAO,
                DATA_FISCAL = e.DATA_FISCAL,
                ID_OPERACAO_FINALIDADE = e.ID_OPERACAO_FINALIDADE,
                DESC_OPERACAO_FINALIDADE = e.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                LX_TIPO_OPERACAO = (byte?)e.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO,
                LX_STATUS_NFE = (short?)null,
                LX_STATUS_RECEBIMENTO = e.LX_STATUS_RECEBIMENTO,
                LX_TIPO_NF = (byte)1,
                NF_NUMERO = e.NF_NUMERO,
                NF_SERIE = e.NF_SERIE,
                VALOR_ACRESCIMO_ITEM_ENTRADA = e.VALOR_ACRESCIMO_ITEM,
                VALOR_ACRESCIMO_ITEM_SAIDA = (decimal?)0,
                VALOR_ACRESCIMO_NF_ENTRADA = e.VALOR_ACRESCIMO_NF,
                VALOR_ACRESCIMO_NF_SAIDA = (decimal?)0,
                VALOR_DESCONTO_ITEM_ENTRADA = e.VALOR_DESCONTO_ITEM,
                VALOR_DESCONTO_ITEM_SAIDA = (decimal?)0,
                VALOR_DESCONTO_NF_ENTRADA = e.VALOR_DESCONTO_NF,
                VALOR_DESCONTO_NF_SAIDA = (decimal?)0,
                VALOR_DESPESA_ENTRADA = e.VALOR_DESPESA,
                VALOR_DESPESA_SAIDA = (decimal?)0,
                VALOR_FRETE_ENTRADA = e.VALOR_FRETE,
                VALOR_FRETE_SAIDA = (decimal?)0,
                VALOR_IMPOSTO_AGREGADO_ENTRADA = e.VALOR_IMPOSTO_AGREGADO,
                VALOR_IMPOSTO_AGREGADO_SAIDA = (decimal?)0,
                VALOR_SEGURO_ENTRADA = e.VALOR_SEGURO,
                VALOR_SEGURO_SAIDA = (decimal?)0,
                VALOR_TOTAL_NF_ENTRADA = e.VALOR_TOTAL_NF,
                VALOR_TOTAL_NF_SAIDA = (decimal?)0
            });
            var @params = new List<object>();
            // The predicate is applied after the union, so it uses this row's column names. A
            // condition on one side's column also sees the other direction's literal 0:
            // VALOR_TOTAL_NF_SAIDA = 0 matches every incoming invoice.
            predicate = predicate.ToDynamicLinqExpression(typeof(W_LNF_NOTA_FISCAL), parameters, @params);
            return saidas.Concat(entradas).Where(predicate, @params.ToArray());
        }
    }
}
