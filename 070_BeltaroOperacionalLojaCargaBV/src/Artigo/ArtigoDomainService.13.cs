/*
 * Narrows entity queries using client search criteria and builds a combined article view from
 * three related queries. A search arrives as EntitySearch entries whose Expressions form a flat
 * list, in which a "Field" entry is followed by an "Operator" entry and a "Value" entry. The
 * private filter method scans that list for four known fields of PrdArtigoVarianteValor and chains
 * one Where clause onto the caller's query for each valid triple. The public method derives three
 * filter strings from one serialized search, runs each through a second ArtigoDomainService
 * instance, and inner-joins the results on IdArtigo into CatArtigoAtributoMercadologico rows.
 * Every result is an IQueryable that is composed here and runs only when enumerated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Linq.Expressions;
using Beltaro.Data;
using System.Data.Entity;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        #region Startups

        /// <summary>
        /// Narrows the caller's query in place, which is why it is passed by ref. Each recognised
        /// Field/Operator/Value triple adds one more Where, so all conditions combine with AND.
        /// Only search entries whose EntityName is "PrdArtigoVarianteValor" are read; entries for
        /// other entities leave the query unchanged.
        /// </summary>
        [Ignore]
        private void SetPrdArtigoVarianteValorBusinessFilter(ref IQueryable<PrdArtigoVarianteValor> query, List<EntitySearch> entitySearchList)
        {
            // An empty list adds no condition. A null list is not checked here and would throw
            // when Count is read.
            if (entitySearchList.Count > 0)
            {
                // These three locals are shared by all four field loops and are overwritten for
                // each match. No value carries over from one triple to the next.
                Int32 idx;
                String operador;
                Object filtro;
                // Several entries for the same entity are all applied, so their conditions stack.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "PrdArtigoVarianteValor"))
                {
                    // A field can be named either by its property name or by its column path. Each
                    // matching Field entry is handled, so naming IdAtributo twice, e.g. ">= 10"
                    // and "< 20", gives a range.
                    foreach (EntitySearchExpression exIdAtributo in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdAtributo" || e.Value.ToString() == "PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO")))
                    {
                        // IndexOf returns the position of the first entry equal to this one. The
                        // Operator and Value are then read at the next two positions.
                        idx = entitySearch.Expressions.IndexOf(exIdAtributo);
                        // Needs room for both following entries. In a list of 5, a Field at index
                        // 3 gives 3 + 2 = 5, which is not less than 5, so it is skipped.
                        if (idx + 2 < entitySearch.Expressions.Count)
                        {
                            // The order must be exactly Operator then Value. Any other arrangement
                            // is ignored silently rather than raising an error.
                            if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[idx + 1].Value.ToString();
                                filtro = entitySearch.Expressions[idx + 2].Value;
                                // A value that the IsNullOrEmpty extension treats as empty adds no
                                // condition, and continue moves on to the next matching Field.
                                if (filtro.IsNullOrEmpty())
                                    continue;
                                // Only the six comparison operators below are handled. Any other
                                // operator string matches no case and adds nothing.
                                switch (operador)
                                {
                                    case "==":
                                        {
                                            // This is an unboxing cast, so the boxed value must be
                                            // exactly Int32. A boxed Int64 or a string throws
                                            // InvalidCastException.
                                            System.Int32 tmpIdAtributo = (System.Int32)filtro;
                                            // Copying the value to a local lets the lambda capture
                                            // it as a constant in the expression tree. The
                                            // condition is composed here but not executed.
                                            query = query.Where(r => r.IdAtributo == tmpIdAtributo);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            System.Int32 tmpIdAtributo = (System.Int32)filtro;
                                            query = query.Where(r => r.IdAtributo != tmpIdAtributo);
                                            break;
                                        }
                                    case "<":
                                        {
                                            System.Int32 tmpIdAtributo = (System.Int32)filtro;
                                            query = query.Where(r => r.IdAtributo < tmpIdAtributo);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            System.Int32 tmpIdAtributo = (System.Int32)filtro;
                                            query = query.Where(r => r.IdAtributo <= tmpIdAtributo);
                                            break;
                                        }
                                    case ">":
                                        {
                                            System.Int32 tmpIdAtributo = (System.Int32)filtro;
                                            query = query.Where(r => r.IdAtributo > tmpIdAtributo);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            System.Int32 tmpIdAtributo = (System.Int32)filtro;
                                            query = query.Where(r => r.IdAtributo >= tmpIdAtributo);
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    // Same pattern as above, applied to IdAtributoDefinicao, which is also matched
                    // by property name or column path and also requires an Int32 value.
                    foreach (EntitySearchExpression exIdAtributoDefinicao in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdAtributoDefinicao" || e.Value.ToString() == "PRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO_DEFINICAO")))
                    {
                        idx = entitySearch.Expressions.IndexOf(exIdAtributoDefinicao);
                        if (idx + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[idx + 1].Value.ToString();
                                filtro = entitySearch.Expressions[idx + 2].Value;
                                if (filtro.IsNullOrEmpty())
                                    continue;
                                switch (operador)
                                {
                                    case "==":
                                        {
                                            System.Int32 tmpIdAtributoDefinicao = (System.Int32)filtro;
                                            query = query.Where(r => r.IdAtributoDefinicao == tmpIdAtributoDefinicao);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            System.Int32 tmpIdAtributoDefinicao = (System.Int32)filtro;
                                            query = query.Where(r => r.IdAtributoDefinicao != tmpIdAtributoDefinicao);
                                            break;
                                        }
                                    case "<":
                                        {
                                            System.Int32 tmpIdAtributoDefinicao = (System.Int32)filtro;
                                            query = query.Where(r => r.IdAtributoDefinicao < tmpIdAtributoDefinicao);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            System.Int32 tmpIdAtributoDefinicao = (System.Int32)filtro;
                                            query = query.Where(r => r.IdAtributoDefinicao <= tmpIdAtributoDefinicao);
                                            break;
                                        }
                                    case ">":
                                        {
                                            System.Int32 tmpIdAtributoDefinicao = (System.Int32)filtro;
                                            query = query.Where(r => r.IdAtributoDefinicao > tmpIdAtributoDefinicao);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            System.Int32 tmpIdAtributoDefinicao = (System.Int32)filtro;
                                            query = query.Where(r => r.IdAtributoDefinicao >= tmpIdAtributoDefinicao);
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    // The accepted column path for IdGpecon passes through PRD_ARTIGO, ending in
                    // ID_GPECON_FILTRO, unlike the direct paths used for the first two fields.
                    foreach (EntitySearchExpression exIdGpecon in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdGpecon" || e.Value.ToString() == "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_GPECON_FILTRO")))
                    {
                        idx = entitySearch.Expressions.IndexOf(exIdGpecon);
                        if (idx + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[idx + 1].Value.ToString();
                                filtro = entitySearch.Expressions[idx + 2].Value;
                                if (filtro.IsNullOrEmpty())
                                    continue;
                                switch (operador)
                                {
                                    case "==":
                                        {
                                            // The unboxing cast to Nullable<Int32> accepts a boxed
                                            // Int32. Null values never reach this point because of
                                            // the empty check above.
                                            System.Nullable<System.Int32> tmpIdGpecon = (System.Nullable<System.Int32>)filtro;
                                            query = query.Where(r => r.IdGpecon == tmpIdGpecon);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            System.Nullable<System.Int32> tmpIdGpecon = (System.Nullable<System.Int32>)filtro;
                                            query = query.Where(r => r.IdGpecon != tmpIdGpecon);
                                            break;
                                        }
                                    case "<":
                                        {
                                            System.Nullable<System.Int32> tmpIdGpecon = (System.Nullable<System.Int32>)filtro;
                                            // With a lifted comparison, a row whose IdGpecon is
                                            // null compares false against any value, so such rows
                                            // never pass <, <=, > or >=.
                                            query = query.Where(r => r.IdGpecon < tmpIdGpecon);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            System.Nullable<System.Int32> tmpIdGpecon = (System.Nullable<System.Int32>)filtro;
                                            query = query.Where(r => r.IdGpecon <= tmpIdGpecon);
                                            break;
                                        }
                                    case ">":
                                        {
                                            System.Nullable<System.Int32> tmpIdGpecon = (System.Nullable<System.Int32>)filtro;
                                            query = query.Where(r => r.IdGpecon > tmpIdGpecon);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            System.Nullable<System.Int32> tmpIdGpecon = (System.Nullable<System.Int32>)filtro;
                                            query = query.Where(r => r.IdGpecon >= tmpIdGpecon);
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    // IdStatus is matched by property name or by a column path through PRD_ARTIGO,
                    // and it is compared as Int16.
                    foreach (EntitySearchExpression exIdStatus in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdStatus" || e.Value.ToString() == "PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_STATUS")))
                    {
                        idx = entitySearch.Expressions.IndexOf(exIdStatus);
                        if (idx + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[idx + 1].Value.ToString();
                                filtro = entitySearch.Expressions[idx + 2].Value;
                                if (filtro.IsNullOrEmpty())
                                    continue;
                                switch (operador)
                                {
                                    case "==":
                                        {
                                            // The boxed value must be exactly Int16. A boxed
                                            // Int32, even one as small as 1, throws
                                            // InvalidCastException here.
                                            System.Int16 tmpIdStatus = (System.Int16)filtro;
                                            query = query.Where(r => r.IdStatus == tmpIdStatus);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            System.Int16 tmpIdStatus = (System.Int16)filtro;
                                            query = query.Where(r => r.IdStatus != tmpIdStatus);
                                            break;
                                        }
                                    case "<":
                                        {
                                            System.Int16 tmpIdStatus = (System.Int16)filtro;
                                            query = query.Where(r => r.IdStatus < tmpIdStatus);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            System.Int16 tmpIdStatus = (System.Int16)filtro;
                                            query = query.Where(r => r.IdStatus <= tmpIdStatus);
                                            break;
                                        }
                                    case ">":
                                        {
                                            System.Int16 tmpIdStatus = (System.Int16)filtro;
                                            query = query.Where(r => r.IdStatus > tmpIdStatus);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            System.Int16 tmpIdStatus = (System.Int16)filtro;
                                            query = query.Where(r => r.IdStatus >= tmpIdStatus);
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region FilterCustom
        /// <summary>
        /// Builds a query of CatArtigoAtributoMercadologico rows by joining article attributes,
        /// sales channels and bandeiras on IdArtigo. Each source is filtered by the part of the
        /// serialized search that applies to it. The optional jEntitySearch argument is not read.
        /// </summary>
        [Ignore]
        public IQueryable<CatArtigoAtributoMercadologico> GetCatArtigoAtributoMercadologicoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // An empty or null serialized string yields an empty list instead of being
            // deserialized. Any other string is parsed by SerializationManager.
            List<EntitySearch> esearch;
            if (serializedEntitySearch.IsNullOrEmpty())
                esearch = new List<EntitySearch>();
            else
                esearch = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The attribute filter starts from the raw serialized text, not from the deserialized
            // list.
            string FilterArtigoAtributo = serializedEntitySearch;

            // Asks FilterExpressionFields to derive, from the CatArtigoAtributoMercadologico
            // criteria, a filter for PrdArtigoAtributo covering the eight listed fields. Each pair
            // names two fields separated by '#'.
            FilterArtigoAtributo = EntitySearch.FilterExpressionFields(FilterArtigoAtributo, "CatArtigoAtributoMercadologico", "PrdArtigoAtributo", 0, "IdArtigo#IdArtigo",
                "IdArtigoAtributo#IdArtigoAtributo",
                "IdAtributo#IdAtributo",
                "IdAtributoDefinicao#IdAtributoDefinicao",
                "IdGpecon#IdGpecon",
                "IdStatus#IdStatus",
                "Inativo#Inativo",
                "ValorInformado#ValorInformado");

            // The sales-channel query takes only IdLjvCanalVenda from the same serialized search,
            // passing 1 where the attribute filter passed 0.
            string FilterPrdArtigoCanalVenda = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatArtigoAtributoMercadologico", "PrdArtigoCanalVenda", 1, "IdLjvCanalVenda#IdLjvCanalVenda");

            // The bandeira query takes only IdBandeiraRede, passing 2. All three filters are
            // derived from serializedEntitySearch independently of one another.
            string FilterPrdArtigoBandeira = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatArtigoAtributoMercadologico", "PrdArtigoBandeira", 2, "IdBandeiraRede#IdBandeiraRede");

            // A separate service instance is built over GetEDM() and the current Headers to supply
            // the three source queries.
            ArtigoDomainService contextArtigoDomainService = new ArtigoDomainService(GetEDM(), Headers);
            // Copies this instance's IsSecure setting so the nested queries run under the same
            // setting as the caller. Without this line, the new instance keeps whatever value it
            // was constructed with.
            contextArtigoDomainService.IsSecure = IsSecure;
            // The NoAssociations variants supply the three sources that are joined below.
            IQueryable<PrdArtigoAtributo> PrdArtigoAtributoQuery = contextArtigoDomainService.GetPrdArtigoAtributoByEntitySearchNoAssociations(FilterArtigoAtributo);
            IQueryable<PrdArtigoCanalVenda> PrdArtigoCanalVendaQuery = contextArtigoDomainService.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(FilterPrdArtigoCanalVenda);
            IQueryable<PrdArtigoBandeira> PrdArtigoBandeiraQuery = contextArtigoDomainService.GetPrdArtigoBandeiraByEntitySearchNoAssociations(FilterPrdArtigoBandeira);
            // Both joins are inner joins on IdArtigo, so an article missing from any of the three
            // queries yields no rows. Otherwise every combination is produced: 2 attributes, 3
            // sales channels and 2 bandeiras for one article give 2 × 3 × 2 = 12 rows.
            IQueryable<CatArtigoAtributoMercadologico> query = PrdArtigoAtributoQuery
                        .Join(
                            PrdArtigoCanalVendaQuery,
                            PrdArtigoAtributo_Rep1 => PrdArtigoAtributo_Rep1.IdArtigo,
                            PrdArtigoCanalVenda_Rep2 => PrdArtigoCanalVenda_Rep2.IdArtigo,
                            (PrdArtigoAtributo_Rep1, PrdArtigoCanalVenda_Rep2) => new
                            {
                                PrdArtigoAtributo_Rep1 = PrdArtigoAtributo_Rep1,
                                PrdArtigoCanalVenda_Rep2 = PrdArtigoCanalVenda_Rep2
                            }
                        )
                        .Join(
                            PrdArtigoBandeiraQuery,
                            h__TransparentIdentifier0 => h__TransparentIdentifier0.PrdArtigoAtributo_Rep1.IdArtigo,
                            PrdArtigoBandeira_Rep2 => PrdArtigoBandeira_Rep2.IdArtigo,
                            (h__TransparentIdentifier0, PrdArtigoBandeira_Rep2) => new CatArtigoAtributoMercadologico
                            {
                                IdArtigo = h__TransparentIdentifier0.PrdArtigoAtributo_Rep1.IdArtigo,
                                IdArtigoAtributo = h__TransparentIdentifier0.PrdArtigoAtributo_Rep1.IdArtigoAtributo,
                                IdAtributo = h__TransparentIdentifier0.PrdArtigoAtributo_Rep1.IdAtributo,
                                IdAtributoDefinicao = h__TransparentIdentifier0.PrdArtigoAtributo_Rep1.IdAtributoDefinicao,
                                IdBandeiraRede = PrdArtigoBandeira_Rep2.IdBandeiraRede,
                                IdGpecon = h__TransparentIdentifier0.PrdArtigoAtributo_Rep1.IdGpecon,
                                IdLjvCanalVenda = h__TransparentIdentifier0.PrdArtigoCanalVenda_Rep2.IdLjvCanalVenda,
                                IdStatus = h__TransparentIdentifier0.PrdArtigoAtributo_Rep1.IdStatus,
                                Inativo = h__TransparentIdentifier0.PrdArtigoAtributo_Rep1.Inativo,
                                ValorInformado = h__TransparentIdentifier0.PrdArtigoAtributo_Rep1.ValorInformado
                            }
                        );

            // Only the composed query is returned. Nothing reaches the data source until the
            // caller enumerates it.
            return query;
        }
        #endregion
    }
}
