namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;

    // The search replacements the screen's service calls for the related invoices of an incoming invoice and their
    // item links: LNF_NOTA_FISCAL_RELACIONADA rows, the incoming invoice read through their item links
    // (LNF_NOTA_FISCAL_ITEM_RELACIONADA, which hold the incoming item), and the links of each related invoice.
    public partial class LnfNotaFiscalRelacionada
    {
        /// <summary>The related invoices, filtered by the Entity SQL condition (alias "it") when one is given.</summary>
        public static IQueryable<LnfNotaFiscalRelacionada> OnSearchingReplacement(BeltaroAdministrativo context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<LNF_NOTA_FISCAL_RELACIONADA> rows = context.LNF_NOTA_FISCAL_RELACIONADA;
            if (!dynQuery.IsNullOrEmpty())
                rows = rows.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The incoming invoice of each related invoice, joined (the SQLite stand-in writes no APPLY join, which a first row read inside the projection makes).
            var entradas = from i in context.LNF_NOTA_FISCAL_ITEM_RELACIONADA
                           where i.ID_NOTA_FISCAL_ITEM_ENTRADA != null
                           group i.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ENTRADA by i.ID_NOTA_FISCAL_RELACIONADA into g
                           select new { IdNotaFiscalRelacionada = g.Key, IdNotaFiscalEntrada = g.Min() };
            return from e in rows
                   join n in entradas on (int?)e.ID_NOTA_FISCAL_RELACIONADA equals n.IdNotaFiscalRelacionada into jn
                   from n in jn.DefaultIfEmpty()
                   select new LnfNotaFiscalRelacionada
                   {
                       IdNotaFiscalRelacionada = e.ID_NOTA_FISCAL_RELACIONADA,
                       ChaveAcessoNf = e.CHAVE_ACESSO_NF,
                       CnpjEmitenteNf = e.CNPJ_EMITENTE_NF,
                       DataEmissaoNf = e.DATA_EMISSAO_NF,
                       NumeroNf = e.NUMERO_NF,
                       SerieNf = e.SERIE_NF,
                       IdModeloFiscal = e.ID_MODELO_FISCAL,
                       IdNotaFiscalEntrada = (long?)n.IdNotaFiscalEntrada ?? 0
                   };
        }
    }

    public partial class LnfNotaFiscalRelacionadaItens
    {
        /// <summary>The item links that belong to a related invoice, filtered by the Entity SQL condition (alias "it") when one is given.</summary>
        public static IQueryable<LnfNotaFiscalRelacionadaItens> OnSearchingReplacement(BeltaroAdministrativo context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<LNF_NOTA_FISCAL_ITEM_RELACIONADA> rows = context.LNF_NOTA_FISCAL_ITEM_RELACIONADA.Where(e => e.ID_NOTA_FISCAL_RELACIONADA != null);
            if (!dynQuery.IsNullOrEmpty())
                rows = rows.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            return rows.Select(e => new LnfNotaFiscalRelacionadaItens
            {
                IdNotaFiscalRelacionadaItens = e.ID_NOTA_FISCAL_ITEM_RELACIONADA,
                IdNotaFiscalItemRelacionada = e.ID_NOTA_FISCAL_ITEM_RELACIONADA,
                IdNotaFiscalRelacionada = e.ID_NOTA_FISCAL_RELACIONADA ?? 0,
                IdNotaFiscalEntrada = (long?)e.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ENTRADA ?? 0
            });
        }
    }
}
