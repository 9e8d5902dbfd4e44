/*
 * Builds deferred, filtered queries for multimedia document links and for articles. Each method
 * turns a serialized list of EntitySearch filters, plus an optional second expression string, into
 * one Entity SQL predicate with a shared parameter list. It then applies that predicate to a
 * DbContext set and projects the rows into result objects. Filters pass through the
 * excluded-filter adjustment, then field-to-data-key replacement, then text generation, and the
 * second expression is joined with And. No query runs until the caller enumerates the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Infrastructure;
using Beltaro.Tools;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using System.Data.Entity;

namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia {
    public partial class MultimidiaDomainService : DomainService, IDataServiceContext {
        /// <summary>
        /// IgnoreAttribute keeps this method out of the service's exposed domain operations. It
        /// returns document links limited to one fixed table UID.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<DocMultimidiaTabelaSku> GetDocMultimidiaTabelaSkuByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // A null or empty string means no filters and skips deserialization entirely.
            List<EntitySearch> finalFilters = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySearchText = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Excluded filters are adjusted first, so the data-key replacement and the generated
            // predicate both work on the adjusted list.
            EntitySearch.AdjustExcludedFilters(finalFilters, GetExcludedFilters());

            var finalFiltersWithDatakey = EntitySearch.ReplaceFieldToFilterDataKey(finalFilters, typeof(DocMultimidiaTabelaSku), true);
            // Appends predicate text through ref and adds its values to parameters. "it" is the
            // row alias that the dynamic Where expects.
            finalFiltersWithDatakey.GetEntityQueryExpression(ref entitySearchText, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty()) {
                // Writes into the same parameters list, so both parts of the predicate share one
                // parameter array.
                var jEntitySearchText = EntityFilterHelper.JExpressionToEntitySql((DbContext)this.GetEDM(), jEntitySearch, parameters);
                if (!jEntitySearchText.IsNullOrEmpty()) {
                    // " And " is added only when the first part produced text: "A" with "B" gives
                    // "A And B", while "" with "B" gives just "B".
                    entitySearchText += (entitySearchText.IsNullOrEmpty() ? "" : " And ") + jEntitySearchText;
                }
            }
            // With no filters at all, the predicate becomes "true", so the dynamic Where still
            // receives a condition and keeps every row.
            if (entitySearchText.IsNullOrEmpty()) {
                entitySearchText = "true";
            }


            // The fixed UID_TABELA check is applied after the caller's predicate, so no filter can
            // return rows for another table. Al1 is the linked document row.
            var toBeReturned =
                from entity0 in this.DbContext.DOC_MULTIMIDIA_TABELA.Where(entitySearchText, parameters.ToArray())
                let Al1 = entity0.DOC_MULTIMIDIA
                  where entity0.UID_TABELA == new Guid("016F991E-3295-4E61-8C9C-9335E5068AD4")
                select new DocMultimidiaTabelaSku {
                    DescDocumento = Al1.DESC_DOCUMENTO,
                    IdChave = entity0.ID_CHAVE,
                    LxTipoDocumento = Al1.LX_TIPO_DOCUMENTO,
                    LxTipoDocumentoName = (Al1.LX_TIPO_DOCUMENTO == 3
? "Detalhe/Estampa"
: (Al1.LX_TIPO_DOCUMENTO == 4
? "360°"
: (Al1.LX_TIPO_DOCUMENTO == 2
? "Matriz Para Transformação"
: (Al1.LX_TIPO_DOCUMENTO == 1
? "Normal"
: (Al1.LX_TIPO_DOCUMENTO == 5
? "Vídeos"
: ""))))),
                    OrdemApresentacao = entity0.ORDEM_APRESENTACAO,
                    UidChave = entity0.UID_CHAVE,
                    UidDocumento = Al1.UID_DOCUMENTO,
                    UidTabela = entity0.UID_TABELA,
                    Url = Al1.URL
                };

            // Returned unexecuted, so callers can still compose further operators before the
            // database is queried.
            return toBeReturned;

        }
        /// <summary>
        /// Returns only active articles, projected to their ID and inactive flag.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<PrdArtigo> GetPrdArtigoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            List<EntitySearch> finalFilters = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySearchText = string.Empty;
            var parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(finalFilters, GetExcludedFilters());

            var finalFiltersWithDatakey = EntitySearch.ReplaceFieldToFilterDataKey(finalFilters, typeof(PrdArtigo), true);
            finalFiltersWithDatakey.GetEntityQueryExpression(ref entitySearchText, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty()) {
                var jEntitySearchText = EntityFilterHelper.JExpressionToEntitySql((DbContext)this.GetEDM(), jEntitySearch, parameters);
                if (!jEntitySearchText.IsNullOrEmpty()) {
                    entitySearchText += (entitySearchText.IsNullOrEmpty() ? "" : " And ") + jEntitySearchText;
                }
            }
            if (entitySearchText.IsNullOrEmpty()) {
                entitySearchText = "true";
            }


            var toBeReturned =
                from entity0 in
                  this.DbContext.PRD_ARTIGO.Where(entitySearchText, parameters.ToArray()).Where(entity0 => entity0.INATIVO == false)
                select new PrdArtigo {
                    IdArtigo = entity0.ID_ARTIGO,
                    Inativo = entity0.INATIVO
                };

            return toBeReturned;

        }
        /// <summary>
        /// Uses the same filter building, active-article condition and projection as
        /// GetPrdArtigoByEntitySearch.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<PrdArtigo> GetPrdArtigoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            List<EntitySearch> finalFilters = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySearchText = string.Empty;
            var parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(finalFilters, GetExcludedFilters());

            var finalFiltersWithDatakey = EntitySearch.ReplaceFieldToFilterDataKey(finalFilters, typeof(PrdArtigo), true);
            finalFiltersWithDatakey.GetEntityQueryExpression(ref entitySearchText, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty()) {
                var jEntitySearchText = EntityFilterHelper.JExpressionToEntitySql((DbContext)this.GetEDM(), jEntitySearch, parameters);
                if (!jEntitySearchText.IsNullOrEmpty()) {
                    entitySearchText += (entitySearchText.IsNullOrEmpty() ? "" : " And ") + jEntitySearchText;
                }
            }
            if (entitySearchText.IsNullOrEmpty()) {
                entitySearchText = "true";
            }


            var toBeReturned =
                from entity0 in
                  this.DbContext.PRD_ARTIGO.Where(entitySearchText, parameters.ToArray()).Where(entity0 => entity0.INATIVO == false)
                select new PrdArtigo {
                    IdArtigo = entity0.ID_ARTIGO,
                    Inativo = entity0.INATIVO
                };

            return toBeReturned;

        }
    }
}
