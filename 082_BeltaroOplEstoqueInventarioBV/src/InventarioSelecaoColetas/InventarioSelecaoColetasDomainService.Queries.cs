/*
 * Answers queries for StkRomaneio and for three views over STK_COLETA_ITEM rows: StkColetaSetor,
 * StkColetaSku and StkColetaDetalhe. Each has the same ladder of methods. A guard authorizes by
 * hand and sets the shared IsSecure flag. A NoAssociations search alone builds the filter and the
 * projection, and the search, paged, no-argument and exposed forms pass through to it. The three
 * item views read the same table, so each returns one row per item; they differ only in the
 * columns they project and in the key the paged form sorts by.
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

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    // Query methods of InventarioSelecaoColetasDomainService that its screens, rules and feeds call and no piece of the service holds, written in the
    // shape of the module's generated ones (filter by serialized/JSON entity search, project the view from the columns
    // its EdmKey attributes name).
    public partial class InventarioSelecaoColetasDomainService
    {
        #region StkRomaneio (queries)
        [StkRomaneioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The hand-run check is skipped only if IsSecure is already true, or if authorization
            // and service contexts exist and the running operation is named exactly like this
            // method. So a call from another method, or one made with no context, is checked here
            // whenever IsSecure is still false.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioByEntitySearchNoAssociations"))
            {
                var result = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal throws DomainException carrying the result's message, so no query is
                // built and IsSecure stays false.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // Every guard in this service reads IsSecure, whatever entity it protects. Once
                // the StkRomaneio check passes, a later call on the same instance to
                // GetStkColetaSku, for example, skips its own check.
                IsSecure = true;
            }
            // A null or empty serializedEntitySearch gives an empty list, which contributes no
            // condition.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The list's fields are rewritten with StkRomaneio's filter data keys. They are then
            // turned into filter text in objectQuery, with their values appended to parameters.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneio), true), ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // GetEDM supplies the model the JSON search is read against, and its values go
                // into the same parameters list as the serialized ones.
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Non-empty JSON text is appended, with " And " only when the serialized part
                // produced text. For example, parts A and B give "A And B", while an empty first
                // part and B give just "B".
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // With no condition from either source the filter is true, which is how
            // GetStkRomaneioNoAssociations and GetStkRomaneio list every STK_ROMANEIO row.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // Values reached through navigations are cast to nullable, so a missing related row
            // reads as null. Those with ?? default become zero instead; for example, a row with no
            // TBC_FILIAL gets IdFilialPfj 0. IdStkRomaneio comes from STK_ROMANEIO_AJUSTE_LISTA,
            // while the row's own ID_STK_ROMANEIO goes to IdStkRomaneio1.
            return DbContext.STK_ROMANEIO.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkRomaneio { CodDeposito = entity0.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO, CodLoja = entity0.LJV_LOJA.COD_LOJA, DataRomaneio = (DateTime)entity0.DATA_ROMANEIO, DataStkMov = (DateTime)entity0.DATA_STK_MOV, DescDeposito = entity0.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO, DescDocumentoTipo = entity0.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO, DescInventario = entity0.STK_ROMANEIO_AJUSTE_LISTA.DESC_INVENTARIO, DescLoja = entity0.LJV_LOJA.DESC_LOJA, DescOperacaoFinalidade = entity0.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE, IdBandeiraRede = (int?)entity0.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, IdDocumentoTipo = ((short?)entity0.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO) ?? default(short), IdFilialPfj = ((int?)entity0.TBC_FILIAL.ID_FILIAL_PFJ) ?? default(int), IdGpecon = ((int?)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON) ?? default(int), IdLjvCanalVenda = (int?)entity0.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA, IdLoja = (int?)entity0.LJV_LOJA.ID_LOJA, IdOperacaoFinalidade = ((int?)entity0.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE) ?? default(int), IdStkDeposito = (int?)entity0.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO, IdStkDepositoAjuste = (int?)entity0.STK_ROMANEIO_AJUSTE_LISTA.STK_DEPOSITO.ID_STK_DEPOSITO, IdStkRomaneio = (long?)entity0.STK_ROMANEIO_AJUSTE_LISTA.ID_STK_ROMANEIO, IdStkRomaneio1 = (long)entity0.ID_STK_ROMANEIO, IndicaAjustado = (bool?)entity0.STK_ROMANEIO_AJUSTE_LISTA.INDICA_AJUSTADO, LxMetodoRecontagem = (short?)entity0.STK_ROMANEIO_AJUSTE_LISTA.LX_METODO_RECONTAGEM, LxStatusInventario = (short?)entity0.STK_ROMANEIO_AJUSTE_LISTA.LX_STATUS_INVENTARIO, LxStatusRomaneio = (int)entity0.LX_STATUS_ROMANEIO, LxTipoAjuste = (int?)entity0.STK_ROMANEIO_AJUSTE_LISTA.LX_TIPO_AJUSTE, NomeResponsavel = entity0.STK_ROMANEIO_AJUSTE_LISTA.NOME_RESPONSAVEL, NumeroContagens = (short?)entity0.STK_ROMANEIO_AJUSTE_LISTA.NUMERO_CONTAGENS, NumeroRomaneio = (int)entity0.NUMERO_ROMANEIO, ObsInventario = entity0.STK_ROMANEIO_AJUSTE_LISTA.OBS_INVENTARIO, SiglaDocumentoTipo = entity0.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO });
        }
        [StkRomaneioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This guard runs before delegation, and the callee repeats the test under its own
            // name. So when this check was skipped because this is the running operation, the
            // NoAssociations guard still performs it.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioByEntitySearch"))
            {
                var result = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Both arguments pass through unchanged. This differs from the NoAssociations form
            // only in the operation name its guard compares and in having no default for
            // serializedEntitySearch.
            return GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }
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
            // This is the same as searching with (null, ""): no filter, so every row is returned.
            return GetStkRomaneioByEntitySearchNoAssociations(null, "");
        }
        /// <summary>
        /// Unlike the rest of this region, this method carries Query(HasSideEffects = false)
        /// instead of Ignore. It is therefore the region's one method offered as a domain query,
        /// and one that can be called with HTTP GET.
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
            // Same unfiltered query as GetStkRomaneioNoAssociations; only the operation name in
            // the guard differs.
            return GetStkRomaneioByEntitySearchNoAssociations(null, "");
        }
        #endregion StkRomaneio (queries)
        #region StkColetaSetor (queries)
        [StkColetaSetorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaSetor> GetStkColetaSetorByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // Same guard as for StkRomaneio, run against the StkColetaSetor authorization. A pass
            // here sets IsSecure, which also skips every later guard on this instance.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaSetorByEntitySearchNoAssociations"))
            {
                var result = new StkColetaSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // As for StkRomaneio, a null or empty string means no serialized condition.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Fields are mapped through StkColetaSetor's filter data keys before the filter text
            // is built against STK_COLETA_ITEM.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkColetaSetor), true), ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The JSON part is joined with " And " only when both parts are present, and it
                // uses the shared parameters list.
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // The source is STK_COLETA_ITEM, not STK_COLETA, so a STK_COLETA with three items
            // yields three rows. Its STK_COLETA and sector columns repeat, and QtdeColetada holds
            // each item's own value. IdColeta, IdDocumentoTipo, IdStkRomaneio and
            // LxStatusColetaColetas fall back to 0 when their linked value is null. DataColeta,
            // IdInventarioSetor, NumeroColeta and the sector numbers stay null.
            return DbContext.STK_COLETA_ITEM.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkColetaSetor { DataColeta = (DateTime?)entity0.STK_COLETA.DATA_COLETA, DescColeta = entity0.STK_COLETA.DESC_COLETA, DescSetor = entity0.STK_COLETA.STK_INVENTARIO_SETOR.DESC_SETOR, IdColeta = ((Int32?)entity0.STK_COLETA.ID_COLETA) ?? default(Int32), IdDocumentoTipo = ((Int16?)entity0.STK_COLETA.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO) ?? default(Int16), IdInventarioSetor = (Int32?)entity0.STK_COLETA.STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR, IdStkRomaneio = ((Int64?)entity0.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO) ?? default(Int64), LxStatusColetaColetas = ((Int16?)entity0.STK_COLETA.LX_STATUS_COLETA) ?? default(Int16), NomeResponsavel = entity0.STK_COLETA.NOME_RESPONSAVEL, NumeroColeta = (Int16?)entity0.STK_COLETA.NUMERO_COLETA, NumeroContagens = (Int16?)entity0.STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_CONTAGENS, NumeroSetor = (Int16?)entity0.STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_SETOR, ObsColeta = entity0.STK_COLETA.OBS_COLETA, QtdeColetada = (Decimal)entity0.QTDE_COLETADA });
        }
        [StkColetaSetorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaSetor> GetStkColetaSetorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaSetorByEntitySearch"))
            {
                var result = new StkColetaSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Passes both arguments through; its guard compares against its own operation name.
            return GetStkColetaSetorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }
        [StkColetaSetorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaSetor> GetPagedStkColetaSetor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedStkColetaSetor"))
            {
                var result = new StkColetaSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Sorting by IdColeta gives Skip and Take the sorted input they need. With skip 0 and
            // take 50, the first page holds item rows from the lowest IdColeta values upward.
            return GetStkColetaSetorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdColeta).Skip(skip).Take(take);
        }
        [StkColetaSetorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaSetor> GetStkColetaSetorNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaSetorNoAssociations"))
            {
                var result = new StkColetaSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // No-argument form: every STK_COLETA_ITEM row, unfiltered and projected as
            // StkColetaSetor.
            return GetStkColetaSetorByEntitySearchNoAssociations(null, "");
        }
        [StkColetaSetorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkColetaSetor> GetStkColetaSetor()
        {
            // This is the exposed form, like GetStkRomaneio. When it runs as the operation, its
            // own hand-run check is skipped and the NoAssociations guard performs it, unless
            // IsSecure is already set.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaSetor"))
            {
                var result = new StkColetaSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkColetaSetorByEntitySearchNoAssociations(null, "");
        }
        #endregion StkColetaSetor (queries)
        #region StkColetaSku (queries)
        [StkColetaSkuQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaSku> GetStkColetaSkuByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // Guard for StkColetaSku, built like the others; IsSecure set by any earlier guard
            // skips it.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaSkuByEntitySearchNoAssociations"))
            {
                var result = new StkColetaSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Uses StkColetaSku's filter data keys; the rest of the filter building matches the
            // StkRomaneio search.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkColetaSku), true), ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // Again there is one row per STK_COLETA_ITEM, with SKU columns taken from
            // PRD_SKU_PRODUTO. LxStatusColetaItem is the item's own status, cast without a
            // fallback. LxStatusColetaSku is the parent STK_COLETA status and becomes 0 when it is
            // absent. IdSku and IdStkRomaneio fall back to 0 the same way.
            return DbContext.STK_COLETA_ITEM.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkColetaSku { CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU, DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU, IdSku = ((int?)entity0.PRD_SKU_PRODUTO.ID_SKU) ?? default(int), IdStkRomaneio = ((long?)entity0.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO) ?? default(long), LxStatusColetaItem = (short)entity0.LX_STATUS_COLETA_ITEM, LxStatusColetaSku = ((short?)entity0.STK_COLETA.LX_STATUS_COLETA) ?? default(short), QtdeColetada = (decimal)entity0.QTDE_COLETADA });
        }
        [StkColetaSkuQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaSku> GetStkColetaSkuByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaSkuByEntitySearch"))
            {
                var result = new StkColetaSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Passes both arguments through unchanged.
            return GetStkColetaSkuByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }
        [StkColetaSkuQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaSku> GetPagedStkColetaSku(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedStkColetaSku"))
            {
                var result = new StkColetaSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Pages are ordered by IdSku. For example, skip 100 and take 50 return the 101st to
            // 150th item rows in that order.
            return GetStkColetaSkuByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdSku).Skip(skip).Take(take);
        }
        [StkColetaSkuQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaSku> GetStkColetaSkuNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaSkuNoAssociations"))
            {
                var result = new StkColetaSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Unfiltered list of StkColetaSku rows.
            return GetStkColetaSkuByEntitySearchNoAssociations(null, "");
        }
        [StkColetaSkuQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkColetaSku> GetStkColetaSku()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaSku"))
            {
                var result = new StkColetaSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Exposed query form; its guard and the inner one behave as in GetStkColetaSetor.
            return GetStkColetaSkuByEntitySearchNoAssociations(null, "");
        }
        #endregion StkColetaSku (queries)
        #region StkColetaDetalhe (queries)
        [StkColetaDetalheQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaDetalhe> GetStkColetaDetalheByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // Guard for StkColetaDetalhe, skipped like the others once IsSecure is true.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaDetalheByEntitySearchNoAssociations"))
            {
                var result = new StkColetaDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Uses StkColetaDetalhe's filter data keys; otherwise the filter is built as in the
            // other searches.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkColetaDetalhe), true), ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // Combines the sector, STK_COLETA and SKU columns of the other two views with the
            // row's own ID_COLETA_ITEM as IdColetaItem. As there, IdColeta, IdSku, IdStkRomaneio
            // and LxStatusColetaDetalhe fall back to 0 when the linked value is null. NumeroColeta
            // and the sector numbers stay nullable.
            return DbContext.STK_COLETA_ITEM.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkColetaDetalhe { CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU, DescColeta = entity0.STK_COLETA.DESC_COLETA, DescSetor = entity0.STK_COLETA.STK_INVENTARIO_SETOR.DESC_SETOR, DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU, IdColetaItem = (int)entity0.ID_COLETA_ITEM, IdSku = ((int?)entity0.PRD_SKU_PRODUTO.ID_SKU) ?? default(int), IdStkRomaneio = ((long?)entity0.STK_COLETA.STK_ROMANEIO.ID_STK_ROMANEIO) ?? default(long), LxStatusColetaDetalhe = ((short?)entity0.STK_COLETA.LX_STATUS_COLETA) ?? default(short), LxStatusColetaItem = (short)entity0.LX_STATUS_COLETA_ITEM, NumeroColeta = (short?)entity0.STK_COLETA.NUMERO_COLETA, NumeroContagens = (short?)entity0.STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_CONTAGENS, NumeroSetor = (short?)entity0.STK_COLETA.STK_INVENTARIO_SETOR.NUMERO_SETOR, QtdeColetada = (decimal)entity0.QTDE_COLETADA, IdColeta = ((int?)entity0.STK_COLETA.ID_COLETA) ?? default(int) });
        }
        [StkColetaDetalheQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaDetalhe> GetStkColetaDetalheByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaDetalheByEntitySearch"))
            {
                var result = new StkColetaDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkColetaDetalheByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }
        [StkColetaDetalheQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaDetalhe> GetPagedStkColetaDetalhe(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedStkColetaDetalhe"))
            {
                var result = new StkColetaDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Paging sorts by IdColetaItem, which is taken from the row's own ID_COLETA_ITEM
            // column. For example, skip 10 and take 10 give the 11th to 20th rows by that value.
            return GetStkColetaDetalheByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdColetaItem).Skip(skip).Take(take);
        }
        [StkColetaDetalheQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaDetalhe> GetStkColetaDetalheNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaDetalheNoAssociations"))
            {
                var result = new StkColetaDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Unfiltered list of StkColetaDetalhe rows.
            return GetStkColetaDetalheByEntitySearchNoAssociations(null, "");
        }
        [StkColetaDetalheQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkColetaDetalhe> GetStkColetaDetalhe()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaDetalhe"))
            {
                var result = new StkColetaDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Exposed query form; it passes (null, "") and so returns every item row.
            return GetStkColetaDetalheByEntitySearchNoAssociations(null, "");
        }
        #endregion StkColetaDetalhe (queries)
    }
}
