/*
 * Builds paged, filtered queries over LJV_VENDEDOR_HORARIO and hands change-set entries for
 * LjvVendedor and its dependent entities to ApplyChanges on the shared DbContext. The paged and
 * counting methods follow the same steps: deserialize the JSON search, adjust it against
 * GetExcludedFilters, turn it into an Entity SQL predicate with ObjectParameters, then run it
 * against the table. The paged method can also append a JExpression clause, projects rows into
 * LjvVendedorHorario and applies the business filter before paging. Handlers for the dependent
 * entities check whether their parent LjvVendedor is being deleted in the same ChangeSet before
 * applying anything.
 */
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.Vendedor
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class VendedorDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns a deferred query that reaches the database only when the caller enumerates it.
        /// DIA_TRABALHO is read as a bit mask, one bit per day flag; for example 42 = 32+8+2 sets
        /// Sexta, Quarta and Segunda to true and leaves Domingo, Terca, Quinta and Sabado false.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvVendedorHorario> GetPagedLjvVendedorHorario(String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            //Converte instruções de pesquisa de string json para objeto entitysearch
            var localEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Where a ser aplicado.
            var localQueryExpression = string.Empty;

            //Parametros gerados pelo entityFramework
            var localParameters = new List<ObjectParameter>();

            //Ajusta os campos eliminados nas regras de servidor
            EntitySearch.AdjustExcludedFilters(localEntitySearch, GetExcludedFilters());

            // The predicate is built from the replaced filter list, but the business filter
            // further down still receives the original localEntitySearch.
            var localFilter = localEntitySearch.ReplaceFieldToFilterDataKey(typeof(LjvVendedorHorario));

            //Converte EntitySearch para Query Expression
            localFilter.GetEntityQueryExpression(ref localQueryExpression, localParameters, "", "it");

            // An empty or missing jEntitySearch leaves the predicate from the serialized search
            // unchanged.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JExpression translation writes its parameters into the same localParameters
                // list, so both parts of the predicate share one parameter array when the query
                // runs.
                var jSentence = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, localParameters);
                // Example: a search predicate A and a sentence B give "A And B"; with no search
                // predicate the result is just B, so no leading And is produced.
                if (!jSentence.IsNullOrEmpty()) localQueryExpression += (localQueryExpression.IsNullOrEmpty() ? "" : " And ") + jSentence;
            }

            // Where needs a predicate string, so when neither source produced a filter the literal
            // true is used and every row matches.
            if (localQueryExpression.IsNullOrEmpty()) localQueryExpression = "true";

            //Executa query
            var resultQuery = DbContext.LJV_VENDEDOR_HORARIO.Where(localQueryExpression, localParameters.ToArray()) 
           .Select(entity => new { entity, entity.LJV_VENDEDOR })
                .OrderBy(entity => entity.entity.ID_VENDEDOR_HORARIO)
                .Select(c => new LjvVendedorHorario()
                {
                     DiaTrabalho = c.entity.DIA_TRABALHO 
 ,                  Domingo = (((Int32)(c.entity.DIA_TRABALHO & 1)) > 0) //Domingo
 ,                  HoraFim = c.entity.HORA_FIM 
 ,                  HoraInicio = c.entity.HORA_INICIO 
 ,                  IdVendedor = c.LJV_VENDEDOR.ID_VENDEDOR 
 ,                  IdVendedorHorario = c.entity.ID_VENDEDOR_HORARIO 
 ,                  Quarta = (((Int32)(c.entity.DIA_TRABALHO & 8)) > 0) //Quarta
 ,                  Quinta = (((Int32)(c.entity.DIA_TRABALHO & 16)) > 0) //Quinta
 ,                  Sabado = (((Int32)(c.entity.DIA_TRABALHO & 64)) > 0) //Sabado
 ,                  Segunda = (((Int32)(c.entity.DIA_TRABALHO & 2)) > 0) //Segunda
 ,                  Sexta = (((Int32)(c.entity.DIA_TRABALHO & 32)) > 0) //Sexta
 ,                  Terca = (((Int32)(c.entity.DIA_TRABALHO & 4)) > 0) //Terca
               });

            //Aplica filtros de negócio
            SetLjvVendedorHorarioBusinessFilter(ref resultQuery, localEntitySearch);

            // OrderBy on ID_VENDEDOR_HORARIO runs before Skip, which LINQ to Entities requires for
            // Skip and which gives pages a fixed order across calls.
            resultQuery = resultQuery
                .Skip(skip)
                .Take(take);

            // The business filter runs before Skip and Take, so pages are cut from the filtered rows.
            // Its rows can therefore differ from what GetLjvVendedorHorarioCounting reports.
            return resultQuery;
        }

        /// <summary>
        /// Counts rows that match only the serialized search; this method takes no jEntitySearch,
        /// so a JExpression filter passed to the paged method does not narrow this count.
        /// </summary>
        [Ignore()]
        public int GetLjvVendedorHorarioCounting(String serializedEntitySearch)
        {
            //Converte instruções de pesquisa de string json para objeto entitysearch
            var localEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Where a ser aplicado.
            var localQueryExpression = string.Empty;

            //Parametros gerados pelo entityFramework
            var localParameters = new List<ObjectParameter>();

            //Ajusta os campos eliminados nas regras de servidor
            EntitySearch.AdjustExcludedFilters(localEntitySearch, GetExcludedFilters());

            var localFilter = localEntitySearch.ReplaceFieldToFilterDataKey(typeof(LjvVendedorHorario));

            //Converte EntitySearch para Query Expression
            localFilter.GetEntityQueryExpression(ref localQueryExpression, localParameters, "", "it");

            // Same fallback as the paged query: with no predicate the count covers the whole
            // table.
            if (localQueryExpression.IsNullOrEmpty()) localQueryExpression = "true";

            // Projecting to a constant keeps the same source as the paged query, and Count needs
            // no columns from the rows.
            var resultQuery = DbContext.LJV_VENDEDOR_HORARIO.Where(localQueryExpression, localParameters.ToArray())
                .Select(entity => new { entity, entity.LJV_VENDEDOR })
                .Select(c => 1);

            // Count runs the query at once, unlike the paged method, so each call here goes to the
            // database.
            return resultQuery.Count();
        }



        [Ignore()]
        public IEnumerable<LjvVendedorResult> GetPagedLjvVendedorResult(String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            //Converte instruções de pesquisa de string json para objeto entitysearch
            var localEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            System.Collections.Generic.IEnumerable<LjvVendedorResult> query = new System.Collections.Generic.List<LjvVendedorResult>();

            return query;
        }

        [Ignore()]
        public int GetLjvVendedorResultCounting(String serializedEntitySearch)
        {
            return 1;
        }


        #region LjvVendedor
        /// <summary>
        /// LjvVendedor handlers pass no parent to ApplyChanges and have no ChangeSet check, unlike
        /// the dependent entities below.
        /// </summary>
        [Update()]
        public void UpdateLjvVendedor(LjvVendedor entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        [Insert()]
        public void InsertLjvVendedor(LjvVendedor entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        [Delete()]
        public void DeleteLjvVendedor(LjvVendedor entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }
        #endregion LjvVendedor



        #region LjvVendedorHorario
        /// <summary>
        /// If the parent LjvVendedor is marked Delete in this ChangeSet, the empty branch applies
        /// nothing for this row. Otherwise the update is applied with the parent passed along, and
        /// a null parent or a null ChangeSet also goes straight to ApplyChanges.
        /// </summary>
        [Update()]
        public void UpdateLjvVendedorHorario(LjvVendedorHorario entity)
        {
            if (((!entity.LjvVendedor.IsNull()) && (!this.ChangeSet.IsNull())) && (this.ChangeSet.GetChangeOperation(entity.LjvVendedor) == ChangeOperation.Delete))
            {

            }
            else
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvVendedor);
            }
        }


        /// <summary>
        /// Same parent check as the update: an insert under a parent that is being deleted in the
        /// same ChangeSet is not applied.
        /// </summary>
        [Insert()]
        public void InsertLjvVendedorHorario(LjvVendedorHorario entity)
        {
            if (((!entity.LjvVendedor.IsNull()) && (!this.ChangeSet.IsNull())) && (this.ChangeSet.GetChangeOperation(entity.LjvVendedor) == ChangeOperation.Delete))
            {

            }
            else
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvVendedor);
            }
        }


        /// <summary>
        /// A delete whose parent is also marked Delete is not applied here; ApplyChanges runs only
        /// when the parent is absent or is not being deleted.
        /// </summary>
        [Delete()]
        public void DeleteLjvVendedorHorario(LjvVendedorHorario entity)
        {
            if (((!entity.LjvVendedor.IsNull()) && (!this.ChangeSet.IsNull())) && (this.ChangeSet.GetChangeOperation(entity.LjvVendedor) == ChangeOperation.Delete))
            {

            }
            else
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvVendedor);
            }
        }

        #endregion LjvVendedorHorario

        #region LjvVendedorLoja
        /// <summary>
        /// LjvVendedorLoja follows the same pattern as LjvVendedorHorario: its changes are applied
        /// with LjvVendedor as the parent unless that parent is marked Delete in the current
        /// ChangeSet.
        /// </summary>
        [Update()]
        public void UpdateLjvVendedorLoja(LjvVendedorLoja entity)
        {
            if (((!entity.LjvVendedor.IsNull()) && (!this.ChangeSet.IsNull())) && (this.ChangeSet.GetChangeOperation(entity.LjvVendedor) == ChangeOperation.Delete))
            {

            }
            else
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvVendedor);
            }
        }


        [Insert()]
        public void InsertLjvVendedorLoja(LjvVendedorLoja entity)
        {
            if (((!entity.LjvVendedor.IsNull()) && (!this.ChangeSet.IsNull())) && (this.ChangeSet.GetChangeOperation(entity.LjvVendedor) == ChangeOperation.Delete))
            {

            }
            else
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvVendedor);
            }
        }


        [Delete()]
        public void DeleteLjvVendedorLoja(LjvVendedorLoja entity)
        {
            if (((!entity.LjvVendedor.IsNull()) && (!this.ChangeSet.IsNull())) && (this.ChangeSet.GetChangeOperation(entity.LjvVendedor) == ChangeOperation.Delete))
            {

            }
            else
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvVendedor);
            }
        }

        #endregion LjvVendedorLoja

        #region LjvComissaoRegraBaseGerente
        /// <summary>
        /// The same parent-deletion check, keyed on LjvVendedor, decides whether this update
        /// reaches ApplyChanges.
        /// </summary>
        [Update()]
        public void UpdateLjvComissaoRegraBaseGerente(LjvComissaoRegraBaseGerente entity)
        {
            if (((!entity.LjvVendedor.IsNull()) && (!this.ChangeSet.IsNull())) && (this.ChangeSet.GetChangeOperation(entity.LjvVendedor) == ChangeOperation.Delete))
            {

            }
            else
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvVendedor);
            }
        }

        #endregion LjvComissaoRegraBaseGerente

    }
}
