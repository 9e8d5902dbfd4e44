/*
 * Builds one query over three sources. Each outgoing invoice, each incoming invoice and each
 * voided number range is projected into the same flat shape, the three are concatenated, and a
 * string predicate over the shape's columns filters the result. GetQuery reaches GetQueryByParam
 * with an empty predicate. Because the concatenation stays inside the IQueryable, Entity Framework
 * sends projections, UNION ALL and filter as one SQL statement when the result is enumerated. For
 * that to translate, the three projections must stay aligned member by member.
 */
namespace Beltaro.Administrativo.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Tools;

    /// <summary>
    /// The general list of invoices and voided number ranges: the outgoing invoices (TIPO_NF 2, keyed by
    /// ID_NOTA_FISCAL_SAIDA), the incoming ones (TIPO_NF 1, keyed by ID_NOTA_FISCAL_ENTRADA) with their issuer, recipient,
    /// operation, item count, protocols and whether a correction letter exists, and the voided ranges (LNF_INUTILIZACAO)
    /// with their branch as issuer, their first and last number, protocol and justification. Inferred from the columns the
    /// query screen reads: a range is keyed by its negated ID_INUTILIZACAO (so it never meets an invoice's key), counts as
    /// outgoing and carries the NF-e status Inutilizado (12).
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("W_GERAL_NOTAS_E_INUTILIZACOES", Schema = "dbo")]
    public partial class W_GERAL_NOTAS_E_INUTILIZACOES
    {
        /// <summary>
        /// Entity key for Entity Framework. Outgoing and incoming rows take their ids from two
        /// separate tables, so a caller telling rows apart should use TIPO_NF together with this
        /// id.
        /// </summary>
        [Key]
        [Column("ID_NOTA_FISCAL", TypeName = "bigint", Order = 0)]
        public long ID_NOTA_FISCAL { get; set; }

        [Column("TIPO_NF", TypeName = "tinyint", Order = 1)]
        public byte? TIPO_NF { get; set; }

        /// <summary>
        /// For an invoice this is its number; for a voided range it is the first number of the
        /// range.
        /// </summary>
        [Column("NF_NUMERO", TypeName = "bigint", Order = 2)]
        public long? NF_NUMERO { get; set; }

        /// <summary>
        /// Upper end of the number span: a range gives its last number, and an invoice repeats
        /// NF_NUMERO. A filter like NF_NUMERO &lt;= n &amp;&amp; NF_NUMERO_FINAL &gt;= n therefore
        /// finds invoice n and any range covering it. Invoice 120 spans 120..120, and a range
        /// 100..110 does not match 120.
        /// </summary>
        [Column("NF_NUMERO_FINAL", TypeName = "bigint", Order = 3)]
        public long? NF_NUMERO_FINAL { get; set; }

        /// <summary>
        /// Ranges take the series from their document series code (MVD_DOCUMENTO_SERIE.COD_SERIE),
        /// invoices from their own column.
        /// </summary>
        [Column("NF_SERIE", TypeName = "varchar", Order = 4)]
        public string NF_SERIE { get; set; }

        [Column("DATA_EMISSAO", TypeName = "datetime", Order = 5)]
        public DateTime? DATA_EMISSAO { get; set; }

        /// <summary>
        /// Ranges always get 12 here from the projection, so a status filter can pick them out
        /// without a separate flag.
        /// </summary>
        [Column("LX_STATUS_NFE", TypeName = "smallint", Order = 6)]
        public short? LX_STATUS_NFE { get; set; }

        [Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 7)]
        public int? ID_OPERACAO_FINALIDADE { get; set; }

        [Column("DESC_OPERACAO_FINALIDADE", TypeName = "varchar", Order = 8)]
        public string DESC_OPERACAO_FINALIDADE { get; set; }

        [Column("EMISSOR_CODIGO_PFJ", TypeName = "varchar", Order = 9)]
        public string EMISSOR_CODIGO_PFJ { get; set; }

        [Column("EMISSOR_CNPJ_CPF", TypeName = "varchar", Order = 10)]
        public string EMISSOR_CNPJ_CPF { get; set; }

        [Column("EMISSOR_RAZAO_SOCIAL_NOME_COMPLETO", TypeName = "varchar", Order = 11)]
        public string EMISSOR_RAZAO_SOCIAL_NOME_COMPLETO { get; set; }

        [Column("EMISSOR_NOME_FANTASIA_APELIDO", TypeName = "varchar", Order = 12)]
        public string EMISSOR_NOME_FANTASIA_APELIDO { get; set; }

        [Column("UF_EMISSOR", TypeName = "varchar", Order = 13)]
        public string UF_EMISSOR { get; set; }

        [Column("DEST_CODIGO_PFJ", TypeName = "varchar", Order = 14)]
        public string DEST_CODIGO_PFJ { get; set; }

        [Column("DEST_CNPJ_CPF", TypeName = "varchar", Order = 15)]
        public string DEST_CNPJ_CPF { get; set; }

        [Column("DEST_RAZAO_SOCIAL_NOME_COMPLETO", TypeName = "varchar", Order = 16)]
        public string DEST_RAZAO_SOCIAL_NOME_COMPLETO { get; set; }

        [Column("DEST_NOME_FANTASIA_APELIDO", TypeName = "varchar", Order = 17)]
        public string DEST_NOME_FANTASIA_APELIDO { get; set; }

        [Column("UF_DEST", TypeName = "varchar", Order = 18)]
        public string UF_DEST { get; set; }

        [Column("VALOR_TOTAL_NF", TypeName = "decimal", Order = 19)]
        public decimal? VALOR_TOTAL_NF { get; set; }

        /// <summary>
        /// Counted per invoice through its item list, which becomes a COUNT subquery per row; null
        /// for ranges.
        /// </summary>
        [Column("QTDE_ITEM", TypeName = "int", Order = 20)]
        public int? QTDE_ITEM { get; set; }

        [Column("PROTOCOLO_AUTORIZACAO", TypeName = "varchar", Order = 21)]
        public string PROTOCOLO_AUTORIZACAO { get; set; }

        /// <summary>
        /// For a range this holds its voiding time (DATA_HORA_INUTILIZACAO), so a filter or sort on
        /// this column covers ranges as well as authorized invoices.
        /// </summary>
        [Column("DATA_HORA_AUTORIZACAO_NFE", TypeName = "datetime", Order = 22)]
        public DateTime? DATA_HORA_AUTORIZACAO_NFE { get; set; }

        [Column("PROTOCOLO_CANCELAMENTO", TypeName = "varchar", Order = 23)]
        public string PROTOCOLO_CANCELAMENTO { get; set; }

        [Column("DATA_HORA_CANCELAMENTO", TypeName = "datetime", Order = 24)]
        public DateTime? DATA_HORA_CANCELAMENTO { get; set; }

        [Column("MOTIVO_CANCELAMENTO", TypeName = "varchar", Order = 25)]
        public string MOTIVO_CANCELAMENTO { get; set; }

        [Column("PROTOCOLO_INUTILIZACAO", TypeName = "varchar", Order = 26)]
        public string PROTOCOLO_INUTILIZACAO { get; set; }

        [Column("JUSTIFICATIVA_INUTILIZACAO", TypeName = "varchar", Order = 27)]
        public string JUSTIFICATIVA_INUTILIZACAO { get; set; }

        /// <summary>
        /// Computed per invoice by Any() over its correction letters, which becomes an EXISTS
        /// subquery; always false for ranges.
        /// </summary>
        [Column("INDICA_EXISTE_CCE", TypeName = "bit", Order = 28)]
        public bool? INDICA_EXISTE_CCE { get; set; }

        public static IQueryable<W_GERAL_NOTAS_E_INUTILIZACOES> GetQuery(System.Data.Entity.DbContext ctx)
        {
            // Unfiltered entry point that shares the three projections with the filtered path.
            return W_GERAL_NOTAS_E_INUTILIZACOES.GetQueryByParam(ctx, "");
        }

        /// <summary>The view filtered by predicate (over its own columns) with its parameters.</summary>
        public static IQueryable<W_GERAL_NOTAS_E_INUTILIZACOES> GetQueryByParam(System.Data.Entity.DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // ctx must be a BeltaroAdministrativo; otherwise the as cast yields null and the first
            // set access below throws.
            var context = ctx as BeltaroAdministrativo;
            // Outgoing invoices, TIPO_NF 2. Every member is assigned, including typed nulls for
            // the range-only columns, and in the same order as the other two projections. Entity
            // Framework rejects a Concat of two initializations of one type that differ in members
            // or order. A missing issuer, recipient or operation gives null columns in the SQL,
            // not an exception.
            var saidas = context.LNF_NOTA_FISCAL_SAIDA.Select(e => new W_GERAL_NOTAS_E_INUTILIZACOES()
            {
                ID_NOTA_FISCAL = e.ID_NOTA_FISCAL_SAIDA,
                TIPO_NF = (byte?)2,
                NF_NUMERO = e.NF_NUMERO,
                NF_NUMERO_FINAL = e.NF_NUMERO,
                NF_SERIE = e.NF_SERIE,
                DATA_EMISSAO = e.DATA_EMISSAO,
                LX_STATUS_NFE = e.LX_STATUS_NFE,
                ID_OPERACAO_FINALIDADE = (int?)e.ID_OPERACAO_FINALIDADE,
                DESC_OPERACAO_FINALIDADE = e.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                EMISSOR_CODIGO_PFJ = e.EMISSOR.CODIGO_PFJ,
                EMISSOR_CNPJ_CPF = e.EMISSOR.CNPJ_CPF,
                EMISSOR_RAZAO_SOCIAL_NOME_COMPLETO = e.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO,
                EMISSOR_NOME_FANTASIA_APELIDO = e.EMISSOR.NOME_FANTASIA_APELIDO,
                UF_EMISSOR = e.EMISSOR.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                DEST_CODIGO_PFJ = e.DESTINATARIO.CODIGO_PFJ,
                DEST_CNPJ_CPF = e.DESTINATARIO.CNPJ_CPF,
                DEST_RAZAO_SOCIAL_NOME_COMPLETO = e.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO,
                DEST_NOME_FANTASIA_APELIDO = e.DESTINATARIO.NOME_FANTASIA_APELIDO,
                UF_DEST = e.DESTINATARIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                VALOR_TOTAL_NF = e.VALOR_TOTAL_NF,
                QTDE_ITEM = (int?)e.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Count(),
                PROTOCOLO_AUTORIZACAO = e.PROTOCOLO_AUTORIZACAO,
                DATA_HORA_AUTORIZACAO_NFE = e.DATA_HORA_AUTORIZACAO_NFE,
                PROTOCOLO_CANCELAMENTO = e.PROTOCOLO_CANCELAMENTO,
                DATA_HORA_CANCELAMENTO = e.DATA_HORA_CANCELAMENTO,
                MOTIVO_CANCELAMENTO = e.MOTIVO_CANCELAMENTO,
                PROTOCOLO_INUTILIZACAO = (string)null,
                JUSTIFICATIVA_INUTILIZACAO = (string)null,
                INDICA_EXISTE_CCE = (bool?)e.LNF_NOTA_FISCAL_CC_LISTA.Any()
            });
            // Incoming invoices, TIPO_NF 1. The mapping matches the outgoing projection column for
            // column, except that QTDE_ITEM counts the incoming item list.
            var entradas = context.LNF_NOTA_FISCAL_ENTRADA.Select(e => new W_GERAL_NOTAS_E_INUTILIZACOES()
            {
                ID_NOTA_FISCAL = e.ID_NOTA_FISCAL_ENTRADA,
                TIPO_NF = (byte?)1,
                NF_NUMERO = e.NF_NUMERO,
                NF_NUMERO_FINAL = e.NF_NUMERO,
                NF_SERIE = e.NF_SERIE,
                DATA_EMISSAO = e.DATA_EMISSAO,
                LX_STATUS_NFE = e.LX_STATUS_NFE,
                ID_OPERACAO_FINALIDADE = (int?)e.ID_OPERACAO_FINALIDADE,
                DESC_OPERACAO_FINALIDADE = e.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                EMISSOR_CODIGO_PFJ = e.EMISSOR.CODIGO_PFJ,
                EMISSOR_CNPJ_CPF = e.EMISSOR.CNPJ_CPF,
                EMISSOR_RAZAO_SOCIAL_NOME_COMPLETO = e.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO,
                EMISSOR_NOME_FANTASIA_APELIDO = e.EMISSOR.NOME_FANTASIA_APELIDO,
                UF_EMISSOR = e.EMISSOR.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                DEST_CODIGO_PFJ = e.DESTINATARIO.CODIGO_PFJ,
                DEST_CNPJ_CPF = e.DESTINATARIO.CNPJ_CPF,
                DEST_RAZAO_SOCIAL_NOME_COMPLETO = e.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO,
                DEST_NOME_FANTASIA_APELIDO = e.DESTINATARIO.NOME_FANTASIA_APELIDO,
                UF_DEST = e.DESTINATARIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                VALOR_TOTAL_NF = e.VALOR_TOTAL_NF,
                QTDE_ITEM = (int?)e.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Count(),
                PROTOCOLO_AUTORIZACAO = e.PROTOCOLO_AUTORIZACAO,
                DATA_HORA_AUTORIZACAO_NFE = e.DATA_HORA_AUTORIZACAO_NFE,
                PROTOCOLO_CANCELAMENTO = e.PROTOCOLO_CANCELAMENTO,
                DATA_HORA_CANCELAMENTO = e.DATA_HORA_CANCELAMENTO,
                MOTIVO_CANCELAMENTO = e.MOTIVO_CANCELAMENTO,
                PROTOCOLO_INUTILIZACAO = (string)null,
                JUSTIFICATIVA_INUTILIZACAO = (string)null,
                INDICA_EXISTE_CCE = (bool?)e.LNF_NOTA_FISCAL_CC_LISTA.Any()
            });
            // Voided ranges. ID_INUTILIZACAO is widened to long before it is negated, so id 5
            // becomes -5. The issuer comes from the branch's person record. The recipient, value,
            // item count, authorization protocol and cancellation columns are typed nulls, so the
            // shape still matches the invoice projections.
            var inutilizacoes = context.LNF_INUTILIZACAO.Select(e => new W_GERAL_NOTAS_E_INUTILIZACOES()
            {
                ID_NOTA_FISCAL = -(long)e.ID_INUTILIZACAO,
                TIPO_NF = (byte?)2,
                NF_NUMERO = (long?)e.NF_INICIAL,
                NF_NUMERO_FINAL = (long?)e.NF_FINAL,
                NF_SERIE = e.MVD_DOCUMENTO_SERIE.COD_SERIE,
                DATA_EMISSAO = (DateTime?)e.DATA_EMISSAO,
                LX_STATUS_NFE = (short?)12,
                ID_OPERACAO_FINALIDADE = (int?)null,
                DESC_OPERACAO_FINALIDADE = (string)null,
                EMISSOR_CODIGO_PFJ = e.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ,
                EMISSOR_CNPJ_CPF = e.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                EMISSOR_RAZAO_SOCIAL_NOME_COMPLETO = e.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO,
                EMISSOR_NOME_FANTASIA_APELIDO = e.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO,
                UF_EMISSOR = e.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                DEST_CODIGO_PFJ = (string)null,
                DEST_CNPJ_CPF = (string)null,
                DEST_RAZAO_SOCIAL_NOME_COMPLETO = (string)null,
                DEST_NOME_FANTASIA_APELIDO = (string)null,
                UF_DEST = (string)null,
                VALOR_TOTAL_NF = (decimal?)null,
                QTDE_ITEM = (int?)null,
                PROTOCOLO_AUTORIZACAO = (string)null,
                DATA_HORA_AUTORIZACAO_NFE = e.DATA_HORA_INUTILIZACAO,
                PROTOCOLO_CANCELAMENTO = (string)null,
                DATA_HORA_CANCELAMENTO = (DateTime?)null,
                MOTIVO_CANCELAMENTO = (string)null,
                PROTOCOLO_INUTILIZACAO = e.PROTOCOLO_INUTILIZACAO,
                JUSTIFICATIVA_INUTILIZACAO = e.JUSTIFICATIVA,
                INDICA_EXISTE_CCE = (bool?)false
            });
            var @params = new List<object>();
            // The filter is applied after the concatenation, so one predicate text covers all
            // three sources. A condition on a column that ranges leave null, such as
            // VALOR_TOTAL_NF > 0, excludes every range under SQL null comparison.
            predicate = predicate.ToDynamicLinqExpression(typeof(W_GERAL_NOTAS_E_INUTILIZACOES), parameters, @params);
            return saidas.Concat(entradas).Concat(inutilizacoes).Where(predicate, @params.ToArray());
        }
    }
}
