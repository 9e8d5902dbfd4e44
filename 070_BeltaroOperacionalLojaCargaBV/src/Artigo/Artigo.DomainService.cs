/*
 * Builds a filtered, deferred query of articles for the data service. Serialized search criteria
 * and an optional J expression are turned into one string predicate with its parameters. Matching
 * rows are projected into PrdArtigo objects with no loaded associations, and the business filter
 * is applied before the query is returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Common;
using System.Data.Entity;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using System.Transactions;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps RIA Services from exposing this method as a domain query
        /// operation.
        /// </summary>
        [Ignore()]
        public IQueryable<PrdArtigo> GetPrdArtigoByEntitySearchNoAssociations(string serializedEntitySearch, String jEntitySearch = "")
        {
            // A null or empty string yields an empty criteria list rather than a deserialization
            // call.
            List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryExpression = string.Empty;

            List<ObjectParameter> args = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Query building uses this permission-mapped list, while the business filter at the
            // end still receives the unmapped entitySearch.
            List<Beltaro.Tools.EntitySearch> entitySearchPermission = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrdArtigo), true);

            // Writes into queryExpression by reference and adds its parameters to args, so later
            // clauses share the same args.
            DbContextExtensions.GetEntityQueryExpression(entitySearchPermission, ref queryExpression, args, "", "it");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string queryJ = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, args);
                // Joins the clauses with " And " only when both exist: "A" plus "B" gives "A And
                // B", and "" plus "B" gives "B".
                if (!queryJ.IsNullOrEmpty())
                    queryExpression = queryExpression + (queryExpression.IsNullOrEmpty() ? "" : " And ") + queryJ;
            }
            // Without criteria, "true" gives Where a valid predicate that matches every row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var entities = DbContext.PRD_ARTIGO.Where(queryExpression, args.ToArray()).Select(entity0 => new
            {
                entity0,
                entity0Al1 = entity0.PRD_CLASSE_VARIANTE_NIVEL1
            })

            .Select(o0 => new PrdArtigo
            {
                CodArtigo = o0.entity0.COD_ARTIGO,

                CtrlEstoque = o0.entity0.CTRL_ESTOQUE,

                DescArtigo = o0.entity0.DESC_ARTIGO,

                IdArtigo = o0.entity0.ID_ARTIGO,

                IdClasse = o0.entity0.ID_CLASSE,

                IdClasseVariante = o0.entity0.ID_CLASSE_VARIANTE,

                IdGpecon = o0.entity0.ID_GPECON_FILTRO,

                IdGrade = o0.entity0.ID_GRADE,

                IdStatus = o0.entity0.ID_STATUS,

                IdUnidadeMedida = o0.entity0.ID_UNIDADE_MEDIDA,

                Inativo = o0.entity0.INATIVO,

                IndicaItemFiscalVariante = (bool?)o0.entity0Al1.INDICA_ITEM_FISCAL_VARIANTE,

                LxIndicadorMercadoria = o0.entity0.LX_INDICADOR_MERCADORIA,

                NumeroDecimais = o0.entity0.NUMERO_DECIMAIS,

                RefMarcaFabricante = o0.entity0.REF_MARCA_FABRICANTE

            }

            );

            // The query is passed by reference so the business filter can replace it; it still
            // runs only when enumerated.
            SetPrdArtigoBusinessFilter(ref entities, entitySearch);

            return entities;
        }
    }
}
