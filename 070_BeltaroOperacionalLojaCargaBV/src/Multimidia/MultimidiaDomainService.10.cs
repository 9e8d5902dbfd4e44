/*
 * Serves pages and totals of multimedia document links for one fixed table key, as rows that
 * combine the link row with its document's fields. Both methods turn the serialized search list
 * into an Entity SQL where clause in the same order: adjust excluded filters, map field names to
 * filter keys, then build the clause with parameters. Any change to those filter steps or to the
 * fixed table key should be made in both methods so that the page and its total agree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
    public partial class MultimidiaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this method from being exposed as a domain service query
        /// operation, so it is only called from other server code.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IQueryable<DocMultimidiaTabelaArtigo> GetPagedDocMultimidiaTabelaArtigo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty string gives an empty filter list, so no filter is applied.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereSource = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> entitySearches2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DocMultimidiaTabelaArtigo), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearches2, ref whereSource, parameters, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string whereClauseJExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The second filter is joined with " And " only when a clause already exists; for
                // example, "A" becomes "A And B", while an empty clause becomes just "B".
                if (!whereClauseJExpression.IsNullOrEmpty()) whereSource += (whereSource.IsNullOrEmpty() ? "" : " And ") + whereClauseJExpression;
            }
            // With no filters at all, "true" keeps the string Where valid and lets every row
            // through.
            if (whereSource.IsNullOrEmpty()) whereSource = "true";
            // Entity Framework needs an ordering before Skip and Take, and the fixed key order
            // keeps pages stable between calls. The document type name maps codes 1 to 5 to
            // labels, for example 4 gives "360°", and any other code gives an empty string.
            var query = DbContext.DOC_MULTIMIDIA_TABELA.Where(whereSource, parameters.ToArray()).Select(entity => new { entity, entity.DOC_MULTIMIDIA }).OrderBy(ent => ent.entity.ID_CHAVE).ThenBy(ent => ent.entity.UID_CHAVE).ThenBy(ent => ent.entity.UID_TABELA).ThenBy(ent => ent.DOC_MULTIMIDIA.UID_DOCUMENTO).Where(ent => ent.entity.UID_TABELA == new Guid("0881ADE9-44AB-46AD-A132-D2DBAB54B0BD")).Select(ent => new DocMultimidiaTabelaArtigo
            {
                DescDocumento = ent.DOC_MULTIMIDIA.DESC_DOCUMENTO,
                IdChave = ent.entity.ID_CHAVE,
                LxTipoDocumento = ent.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO,
                LxTipoDocumentoName = (ent.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO == 3) ? "Detalhe/Estampa" : ((ent.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO == 4) ? "360°" : ((ent.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO == 2) ? "Matriz Para Transformação" : ((ent.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO == 1) ? "Normal" : ((ent.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO == 5) ? "Vídeos" : "")))),
                OrdemApresentacao = ent.entity.ORDEM_APRESENTACAO,
                UidChave = ent.entity.UID_CHAVE,
                UidDocumento = ent.DOC_MULTIMIDIA.UID_DOCUMENTO,
                UidTabela = ent.entity.UID_TABELA,
                Url = ent.DOC_MULTIMIDIA.URL
            }

            ).Skip(skip).Take(take);
            return query;
        }

        [System.ServiceModel.DomainServices.Server.Ignore]
        public int GetDocMultimidiaTabelaArtigoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereSource = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> entitySearches2 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DocMultimidiaTabelaArtigo), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearches2, ref whereSource, parameters, "", "it");
            // The clause is built the same way as in the paged query, so the total matches the
            // rows being paged.
            if (whereSource.IsNullOrEmpty()) whereSource = "true";
            // Each row is projected to the constant 1 because only the count is needed, and Count
            // runs as a single query on the database.
            var query = DbContext.DOC_MULTIMIDIA_TABELA.Where(whereSource, parameters.ToArray()).Select(entity => new { entity, entity.DOC_MULTIMIDIA }).Where(Entry => Entry.entity.UID_TABELA == new Guid("0881ADE9-44AB-46AD-A132-D2DBAB54B0BD")).Select(entity => 1);
            return (query != null ? query.Count() : 0);
        }
    }
}
