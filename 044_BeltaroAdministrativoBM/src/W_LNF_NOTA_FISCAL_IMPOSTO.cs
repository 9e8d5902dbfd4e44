/*
 * Builds the grouped invoice-tax rows as a LINQ to Entities query rather than reading them from a
 * stored view. Each tax row of an outgoing item and each tax row of an incoming item is projected
 * into this same class, with the other direction's amounts set to zero. The two sequences are then
 * concatenated, grouped on every descriptive column and summed, and the caller's dynamic predicate
 * is applied last, to the grouped rows. Nothing runs until the returned IQueryable is enumerated,
 * and it runs on the context passed in.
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
    /// The invoice taxes grouped for the grouped tax query: the taxes of the outgoing invoices' items (LX_TIPO_NF 2, summed
    /// into the *_SAIDA values) and of the incoming invoices' items (LX_TIPO_NF 1, into the *_ENTRADA values), one row per
    /// branch, dates, operation, series, CFOP, fiscal classification, origin, tax and rate (inferred from the columns the
    /// query screen reads; the branch's town and state are its person's).
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("W_LNF_NOTA_FISCAL_IMPOSTO", Schema = "dbo")]
    public partial class W_LNF_NOTA_FISCAL_IMPOSTO
    {
        /// <summary>
        /// Part of the grouping key, so the same tax of the same branch, day and CFOP at two
        /// different rates gives two rows rather than one.
        /// </summary>
        [Column("ALIQUOTA_IMPOSTO", TypeName = "decimal", Order = 0)]
        public decimal ALIQUOTA_IMPOSTO { get; set; }

        [Column("COD_CFOP", TypeName = "varchar", Order = 1)]
        public string COD_CFOP { get; set; }

        [Column("DESC_CFOP", TypeName = "varchar", Order = 2)]
        public string DESC_CFOP { get; set; }

        [Column("COD_CLASSIF_FISCAL", TypeName = "varchar", Order = 3)]
        public string COD_CLASSIF_FISCAL { get; set; }

        [Column("COD_EX_TIPI", TypeName = "varchar", Order = 4)]
        public string COD_EX_TIPI { get; set; }

        [Column("DESC_CLASSIF_FISCAL", TypeName = "varchar", Order = 5)]
        public string DESC_CLASSIF_FISCAL { get; set; }

        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 6)]
        public int ID_FILIAL_PFJ { get; set; }

        [Column("CODIGO_FILIAL", TypeName = "varchar", Order = 7)]
        public string CODIGO_FILIAL { get; set; }

        [Column("NOME_FILIAL", TypeName = "varchar", Order = 8)]
        public string NOME_FILIAL { get; set; }

        [Column("MUNICIPIO_FILIAL", TypeName = "varchar", Order = 9)]
        public string MUNICIPIO_FILIAL { get; set; }

        [Column("UF_FILIAL", TypeName = "varchar", Order = 10)]
        public string UF_FILIAL { get; set; }

        [Column("COD_IMPOSTO", TypeName = "varchar", Order = 11)]
        public string COD_IMPOSTO { get; set; }

        [Column("DESC_IMPOSTO", TypeName = "varchar", Order = 12)]
        public string DESC_IMPOSTO { get; set; }

        [Column("COD_ORIGEM_MERCADORIA", TypeName = "varchar", Order = 13)]
        public string COD_ORIGEM_MERCADORIA { get; set; }

        [Column("DESC_ORIGEM_MERCADORIA", TypeName = "varchar", Order = 14)]
        public string DESC_ORIGEM_MERCADORIA { get; set; }

        /// <summary>
        /// Nullable like DATA_FISCAL. Both dates are grouping keys, so rows that differ only in a
        /// date stay apart, while rows lacking the same date otherwise alike fall into one group.
        /// </summary>
        [Column("DATA_EMISSAO", TypeName = "datetime", Order = 15)]
        public DateTime? DATA_EMISSAO { get; set; }

        [Column("DATA_FISCAL", TypeName = "datetime", Order = 16)]
        public DateTime? DATA_FISCAL { get; set; }

        [Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 17)]
        public int? ID_OPERACAO_FINALIDADE { get; set; }

        [Column("DESC_OPERACAO_FINALIDADE", TypeName = "varchar", Order = 18)]
        public string DESC_OPERACAO_FINALIDADE { get; set; }

        /// <summary>
        /// Not read from any column: the outgoing projection writes 2 and the incoming one 1.
        /// Because it is a grouping key, no grouped row mixes the two directions.
        /// </summary>
        [Column("LX_TIPO_NF", TypeName = "tinyint", Order = 19)]
        public byte LX_TIPO_NF { get; set; }

        [Column("NF_SERIE", TypeName = "varchar", Order = 20)]
        public string NF_SERIE { get; set; }

        /// <summary>
        /// Summed per group. It stays 0 on every grouped row with LX_TIPO_NF 2, because the
        /// outgoing projection writes 0 into both *_ENTRADA values.
        /// </summary>
        [Column("VALOR_BASE_IMPOSTO_ENTRADA", TypeName = "decimal", Order = 21)]
        public decimal VALOR_BASE_IMPOSTO_ENTRADA { get; set; }

        [Column("VALOR_IMPOSTO_ENTRADA", TypeName = "decimal", Order = 22)]
        public decimal VALOR_IMPOSTO_ENTRADA { get; set; }

        /// <summary>
        /// Mirror of the *_ENTRADA pair: filled only from outgoing item taxes, and 0 on every
        /// grouped row with LX_TIPO_NF 1.
        /// </summary>
        [Column("VALOR_BASE_IMPOSTO_SAIDA", TypeName = "decimal", Order = 23)]
        public decimal VALOR_BASE_IMPOSTO_SAIDA { get; set; }

        [Column("VALOR_IMPOSTO_SAIDA", TypeName = "decimal", Order = 24)]
        public decimal VALOR_IMPOSTO_SAIDA { get; set; }

        /// <summary>
        /// Same grouped query as GetQueryByParam, called with an empty predicate and no parameters;
        /// what that predicate turns into is decided by ToDynamicLinqExpression.
        /// </summary>
        public static IQueryable<W_LNF_NOTA_FISCAL_IMPOSTO> GetQuery(System.Data.Entity.DbContext ctx)
        {
            return W_LNF_NOTA_FISCAL_IMPOSTO.GetQueryByParam(ctx, "");
        }

        /// <summary>The view filtered by predicate (over its own columns) with its parameters.</summary>
        public static IQueryable<W_LNF_NOTA_FISCAL_IMPOSTO> GetQueryByParam(System.Data.Entity.DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // ctx must be a BeltaroAdministrativo. For any other DbContext the as-cast yields
            // null, and the next line throws NullReferenceException before any query is built.
            var context = ctx as BeltaroAdministrativo;
            // Pairing each tax row with its item first lets the projection read both the tax
            // (rate, tax code, amounts) and, through the item, its invoice, branch, CFOP, fiscal
            // classification and origin. These navigations are translated into joins of the one
            // SQL statement, not loaded row by row.
            var saidas = context.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.Select(s => new { s, i = s.LNF_NOTA_FISCAL_ITEM_SAIDA }).Select(x => new W_LNF_NOTA_FISCAL_IMPOSTO()
            {
                ALIQUOTA_IMPOSTO = x.s.ALIQUOTA_IMPOSTO,
                COD_CFOP = x.i.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP,
                DESC_CFOP = x.i.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP,
                COD_CLASSIF_FISCAL = x.i.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL,
                COD_EX_TIPI = x.i.LCF_CLASSIF_FISCAL.COD_EX_TIPI,
                DESC_CLASSIF_FISCAL = x.i.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL,
                ID_FILIAL_PFJ = x.i.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ,
                CODIGO_FILIAL = x.i.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.CODIGO_FILIAL,
                NOME_FILIAL = x.i.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.NOME_FILIAL,
                MUNICIPIO_FILIAL = x.i.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.MUNICIPIO,
                UF_FILIAL = x.i.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.UF,
                COD_IMPOSTO = x.s.LCF_IMPOSTO.COD_IMPOSTO,
                DESC_IMPOSTO = x.s.LCF_IMPOSTO.DESC_IMPOSTO,
                COD_ORIGEM_MERCADORIA = x.i.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA,
                DESC_ORIGEM_MERCADORIA = x.i.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA,
                DATA_EMISSAO = x.i.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO,
                DATA_FISCAL = x.i.LNF_NOTA_FISCAL_SAIDA.DATA_FISCAL,
                ID_OPERACAO_FINALIDADE = (int?)x.i.LNF_NOTA_FISCAL_SAIDA.ID_OPERACAO_FINALIDADE,
                DESC_OPERACAO_FINALIDADE = x.i.LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                LX_TIPO_NF = (byte)2,
                NF_SERIE = x.i.LNF_NOTA_FISCAL_SAIDA.NF_SERIE,
                VALOR_BASE_IMPOSTO_ENTRADA = 0m,
                VALOR_IMPOSTO_ENTRADA = 0m,
                VALOR_BASE_IMPOSTO_SAIDA = x.s.VALOR_BASE_IMPOSTO,
                VALOR_IMPOSTO_SAIDA = x.s.VALOR_IMPOSTO
            });
            // Mirror of saidas over the incoming tables. LINQ to Entities concatenates two
            // projections into the same class only when both set the same members in the same
            // order, so a column added or moved here must be added or moved in saidas too.
            var entradas = context.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.Select(s => new { s, i = s.LNF_NOTA_FISCAL_ITEM_ENTRADA }).Select(x => new W_LNF_NOTA_FISCAL_IMPOSTO()
            {
                ALIQUOTA_IMPOSTO = x.s.ALIQUOTA_IMPOSTO,
                COD_CFOP = x.i.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP,
                DESC_CFOP = x.i.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP,
                COD_CLASSIF_FISCAL = x.i.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL,
                COD_EX_TIPI = x.i.LCF_CLASSIF_FISCAL.COD_EX_TIPI,
                DESC_CLASSIF_FISCAL = x.i.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL,
                ID_FILIAL_PFJ = x.i.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ,
                CODIGO_FILIAL = x.i.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.CODIGO_FILIAL,
                NOME_FILIAL = x.i.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.NOME_FILIAL,
                MUNICIPIO_FILIAL = x.i.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.MUNICIPIO,
                UF_FILIAL = x.i.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.UF,
                COD_IMPOSTO = x.s.LCF_IMPOSTO.COD_IMPOSTO,
                DESC_IMPOSTO = x.s.LCF_IMPOSTO.DESC_IMPOSTO,
                COD_ORIGEM_MERCADORIA = x.i.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA,
                DESC_ORIGEM_MERCADORIA = x.i.LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA,
                DATA_EMISSAO = x.i.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO,
                DATA_FISCAL = x.i.LNF_NOTA_FISCAL_ENTRADA.DATA_FISCAL,
                ID_OPERACAO_FINALIDADE = x.i.LNF_NOTA_FISCAL_ENTRADA.ID_OPERACAO_FINALIDADE,
                DESC_OPERACAO_FINALIDADE = x.i.LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                LX_TIPO_NF = (byte)1,
                NF_SERIE = x.i.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE,
                VALOR_BASE_IMPOSTO_ENTRADA = x.s.VALOR_BASE_IMPOSTO,
                VALOR_IMPOSTO_ENTRADA = x.s.VALOR_IMPOSTO,
                VALOR_BASE_IMPOSTO_SAIDA = 0m,
                VALOR_IMPOSTO_SAIDA = 0m
            });
            // Concat keeps duplicates (UNION ALL), so two identical tax rows are both counted. The
            // 21 descriptive columns form the key and only the four amounts are aggregated.
            // Example: two outgoing rows with equal keys, bases 100 and 50 and taxes 18 and 9,
            // become one row with VALOR_BASE_IMPOSTO_SAIDA 150, VALOR_IMPOSTO_SAIDA 27 and both
            // *_ENTRADA values 0.
            var query = saidas.Concat(entradas).GroupBy(r => new
            {
                r.ALIQUOTA_IMPOSTO,
                r.COD_CFOP,
                r.DESC_CFOP,
                r.COD_CLASSIF_FISCAL,
                r.COD_EX_TIPI,
                r.DESC_CLASSIF_FISCAL,
                r.ID_FILIAL_PFJ,
                r.CODIGO_FILIAL,
                r.NOME_FILIAL,
                r.MUNICIPIO_FILIAL,
                r.UF_FILIAL,
                r.COD_IMPOSTO,
                r.DESC_IMPOSTO,
                r.COD_ORIGEM_MERCADORIA,
                r.DESC_ORIGEM_MERCADORIA,
                r.DATA_EMISSAO,
                r.DATA_FISCAL,
                r.ID_OPERACAO_FINALIDADE,
                r.DESC_OPERACAO_FINALIDADE,
                r.LX_TIPO_NF,
                r.NF_SERIE
            }).Select(g => new W_LNF_NOTA_FISCAL_IMPOSTO()
            {
                ALIQUOTA_IMPOSTO = g.Key.ALIQUOTA_IMPOSTO,
                COD_CFOP = g.Key.COD_CFOP,
                DESC_CFOP = g.Key.DESC_CFOP,
                COD_CLASSIF_FISCAL = g.Key.COD_CLASSIF_FISCAL,
                COD_EX_TIPI = g.Key.COD_EX_TIPI,
                DESC_CLASSIF_FISCAL = g.Key.DESC_CLASSIF_FISCAL,
                ID_FILIAL_PFJ = g.Key.ID_FILIAL_PFJ,
                CODIGO_FILIAL = g.Key.CODIGO_FILIAL,
                NOME_FILIAL = g.Key.NOME_FILIAL,
                MUNICIPIO_FILIAL = g.Key.MUNICIPIO_FILIAL,
                UF_FILIAL = g.Key.UF_FILIAL,
                COD_IMPOSTO = g.Key.COD_IMPOSTO,
                DESC_IMPOSTO = g.Key.DESC_IMPOSTO,
                COD_ORIGEM_MERCADORIA = g.Key.COD_ORIGEM_MERCADORIA,
                DESC_ORIGEM_MERCADORIA = g.Key.DESC_ORIGEM_MERCADORIA,
                DATA_EMISSAO = g.Key.DATA_EMISSAO,
                DATA_FISCAL = g.Key.DATA_FISCAL,
                ID_OPERACAO_FINALIDADE = g.Key.ID_OPERACAO_FINALIDADE,
                DESC_OPERACAO_FINALIDADE = g.Key.DESC_OPERACAO_FINALIDADE,
                LX_TIPO_NF = g.Key.LX_TIPO_NF,
                NF_SERIE = g.Key.NF_SERIE,
                VALOR_BASE_IMPOSTO_ENTRADA = g.Sum(r => r.VALOR_BASE_IMPOSTO_ENTRADA),
                VALOR_IMPOSTO_ENTRADA = g.Sum(r => r.VALOR_IMPOSTO_ENTRADA),
                VALOR_BASE_IMPOSTO_SAIDA = g.Sum(r => r.VALOR_BASE_IMPOSTO_SAIDA),
                VALOR_IMPOSTO_SAIDA = g.Sum(r => r.VALOR_IMPOSTO_SAIDA)
            });
            // Receives the parameter values ToDynamicLinqExpression produces while converting the
            // predicate; they are passed to Where in the order it added them.
            var @params = new List<object>();
            // The predicate is converted against this class, so it may name any of its 25 columns,
            // the summed amounts included.
            predicate = predicate.ToDynamicLinqExpression(typeof(W_LNF_NOTA_FISCAL_IMPOSTO), parameters, @params);
            // The filter applies after grouping, so a condition on an amount tests the group
            // total, not the single tax rows. Example: VALOR_IMPOSTO_SAIDA > 20 keeps the 150/27
            // row above, even though neither source row (18 and 9) passes on its own.
            return query.Where(predicate, @params.ToArray());
        }
    }
}
