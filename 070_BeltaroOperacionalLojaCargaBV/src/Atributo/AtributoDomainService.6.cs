/*
 * Builds deferred queries that turn rows of DOC_MULTIMIDIA_TABELA into DocMultimidiaAtributo
 * results for the domain service. Each method deserializes a list of EntitySearch filters and
 * turns it into a string predicate with a shared parameter list. It can append a translated
 * JavaScript expression, applies the result to the table, then keeps only one fixed UID_TABELA
 * value. Rows are grouped by key and reduced to one URL, and a business-filter hook may still
 * change the query before it is returned. Both methods here have identical bodies.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
    // Implements application logic using the BeltaroOperacional context.

    /// <summary>
    ///
    /// </summary>
    public partial class AtributoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Métodos de Consulta

        /// <summary>
        /// Retorna uma Lista de DocMultimidiaAtributo Associados a filtros informados
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch serializado para os filtros genéricos em Lista de string serializada.</param>
        /// <param name="jEntitySearch">Permite informar uma expressão em javascript para filtro dinâmico</param>
        /// <returns>Query de saída modelada de acordo com a tabela DocMultimidiaAtributo</returns>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<DocMultimidiaAtributo> GetDocMultimidiaAtributoByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // An empty serialized string gives an empty filter list; otherwise the string is
            // deserialized into EntitySearch items, and this same list is later handed to the
            // business filter.
            List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            String lExclusionFilter = String.Empty;
            // The filter expression builder and the JavaScript translator both receive this list.
            // Its contents become the parameters of the string Where, so parameters added by
            // either step are available to one query.
            List<System.Data.Entity.Core.Objects.ObjectParameter> lstParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // This runs before field replacement, so the list that builds the predicate already
            // reflects the filters returned by GetExcludedFilters.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Maps filter fields against the DocMultimidiaAtributo type before the predicate text
            // is produced.
            List<Beltaro.Tools.EntitySearch> lFilter = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DocMultimidiaAtributo), true) as List<Beltaro.Tools.EntitySearch>;
            // Writes the predicate text into lExclusionFilter by reference and adds its parameters
            // to lstParameter.
            lFilter.GetEntityQueryExpression(ref lExclusionFilter, lstParameter);

            // Filtro Javascript
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The translator gets the EDM cast to DbContext and the same parameter list, so
                // its parameters join those already added.
                String jSQLExpression = ((System.Data.Entity.DbContext)GetEDM()).JExpressionToEntitySql(jEntitySearch, lstParameter);
                // Clauses are joined with And. A filter "A" and a JavaScript result "B" give "A
                // And B"; with no filter text the result is just "B".
                if (!jSQLExpression.IsNullOrEmpty())
                    lExclusionFilter = lExclusionFilter + (lExclusionFilter.IsNullOrEmpty() ? "" : " And ") + jSQLExpression;
            }

            // With no clauses at all the predicate becomes "true", so the string Where keeps every
            // row instead of receiving empty text.
            if (lExclusionFilter.IsNullOrEmpty())
                lExclusionFilter = "true";
            // SELECT LAMBDA -- MODELA RESULTADO DA QUERY PARA TABELA DocMultimidiaAtributo -- VAI SERVIR COMO BASE PARA O SELECT FINAL
            var lQuery = DbContext.DOC_MULTIMIDIA_TABELA.Where(lExclusionFilter, lstParameter.ToArray())
                              .Select(docMultimidiaTabela => new
                              {
                                  docMultimidiaTabela,
                                  docMultimidia = docMultimidiaTabela.DOC_MULTIMIDIA
                              })
                          .Where(p0 => (p0.docMultimidiaTabela.UID_TABELA == new Guid("A2B1E600-31B5-4E93-83EB-743B716DB02E")))
                          .GroupBy(rg0 => new
                          {
                              IdChave = rg0.docMultimidiaTabela.ID_CHAVE,
                              UidChave = rg0.docMultimidiaTabela.UID_CHAVE,
                              UidTabela = rg0.docMultimidiaTabela.UID_TABELA
                          }, rg0 => rg0.docMultimidiaTabela)
                          .Select(p => new DocMultimidiaAtributo
                          {
                              IdChave = p.Key.IdChave,
                              UidChave = p.Key.UidChave,
                              UidTabela = p.Key.UidTabela,
                              Url = p.Min(e => e.DOC_MULTIMIDIA.URL)
                          });

            // At this point lQuery yields one DocMultimidiaAtributo for each distinct ID_CHAVE,
            // UID_CHAVE and UID_TABELA among rows with the fixed UID_TABELA, carrying the smallest
            // URL of the group. For example, three rows sharing a key with URLs b, a and c give
            // one item with Url a. The hook takes the query by reference, so it may replace it,
            // and it receives the deserialized filters rather than the mapped ones.
            SetDocMultimidiaAtributoBusinessFilter(ref lQuery, entitySearch);

            // Nothing has run against the database yet; the IQueryable executes when the caller
            // enumerates it, after any further composition.
            return lQuery;
        }

        /// <summary>
        /// Retorna uma Lista de DocMultimidiaAtributo semAssociações com filtros informados
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch serializado para os filtros genéricos em Lista de string serializada.</param>
        /// <param name="jEntitySearch">Permite informar uma expressão em javascript para filtro dinâmico</param>
        /// <returns>Query de saída modelada de acordo com a tabela DocMultimidiaAtributo</returns>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<DocMultimidiaAtributo> GetDocMultimidiaAtributoByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            // From here on the steps match GetDocMultimidiaAtributoByEntitySearch: deserialize,
            // exclude, map, build the predicate and append the JavaScript clause.
            List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            String lExclusionFilter = String.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> lstParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<Beltaro.Tools.EntitySearch> lFilter = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DocMultimidiaAtributo), true) as List<Beltaro.Tools.EntitySearch>;
            lFilter.GetEntityQueryExpression(ref lExclusionFilter, lstParameter);

            // Filtro Javascript
            if (!jEntitySearch.IsNullOrEmpty())
            {
                String jSQLExpression = ((System.Data.Entity.DbContext)GetEDM()).JExpressionToEntitySql(jEntitySearch, lstParameter);
                if (!jSQLExpression.IsNullOrEmpty())
                    lExclusionFilter = lExclusionFilter + (lExclusionFilter.IsNullOrEmpty() ? "" : " And ") + jSQLExpression;
            }

            if (lExclusionFilter.IsNullOrEmpty())
                lExclusionFilter = "true";
            // SELECT LAMBDA -- MODELA RESULTADO DA QUERY PARA TABELA DocMultimidiaAtributo -- VAI SERVIR COMO BASE PARA O SELECT FINAL
            var lQuery = DbContext.DOC_MULTIMIDIA_TABELA.Where(lExclusionFilter, lstParameter.ToArray())
                              .Select(docMultimidiaTabela => new
                              {
                                  docMultimidiaTabela,
                                  docMultimidia = docMultimidiaTabela.DOC_MULTIMIDIA
                              })
                          .Where(p0 => (p0.docMultimidiaTabela.UID_TABELA == new Guid("A2B1E600-31B5-4E93-83EB-743B716DB02E")))
                          .GroupBy(rg0 => new
                          {
                              IdChave = rg0.docMultimidiaTabela.ID_CHAVE,
                              UidChave = rg0.docMultimidiaTabela.UID_CHAVE,
                              UidTabela = rg0.docMultimidiaTabela.UID_TABELA
                          }, rg0 => rg0.docMultimidiaTabela)
                          .Select(p => new DocMultimidiaAtributo
                          {
                              IdChave = p.Key.IdChave,
                              UidChave = p.Key.UidChave,
                              UidTabela = p.Key.UidTabela,
                              Url = p.Min(e => e.DOC_MULTIMIDIA.URL)
                          });

            // The query above matches the one in GetDocMultimidiaAtributoByEntitySearch, including
            // the DOC_MULTIMIDIA navigation used for Url, and the business filter hook is applied
            // the same way.
            SetDocMultimidiaAtributoBusinessFilter(ref lQuery, entitySearch);

            return lQuery;
        }

        #endregion Métodos de Consulta
    }
}
