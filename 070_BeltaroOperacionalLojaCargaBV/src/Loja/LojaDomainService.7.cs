/*
 * Provides filtered queries over the sales-channel and deposit tables for the domain service. Each
 * method turns the serialized filter list into a predicate string plus parameters: excluded
 * filters are adjusted, field names are mapped to the target type, and the result falls back to
 * true when empty. That predicate is applied with Where on the DbContext table, then rows are
 * projected into the DTO. The deposit methods also restrict rows to the store in
 * DataFilter.IdLoja. Of the two deposit methods, only the paged query accepts jEntitySearch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.Loja
{
    public partial class LojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Busca os dados a partir do Data Transfer Object LjvCanalVendaLoja ao invés de Entidade LJV_CANAL_VENDA_LOJA (uso em chave estrangeira que ignora a classe de mapeamento)
        /// </summary>
        /// <param name="serializedEntitySearch">Conjunto de filtros</param>
        /// <param name="jEntitySearch">Expressão montada com js passada como filtro</param>
        /// <returns>IQueryable do tipo LjvCanalVendaLoja (DTO de LJV_CANAL_VENDA_LOJA)</returns>
        [Ignore]
        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
        
            // A null or empty serialized string gives an empty filter list, so no serialized
            // conditions apply and the predicate can end up as true.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var innerJoinSelect = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The return value is not used, so the call acts on the filter list itself before it
            // is mapped to the type.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var genericEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCanalVendaLoja), true);
            // The predicate text accumulates in innerJoinSelect through ref, under the alias it,
            // and the values it refers to are appended to parameters.
            genericEntitySearch.GetEntityQueryExpression(ref innerJoinSelect, parameters, string.Empty, "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JS-built expression is translated against the same context and adds its
                // values to the same parameter list, so both parts share one parameter set.
                var jEntitySearchWhere = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                // The join word is added only when text already exists: empty plus X gives X,
                // while A plus X gives A And X.
                if (!jEntitySearchWhere.IsNullOrEmpty())
                    innerJoinSelect = innerJoinSelect + (innerJoinSelect.IsNullOrEmpty() ? "" : " And ") + jEntitySearchWhere;
            }
            // With no conditions at all, the literal true makes Where match every row.
            if (innerJoinSelect.IsNullOrEmpty())
                innerJoinSelect = "true";

            var query = DbContext.LJV_CANAL_VENDA_LOJA.Where(innerJoinSelect, parameters.ToArray());
            var result = from entity0 in query
                         select new LjvCanalVendaLoja
                         {
                             // Only scalar columns are copied into the DTO, and no related
                             // entities are read.
                             CodOrigemVendaLoja = entity0.COD_ORIGEM_VENDA_LOJA,
                             DescCanalVenda = entity0.DESC_CANAL_VENDA,
                             IdCanalVendaLoja = entity0.ID_CANAL_VENDA_LOJA,
                             Inativo = entity0.INATIVO,
                             Status = entity0.STATUS
                         };
            // The query is deferred and runs only when the caller enumerates it.
            return result;
        }
    
        /// <summary>
        /// Returns one page of deposits that match the filters and belong to the store in
        /// DataFilter.IdLoja. Rows are ordered by ID_STK_DEPOSITO before Skip and Take, so skip 20
        /// with take 10 yields the 21st to 30th deposit.
        /// </summary>
        [Ignore]
        public IQueryable<StkDeposito> GetPagedStkDeposito(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var innerJoinSelect = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var genericEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkDeposito), true);
            genericEntitySearch.GetEntityQueryExpression(ref innerJoinSelect, parameters, string.Empty, "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySearchWhere = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                if (!jEntitySearchWhere.IsNullOrEmpty())
                    innerJoinSelect = innerJoinSelect + (innerJoinSelect.IsNullOrEmpty() ? "" : " And ") + jEntitySearchWhere;
            }
            if (innerJoinSelect.IsNullOrEmpty())
                innerJoinSelect = "true";

            var query = DbContext.STK_DEPOSITO.Where(innerJoinSelect, parameters.ToArray());
            // LINQ to Entities requires an ordering before Skip, so removing the orderby would
            // make the paged query fail.
            var result = (from entity0 in query
                          let entity0Al1 = entity0.LJV_LOJA
                          orderby entity0.ID_STK_DEPOSITO
                          where entity0Al1.ID_LOJA == this.DataFilter.IdLoja
                          select new StkDeposito
                          {
                              CodDeposito = entity0.COD_DEPOSITO,
                              CtrlStkLocalizacao = entity0.CTRL_STK_LOCALIZACAO,
                              CtrlStkLote = entity0.CTRL_STK_LOTE,
                              DescCoordenadaA = entity0.DESC_COORDENADA_A,
                              DescCoordenadaB = entity0.DESC_COORDENADA_B,
                              DescCoordenadaC = entity0.DESC_COORDENADA_C,
                              DescCoordenadaD = entity0.DESC_COORDENADA_D,
                              DescDeposito = entity0.DESC_DEPOSITO,
                              IdLoja = (int?)entity0Al1.ID_LOJA,
                              IdStkDeposito = entity0.ID_STK_DEPOSITO
                          }).Skip(skip).Take(take);
            return result;
        }

        /// <summary>
        /// Counts deposits with the same serialized filters and store restriction as the paged
        /// query. No jEntitySearch is accepted here, so only those two conditions apply.
        /// </summary>
        [Ignore]
        public int GetStkDepositoCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var innerJoinSelect = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var genericEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkDeposito), true);
            genericEntitySearch.GetEntityQueryExpression(ref innerJoinSelect, parameters, string.Empty, "it", 0);

            if (innerJoinSelect.IsNullOrEmpty())
                innerJoinSelect = "true";

            var query = DbContext.STK_DEPOSITO.Where(innerJoinSelect, parameters.ToArray());
            // Selecting a constant and calling Count lets the database count rows without
            // returning them.
            var result = (from entity in query
                          let entityAl1 = entity.LJV_LOJA
                          where entityAl1.ID_LOJA == this.DataFilter.IdLoja
                          select 1).Count();
            // Unlike the other methods, this value is computed at once, when the method is called.
            return result;
        }
    }
}
