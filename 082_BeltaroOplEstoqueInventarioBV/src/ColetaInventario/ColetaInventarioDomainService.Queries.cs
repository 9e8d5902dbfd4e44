/*
 * Supplies the collection-header (StkColeta) and collection-item (StkColetaItem) queries of the
 * collection service. Each entity has one NoAssociations method that does the real work: it
 * authorizes, builds an Entity SQL predicate from the serialized and JSON searches, and projects
 * the database rows into the view. The by-search, paged, no-argument and exposed query methods
 * each do their own rights check and then call that core method. Once any check passes, IsSecure
 * is true on the instance, so the nested call skips its check. All results are deferred IQueryable
 * values, executed only when enumerated.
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

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
    // Query methods of ColetaInventarioDomainService that its screens, rules and feeds call and no piece of the service holds, written in the
    // shape of the module's generated ones (filter by serialized/JSON entity search, project the view from the columns
    // its EdmKey attributes name).
    public partial class ColetaInventarioDomainService
    {
        #region StkColeta (queries)
        /// <summary>
        /// Core StkColeta query; every other StkColeta method in this service ends here with its
        /// arguments or with (null, "").
        /// </summary>
        [StkColetaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColeta> GetStkColetaByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The check is skipped when IsSecure is already set or when the current domain
            // operation is this method by name. It runs in all other cases, including when there
            // is no authorization or service context. A denial throws DomainException; success
            // sets IsSecure for the rest of this instance's calls.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaByEntitySearchNoAssociations"))
            {
                var result = new StkColetaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Null or empty input yields an empty list, so the serialized part adds no condition.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The filter fields are translated to data keys of StkColeta before conversion. The
            // resulting predicate is returned through objectQuery by ref, and its values are added
            // to parameters.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkColeta), true), ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON search is converted against the service's EDM and shares the parameters
                // list with the serialized part. If the serialized part gives A and the JSON part
                // gives B, the final predicate is "A And B". If only one part is present, there is
                // no leading And.
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // An empty predicate is replaced by "true" so that Where still gets a valid expression
            // that keeps all rows.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // Links through STK_ROMANEIO, its store, its economic group, the document type and the
            // sector. Each key that the view holds as non-nullable is read as nullable and then
            // defaulted. For example, a collection with no document type gets IdDocumentoTipo 0,
            // and one with no romaneio gets IdStkRomaneio 0 and NumeroRomaneio 0. Fields such as
            // IdLoja or IdInventarioSetor stay nullable and come out null. The view has two
            // economic-group columns: IdGpecon and DescGrupoEconomico come from the romaneio,
            // while IdGpeconLoja and DescGrupoEconomicoLoja come from the romaneio's store.
            return DbContext.STK_COLETA.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkColeta { CodLoja = entity0.STK_ROMANEIO.LJV_LOJA.COD_LOJA, DataColeta = (DateTime?)entity0.DATA_COLETA, DescColeta = entity0.DESC_COLETA, DescDocumentoTipo = entity0.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO, DescGrupoEconomico = entity0.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, DescGrupoEconomicoLoja = entity0.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, DescInventario = entity0.STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.DESC_INVENTARIO, DescLoja = entity0.STK_ROMANEIO.LJV_LOJA.DESC_LOJA, DescSetor = entity0.STK_INVENTARIO_SETOR.DESC_SETOR, IdBandeiraRede = (int?)entity0.STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, IdColeta = (int)entity0.ID_COLETA, IdDocumentoTipo = ((Int16?)entity0.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO) ?? default(Int16), IdFilialPfj = ((int?)entity0.STK_ROMANEIO.TBC_FILIAL.ID_FILIAL_PFJ) ?? default(int), IdGpecon = ((int?)entity0.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON) ?? default(int), IdGpeconLoja = (int?)entity0.STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON, IdInventarioSetor = (int?)entity0.STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR, IdLjvCanalVenda = (int?)entity0.STK_ROMANEIO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA, IdLoja = (int?)entity0.STK_ROMANEIO.LJV_LOJA.ID_LOJA, IdStkRomaneio = ((Int64?)entity0.STK_ROMANEIO.ID_STK_ROMANEIO) ?? default(Int64), IdStkRomaneioInventario = (Int64?)entity0.STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.ID_STK_ROMANEIO, IdStkRomaneioSetor = (Int64?)entity0.STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO, LxStatusColeta = (Int16)entity0.LX_STATUS_COLETA, LxTipoAjuste = (int?)entity0.STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_TIPO_AJUSTE, NomeResponsavel = entity0.NOME_RESPONSAVEL, NumeroColeta = (Int16?)entity0.NUMERO_COLETA, NumeroRomaneio = ((int?)entity0.STK_ROMANEIO.NUMERO_ROMANEIO) ?? default(int), NumeroRomaneioSetor = (int?)entity0.STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO, NumeroSetor = (Int16?)entity0.STK_INVENTARIO_SETOR.NUMERO_SETOR, ObsColeta = entity0.OBS_COLETA, SiglaDocumentoTipo = entity0.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO, LxStatusInventario = (Int16?)entity0.STK_ROMANEIO.STK_ROMANEIO_AJUSTE_LISTA.LX_STATUS_INVENTARIO });
        }
        [StkColetaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColeta> GetStkColetaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaByEntitySearch"))
            {
                var result = new StkColetaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The by-search form adds only its own rights check. Its result is the same as the
            // core query with the same arguments.
            return GetStkColetaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }
        [StkColetaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColeta> GetStkColetaNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaNoAssociations"))
            {
                var result = new StkColetaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Both no-argument forms pass (null, ""), which reaches the "true" predicate and
            // returns all collections the projection yields.
            return GetStkColetaByEntitySearchNoAssociations(null, "");
        }
        /// <summary>
        /// Unlike the [Ignore] methods, this is exposed as a RIA Services query operation, and
        /// HasSideEffects = false marks it as a read-only query.
        /// </summary>
        [StkColetaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkColeta> GetStkColeta()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColeta"))
            {
                var result = new StkColetaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkColetaByEntitySearchNoAssociations(null, "");
        }
        #endregion StkColeta (queries)
        #region StkColetaItem (queries)
        /// <summary>
        /// Core StkColetaItem query; the by-search, paged and no-argument item methods all delegate
        /// here.
        /// </summary>
        [StkColetaItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // Same gate as the header queries, but it uses the item authorization attribute, so
            // rights to the headers do not by themselves cover the items. Success sets the shared
            // IsSecure flag.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaItemByEntitySearchNoAssociations"))
            {
                var result = new StkColetaItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // An empty or null serialized search contributes nothing; the JSON search alone can
            // still filter.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkColetaItem), true), ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // JSON filter values join the same parameter list as the serialized ones. The two
                // predicates are combined with " And ".
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // With both searches empty, the predicate becomes "true" and the query keeps all item
            // rows.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // A missing collection or SKU link leaves IdColeta or IdSku at 0 through the nullable
            // cast plus default. CodSku and DescSku come through the same SKU link unchanged.
            return DbContext.STK_COLETA_ITEM.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkColetaItem { CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU, DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU, IdColeta = ((int?)entity0.STK_COLETA.ID_COLETA) ?? default(int), IdColetaItem = (int)entity0.ID_COLETA_ITEM, IdSku = ((int?)entity0.PRD_SKU_PRODUTO.ID_SKU) ?? default(int), QtdeColetada = (decimal)entity0.QTDE_COLETADA });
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
            // The explicit order on IdColetaItem keeps pages stable between calls. With skip 0 and
            // take 50, the first page holds the 50 lowest item ids that match the filter.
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
            return GetStkColetaItemByEntitySearchNoAssociations(null, "");
        }
        /// <summary>
        /// This is the exposed item query, read-only through HasSideEffects = false. It returns all
        /// items when no further query is composed on it.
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
