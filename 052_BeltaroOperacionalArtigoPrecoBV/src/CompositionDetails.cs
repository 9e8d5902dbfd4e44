/*
 * Child lists and parents are loaded by adding a "key == value" search to any search the caller
 * passes, then running the domain service's NoAssociations query with that search. Each
 * FillDetails checks DetailSearch.Wants for each child view, builds the filter with
 * DetailSearch.ByKey using the parent's id, and caps the rows with DetailSearch.Take. LoadParent
 * runs the same kind of key search on the parent view without a caller search. The parameterless
 * Get methods pass a null search, so they return whatever their ByEntitySearch method gives for no
 * filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

// Detail loading (FillDetails: the child lists a screen asks for by view name) and parent loading (LoadParent) of the
// composition views, and the plain Get/GetNoAssociations reads the controllers call.
namespace Beltaro.Operacional.ArtigoPreco.BV
{
    /// <summary>
    /// Shared by every FillDetails and LoadParent below, so the search format and the meaning of
    /// viewNames and take are the same for all compositions.
    /// </summary>
    internal static class DetailSearch
    {
        /// <summary>A serialized search "field == value" on the view, joined with the caller's own search when given.</summary>
        public static string ByKey(string viewName, string field, object value, string serializedEntitySearch = null)
        {
            var search = new EntitySearch(viewName);
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, field));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, value));
            // A null or empty caller search starts an empty list. Otherwise the caller's list is
            // deserialized and the key search is added after its entries. For example, a caller
            // list with one search gives a two-entry list: the caller's entry, then IdRemarcacao
            // == 7.
            var list = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            list.Add(search);
            // The combined list is serialized again because the ByEntitySearch methods take the
            // serialized form, not the list.
            return SerializationManager<List<EntitySearch>>.ObjectToString(list);
        }

        public static bool Wants(string[] viewNames, string viewName)
        {
            // Null or empty viewNames means every child view is loaded. With { "PrdSkuRemarcacao"
            // }, only PrdSkuRemarcacaoList is assigned, and PrdRemarcacaoFilialList keeps whatever
            // value it had.
            return viewNames == null || viewNames.Length == 0 || viewNames.Contains(viewName);
        }

        public static T[] Take<T>(IQueryable<T> query, int take)
        {
            // Zero or a negative take means no limit, and 5 means at most 5 rows. ToArray runs the
            // query here, so the detail lists hold loaded rows and not deferred queries.
            return (take > 0 ? query.Take(take) : query).ToArray();
        }
    }
}

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao
{
    public partial class PrdRemarcacao
    {
        /// <summary>Loads the stores (PrdRemarcacaoFilialList) and items (PrdSkuRemarcacaoList) of the price change.</summary>
        public virtual void FillDetails(CadastroRemarcacaoPrecoeGestaoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // The same serializedEntitySearch is added to the search of each child view. A null
            // jEntitySearch becomes "" before it reaches the query method.
            if (DetailSearch.Wants(viewNames, "PrdRemarcacaoFilial"))
                PrdRemarcacaoFilialList = DetailSearch.Take(context.GetPrdRemarcacaoFilialByEntitySearchNoAssociations(DetailSearch.ByKey("PrdRemarcacaoFilial", "IdRemarcacao", IdRemarcacao, serializedEntitySearch), jEntitySearch ?? ""), take);
            // The items use the same parent key field, IdRemarcacao, as the stores above.
            if (DetailSearch.Wants(viewNames, "PrdSkuRemarcacao"))
                PrdSkuRemarcacaoList = DetailSearch.Take(context.GetPrdSkuRemarcacaoByEntitySearchNoAssociations(DetailSearch.ByKey("PrdSkuRemarcacao", "IdRemarcacao", IdRemarcacao, serializedEntitySearch), jEntitySearch ?? ""), take);
        }
    }

    public partial class PrdSkuRemarcacao
    {
        /// <summary>Loads the price change (PrdRemarcacao) the item belongs to.</summary>
        public void LoadParent(CadastroRemarcacaoPrecoeGestaoDomainService context)
        {
            // No caller search and no JSON filter are passed, so only the key condition applies.
            // FirstOrDefault leaves PrdRemarcacao null when no row matches.
            PrdRemarcacao = context.GetPrdRemarcacaoByEntitySearchNoAssociations(DetailSearch.ByKey("PrdRemarcacao", "IdRemarcacao", IdRemarcacao)).FirstOrDefault();
        }
    }

    public partial class CadastroRemarcacaoPrecoeGestaoDomainService
    {
        /// <summary>
        /// Under [Ignore] these are not exposed as domain operations. Each one forwards a null
        /// search to the matching ByEntitySearch method.
        /// </summary>
        [Ignore]
        public IQueryable<PrdRemarcacao> GetPrdRemarcacao() { return GetPrdRemarcacaoByEntitySearch(null); }

        [Ignore]
        public IQueryable<PrdRemarcacaoFilial> GetPrdRemarcacaoFilial() { return GetPrdRemarcacaoFilialByEntitySearch(null); }

        [Ignore]
        public IQueryable<PrdRemarcacaoFilial> GetPrdRemarcacaoFilialNoAssociations() { return GetPrdRemarcacaoFilialByEntitySearchNoAssociations(null); }

        [Ignore]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacaoNoAssociations() { return GetPrdSkuRemarcacaoByEntitySearchNoAssociations(null); }
    }
}

namespace Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco
{
    public partial class PrdRemarcacaoStg
    {
        /// <summary>Loads the staged items (PrdSkuRemarcacaoStgList) of the staged price change.</summary>
        public virtual void FillDetails(ReprocessamentoRemarcacaoPrecoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // The staged items are matched on IdRemarcacaoStg, not on IdRemarcacao.
            if (DetailSearch.Wants(viewNames, "PrdSkuRemarcacaoStg"))
                PrdSkuRemarcacaoStgList = DetailSearch.Take(context.GetPrdSkuRemarcacaoStgByEntitySearchNoAssociations(DetailSearch.ByKey("PrdSkuRemarcacaoStg", "IdRemarcacaoStg", IdRemarcacaoStg, serializedEntitySearch), jEntitySearch ?? ""), take);
        }
    }
}

namespace Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo
{
    public partial class PrdTabelaPrecoGrupo
    {
        /// <summary>Loads the stores (PrdTabelaPrecoLojaList) of the price table group.</summary>
        public virtual void FillDetails(TabelaPrecoGrupoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // The stores are matched to the group through IdGrupoTabPreco.
            if (DetailSearch.Wants(viewNames, "PrdTabelaPrecoLoja"))
                PrdTabelaPrecoLojaList = DetailSearch.Take(context.GetPrdTabelaPrecoLojaByEntitySearchNoAssociations(DetailSearch.ByKey("PrdTabelaPrecoLoja", "IdGrupoTabPreco", IdGrupoTabPreco, serializedEntitySearch), jEntitySearch ?? ""), take);
        }
    }

    public partial class PrdTabelaPrecoLoja
    {
        /// <summary>Loads the price table group (PrdTabelaPrecoGrupo) the store belongs to.</summary>
        public void LoadParent(TabelaPrecoGrupoDomainService context)
        {
            // An explicit "" is passed as the JSON filter. The result is null when no group has
            // this IdGrupoTabPreco.
            PrdTabelaPrecoGrupo = context.GetPrdTabelaPrecoGrupoByEntitySearchNoAssociations(DetailSearch.ByKey("PrdTabelaPrecoGrupo", "IdGrupoTabPreco", IdGrupoTabPreco), "").FirstOrDefault();
        }
    }

    public partial class TabelaPrecoGrupoDomainService
    {
        /// <summary>
        /// The group search takes the JSON filter as a second argument, so "" is passed along with
        /// the null search.
        /// </summary>
        [Ignore]
        public IQueryable<PrdTabelaPrecoGrupo> GetPrdTabelaPrecoGrupo() { return GetPrdTabelaPrecoGrupoByEntitySearch(null, ""); }

        [Ignore]
        public IQueryable<PrdTabelaPrecoLoja> GetPrdTabelaPrecoLoja() { return GetPrdTabelaPrecoLojaByEntitySearch(null); }

        [Ignore]
        public IQueryable<PrdTabelaPrecoLoja> GetPrdTabelaPrecoLojaNoAssociations() { return GetPrdTabelaPrecoLojaByEntitySearchNoAssociations(null); }
    }
}

namespace Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens
{
    public partial class RemarcacaoItensDomainService
    {
        /// <summary>
        /// Both forward a null search. The plain version reads through the ByEntitySearch method
        /// and the other through its NoAssociations form.
        /// </summary>
        [Ignore]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacao() { return GetPrdSkuRemarcacaoByEntitySearch(null); }

        [Ignore]
        public IQueryable<PrdSkuRemarcacao> GetPrdSkuRemarcacaoNoAssociations() { return GetPrdSkuRemarcacaoByEntitySearchNoAssociations(null); }
    }
}

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData
{
    public partial class ConsultaHistoricoPrecoDataDomainService
    {
        /// <summary>
        /// Each history view has a plain read and a NoAssociations read, both with a null search.
        /// </summary>
        [Ignore]
        public IQueryable<PrdSkuPrecoHistoricoAgrupado> GetPrdSkuPrecoHistoricoAgrupado() { return GetPrdSkuPrecoHistoricoAgrupadoByEntitySearch(null); }

        [Ignore]
        public IQueryable<PrdSkuPrecoHistoricoAgrupado> GetPrdSkuPrecoHistoricoAgrupadoNoAssociations() { return GetPrdSkuPrecoHistoricoAgrupadoByEntitySearchNoAssociations(null); }

        [Ignore]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistorico() { return GetPrdSkuPrecoHistoricoByEntitySearch(null); }

        [Ignore]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoNoAssociations() { return GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(null); }
    }
}
