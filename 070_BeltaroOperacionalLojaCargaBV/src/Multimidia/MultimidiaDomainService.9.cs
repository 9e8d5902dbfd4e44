/*
 * Serves a paged list of multimedia document links, and a count of them, for a filtered screen.
 * Both methods deserialize the screen's filter list, drop excluded filters, map field names onto
 * DocMultimidiaTabelaVarianteValor filter keys and build a text predicate with parameters for
 * DOC_MULTIMIDIA_TABELA. Each then keeps only rows with one fixed UID_TABELA. The paged method
 * also ANDs in the optional jEntitySearch predicate, orders, projects and slices the rows, while
 * the count method only counts them.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
    public partial class MultimidiaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Método que retorna lançamentos
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros da tela (Joinder), serializado como string</param>
        /// <param name="jEntitySearch">Filtros da tela</param>
        /// <returns>DOC_MULTIMIDIA_TABELA com JOIN em DOC_MULTIMIDIA</returns>
        [IgnoreAttribute]
        public IQueryable<DocMultimidiaTabelaVarianteValor> GetPagedDocMultimidiaTabelaVarianteValor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty string gives an empty filter list, so the query then runs unfiltered
            // apart from the fixed table check.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string expression = string.Empty;
            // GetEntityQueryExpression and JExpressionToEntitySql both add to this shared list, so
            // every placeholder in the combined expression has a value here.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            var modifiedEs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DocMultimidiaTabelaVarianteValor), true);

            // Fills expression by reference; with no filters it stays empty.
            modifiedEs.GetEntityQueryExpression(ref expression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpressuion = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                // Joins the two predicates: "A" and "B" give "A And B"; an empty first part gives
                // just "B".
                if (!jExpressuion.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExpressuion;
            }

            // "true" lets the string-based Where keep all rows when no filter produced a
            // predicate.
            if (expression.IsNullOrEmpty()) expression = "true";

            // The four-key ordering gives Skip/Take a fixed row order across pages.
            // LxTipoDocumentoName maps codes 1 to 5 to labels, so 4 gives "360°", and any other
            // code gives an empty string.
            var members = DbContext.DOC_MULTIMIDIA_TABELA.Where(expression, parameters.ToArray())
                    .Select(entity => new
                    {
                        entity,
                        entity.DOC_MULTIMIDIA
                    })
                    .OrderBy(x => x.entity.ID_CHAVE)
                    .ThenBy(x => x.entity.UID_CHAVE)
                    .ThenBy(x => x.entity.UID_DOCUMENTO)
                    .ThenBy(x => x.entity.UID_TABELA)
                    .Where(x => x.entity.UID_TABELA == new Guid("20676F3D-DF51-4161-A1E2-FAFDB31B3607")) //Produto
                    .Select(x => new DocMultimidiaTabelaVarianteValor
                    {
                        DescDocumento = x.DOC_MULTIMIDIA.DESC_DOCUMENTO,
                        IdChave = x.entity.ID_CHAVE,
                        LxTipoDocumento = x.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO,
                        LxTipoDocumentoName = x.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO == 3 ? "Detalhe/Estampa" :
                                              x.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO == 4 ? "360°" :
                                              x.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO == 2 ? "Matriz Para Transformação" :
                                              x.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO == 1 ? "Normal" :
                                              x.DOC_MULTIMIDIA.LX_TIPO_DOCUMENTO == 5 ? "Vídeos" : "",
                        OrdemApresentacao = x.entity.ORDEM_APRESENTACAO,
                        UidChave = x.entity.UID_CHAVE,
                        UidDocumento = x.entity.UID_DOCUMENTO,
                        UidTabela = x.entity.UID_TABELA,
                        Url = x.DOC_MULTIMIDIA.URL
                    });

            // The query is only composed here; it runs when the caller enumerates the returned
            // IQueryable.
            return members.Skip(skip).Take(take);
        }

        /// <summary>
        /// Método que retorna o total de lançamentos
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros da tela (Joinder), serializado como string</param>
        /// <returns>Retorna o total de lançamentos da tela</returns>
        [IgnoreAttribute]
        public int GetDocMultimidiaTabelaVarianteValorCounting(string serializedEntitySearch)
        {
            // Takes no jEntitySearch, so its Where uses only the serialized filters and the fixed
            // table check.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string expression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            var modifiedEs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DocMultimidiaTabelaVarianteValor), true);

            modifiedEs.GetEntityQueryExpression(ref expression, parameters);

            // Same fallback as the paged method, so an empty filter counts every row of the fixed
            // table.
            if (expression.IsNullOrEmpty()) expression = "true";

            // Count runs the query at once, and the projection to 1 leaves only the row count to
            // compute.
            var members = DbContext.DOC_MULTIMIDIA_TABELA.Where(expression, parameters.ToArray())
                    .Select(entity => new
                    {
                        entity,
                        entity.DOC_MULTIMIDIA
                    })
                    .Where(x => x.entity.UID_TABELA == new Guid("20676F3D-DF51-4161-A1E2-FAFDB31B3607")) //Produto
                    .Select(x => 1)
                    .Count();

            return members;
        }
    }
}
