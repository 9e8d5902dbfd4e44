/*
 * Builds read-only queries for two inventory consultation views, returned unexecuted: packing list
 * headers with their store, deposit, price table, document type and adjustment data, and counted
 * collection items with their sector. For each view, one core ...ByEntitySearchNoAssociations
 * method checks authorization, merges a serialized EntitySearch list and an optional JSON search
 * into one Entity SQL filter, and projects. The other methods run the same check and delegate to
 * it, passing searches through, asking for every row or, for collection items, paging by id. The
 * first passed check sets IsSecure, and later checks on that instance are skipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta
{
    // Query methods of InventarioConsultaDomainService that its screens, rules and feeds call and no piece of the service holds, written in the
    // shape of the module's generated ones (filter by serialized/JSON entity search, project the view from the columns
    // its EdmKey attributes name).
    public partial class InventarioConsultaDomainService
    {
        #region StkRomaneio (queries)
        /// <summary>
        /// Core packing list query with optional searches. When neither search yields a filter the
        /// filter is "true", so null and "" return every row. It is marked Ignore, so it is not a
        /// domain operation of its own.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The check runs only while IsSecure is false and the current operation is not this
            // method by name, or when a context is missing. A denial throws a DomainException with
            // the attribute's message; a pass sets IsSecure for the instance's later calls.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioByEntitySearchNoAssociations"))
            {
                var result = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Search fields are mapped to StkRomaneio's filter data keys. The resulting Entity SQL
            // and its values go into objectQuery and parameters, which the JSON part below extends
            // and joins with And.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneio), true), ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // The inventory columns come through STK_ROMANEIO_AJUSTE_LISTA and are nullable or
            // reference types, so a packing list with no adjustment still yields a row with those
            // fields null. IdDocumentoTipo, IdGpecon and IdOperacaoFinalidade fall back to 0 when
            // their related row is missing, while the store, deposit and price table ids stay
            // null. Both dates are cast to non-null DateTime.
            return DbContext.STK_ROMANEIO.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkRomaneio { CodDeposito = entity0.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO, CodLoja = entity0.LJV_LOJA.COD_LOJA, CodTabelaPreco = entity0.PRD_TABELA_PRECO.COD_TABELA_PRECO, DataRomaneio = (DateTime)entity0.DATA_ROMANEIO, DataStkMov = (DateTime)entity0.DATA_STK_MOV, DescDeposito = entity0.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO, DescDocumentoTipo = entity0.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO, DescInventario = entity0.STK_ROMANEIO_AJUSTE_LISTA.DESC_INVENTARIO, DescLoja = entity0.LJV_LOJA.DESC_LOJA, DescOperacaoFinalidade = entity0.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE, DescTabelaPreco = entity0.PRD_TABELA_PRECO.DESC_TABELA_PRECO, IdBandeiraRede = (int?)entity0.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, IdDocumentoTipo = ((short?)entity0.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO) ?? default(short), IdGpecon = ((int?)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON) ?? default(int), IdLoja = (int?)entity0.LJV_LOJA.ID_LOJA, IdOperacaoFinalidade = ((int?)entity0.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE) ?? default(int), IdStkDeposito = (int?)entity0.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO, IdStkRomaneio = (long)entity0.ID_STK_ROMANEIO, IdStkRomaneioAjuste = (long?)entity0.STK_ROMANEIO_AJUSTE_LISTA.ID_STK_ROMANEIO, IdTabPreco = (int?)entity0.PRD_TABELA_PRECO.ID_TAB_PRECO, IndicaAjustado = (bool?)entity0.STK_ROMANEIO_AJUSTE_LISTA.INDICA_AJUSTADO, LxMetodoRecontagem = (short?)entity0.STK_ROMANEIO_AJUSTE_LISTA.LX_METODO_RECONTAGEM, LxStatusInventario = (short?)entity0.STK_ROMANEIO_AJUSTE_LISTA.LX_STATUS_INVENTARIO, LxTipoAjuste = (int?)entity0.STK_ROMANEIO_AJUSTE_LISTA.LX_TIPO_AJUSTE, NomeResponsavel = entity0.STK_ROMANEIO_AJUSTE_LISTA.NOME_RESPONSAVEL, NumeroContagens = (short?)entity0.STK_ROMANEIO_AJUSTE_LISTA.NUMERO_CONTAGENS, ObsInventario = entity0.STK_ROMANEIO_AJUSTE_LISTA.OBS_INVENTARIO, SiglaDocumentoTipo = entity0.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO });
        }
        /// <summary>
        /// Pass-through to the core method with both searches unchanged.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioByEntitySearch"))
            {
                var result = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }
        /// <summary>
        /// No filter: returns every packing list.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioNoAssociations"))
            {
                var result = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkRomaneioByEntitySearchNoAssociations(null, "");
        }
        /// <summary>
        /// Client-facing read-only query (HasSideEffects = false) that returns every packing list
        /// through the core method.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneio"))
            {
                var result = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkRomaneioByEntitySearchNoAssociations(null, "");
        }
        #endregion StkRomaneio (queries)
        #region StkColetaItem (queries)
        /// <summary>
        /// Core collection item query, built like the packing list one but with fields mapped to
        /// StkColetaItem's filter data keys.
        /// </summary>
        [StkColetaItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // Same gate as the packing list methods, but it applies the collection item attribute.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaItemByEntitySearchNoAssociations"))
            {
                var result = new StkColetaItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A null or empty serialized search becomes an empty list, which leaves the filter to
            // the JSON search or to "true".
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkColetaItem), true), ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // The sector columns come two hops away (item → collection → sector) and stay null
            // when the collection has no sector. IdStkRomaneio becomes 0 when the collection's
            // packing list is missing, and QtdeColetada is cast to a non-null decimal.
            return DbContext.STK_COLETA_ITEM.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkColetaItem { QtdeColetada = (decimal)entity0.QTDE_COLETADA, DescSetor = entity0.STK_COLETA.STK_INVENTARIO_SETOR.DESC_SETOR, IdColetaItem = (int)entity0.ID_COLETA_ITEM, IdInventarioSetor = (int?)entity0.STK_COLETA.STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR, IdStkRomaneio = ((long?)entity0.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO) ?? default(long), NumeroContagens = (short?)entity0.STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_CONTAGENS, NumeroSetor = (short?)entity0.STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_SETOR });
        }
        [StkColetaItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaItemByEntitySearch"))
            {
                var result = new StkColetaItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkColetaItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }
        /// <summary>
        /// Paged read of collection items under the same filters.
        /// </summary>
        [StkColetaItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaItem> GetPagedStkColetaItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedStkColetaItem"))
            {
                var result = new StkColetaItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The OrderBy on IdColetaItem precedes Skip, which LINQ to Entities needs, and fixes
            // what each page holds. For example, skip 0, take 50 returns the 50 matching items
            // with the lowest ids.
            return GetStkColetaItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdColetaItem).Skip(skip).Take(take);
        }
        [StkColetaItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaItem> GetStkColetaItemNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaItemNoAssociations"))
            {
                var result = new StkColetaItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // No filter: returns every collection item.
            return GetStkColetaItemByEntitySearchNoAssociations(null, "");
        }
        /// <summary>
        /// Client-facing read-only query that returns every collection item.
        /// </summary>
        [StkColetaItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkColetaItem> GetStkColetaItem()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaItem"))
            {
                var result = new StkColetaItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkColetaItemByEntitySearchNoAssociations(null, "");
        }
        #endregion StkColetaItem (queries)
    }
}
