/*
 * Exposes StkRomaneio records as a deferred query that every entry point here reaches through one
 * filtering method. Each entry point runs the StkRomaneioQueryCustomAuthorizationAuto check unless
 * IsSecure is already set or the current operation is that same method. It then sets IsSecure, so
 * nested calls skip the check. The filtering method turns a serialized search list and a JSON
 * search into one string predicate, applies it to STK_ROMANEIO and projects each row into the
 * StkRomaneio view.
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

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste
{
    // Query methods of InventarioAjusteDomainService that its screens, rules and feeds call and no piece of the service holds, written in the
    // shape of the module's generated ones (filter by serialized/JSON entity search, project the view from the columns
    // its EdmKey attributes name).
    public partial class InventarioAjusteDomainService
    {
        #region StkRomaneio (queries)
        /// <summary>
        /// [Ignore] keeps this method off the service's exposed operations, so code such as the
        /// other methods here reaches it; both arguments may be null or empty.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The explicit check runs only while IsSecure is false and the call is not the
            // operation of this same name with its contexts present; a call forwarded from another
            // entry point arrives with IsSecure already true.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioByEntitySearchNoAssociations"))
            {
                var result = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denied result stops before any predicate is built and surfaces the attribute's
                // message as a DomainException.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // IsSecure is instance state that nothing here resets, so one passed check covers
                // later query calls on the same service instance.
                IsSecure = true;
            }
            // A null or empty string yields an empty list rather than an error, so the predicate
            // may stay empty.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The list is rewritten against the StkRomaneio type and converted in one call:
            // objectQuery is filled through ref and parameters collects the values the predicate
            // refers to.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneio), true), ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON search is converted with the model from GetEDM and adds to the same
                // parameters list, so both parts bind through one array in the Where below.
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Joins with And only when both parts exist: first part A and JSON part B give "A
                // And B", while an empty first part gives just "B".
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // With no filter from either source the predicate is the literal true, which matches
            // every row.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // Nothing runs until the caller enumerates, so further operators can still be added.
            // Non-nullable targets read through a relation are cast to nullable and fall back with
            // ??: a romaneio with no MVD_DOCUMENTO_TIPO gets IdDocumentoTipo 0, while nullable
            // targets such as IdLoja stay null.
            return DbContext.STK_ROMANEIO.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkRomaneio { CodDeposito = entity0.STK_ROMANEIO_AJUSTE_LISTA.STK_DEPOSITO.COD_DEPOSITO, CodLoja = entity0.LJV_LOJA.COD_LOJA, CodTabelaPreco = entity0.PRD_TABELA_PRECO.COD_TABELA_PRECO, DataRomaneio = (DateTime)entity0.DATA_ROMANEIO, DataStkMov = (DateTime)entity0.DATA_STK_MOV, DescDeposito = entity0.STK_ROMANEIO_AJUSTE_LISTA.STK_DEPOSITO.DESC_DEPOSITO, DescDocumentoTipo = entity0.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO, DescInventario = entity0.STK_ROMANEIO_AJUSTE_LISTA.DESC_INVENTARIO, DescLoja = entity0.LJV_LOJA.DESC_LOJA, DescOperacaoFinalidade = entity0.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE, DescTabelaPreco = entity0.PRD_TABELA_PRECO.DESC_TABELA_PRECO, IdBandeiraRede = (int?)entity0.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, IdDocumentoTipo = ((short?)entity0.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO) ?? default(short), IdFilialPfj = ((int?)entity0.TBC_FILIAL.ID_FILIAL_PFJ) ?? default(int), IdGpecon = ((int?)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON) ?? default(int), IdGpeconLoja = (int?)entity0.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON, IdLjvCanalVenda = (int?)entity0.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA, IdLoja = (int?)entity0.LJV_LOJA.ID_LOJA, IdOperacaoFinalidade = ((int?)entity0.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE) ?? default(int), IdStkDeposito = (int?)entity0.STK_ROMANEIO_AJUSTE_LISTA.STK_DEPOSITO.ID_STK_DEPOSITO, IdStkRomaneio = (long)entity0.ID_STK_ROMANEIO, IdStkRomaneioAjuste = (long?)entity0.STK_ROMANEIO_AJUSTE_LISTA.ID_STK_ROMANEIO, IdTabPreco = (int?)entity0.PRD_TABELA_PRECO.ID_TAB_PRECO, IndicaAjustado = (bool?)entity0.STK_ROMANEIO_AJUSTE_LISTA.INDICA_AJUSTADO, LxFatorStkMovQtde = ((short?)entity0.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE) ?? default(short), LxFatorStkMovValor = ((short?)entity0.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR) ?? default(short), LxMetodoRecontagem = (short?)entity0.STK_ROMANEIO_AJUSTE_LISTA.LX_METODO_RECONTAGEM, LxStatusInventario = (short?)entity0.STK_ROMANEIO_AJUSTE_LISTA.LX_STATUS_INVENTARIO, LxStatusRomaneio = (int)entity0.LX_STATUS_ROMANEIO, LxTipoAjuste = (int?)entity0.STK_ROMANEIO_AJUSTE_LISTA.LX_TIPO_AJUSTE, LxTipoOperacao = ((byte?)entity0.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO) ?? default(byte), NomeResponsavel = entity0.STK_ROMANEIO_AJUSTE_LISTA.NOME_RESPONSAVEL, NumeroContagens = (short?)entity0.STK_ROMANEIO_AJUSTE_LISTA.NUMERO_CONTAGENS, NumeroRomaneio = (int)entity0.NUMERO_ROMANEIO, ObsInventario = entity0.STK_ROMANEIO_AJUSTE_LISTA.OBS_INVENTARIO, SiglaDocumentoTipo = entity0.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO });
        }
        [StkRomaneioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same gate under this method's own name; once it passes, IsSecure is true and the
            // forwarded call skips its own check.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioByEntitySearch"))
            {
                var result = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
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
            // A null list and an empty JSON search leave the predicate at true, so every romaneio
            // is returned.
            return GetStkRomaneioByEntitySearchNoAssociations(null, "");
        }
        /// <summary>
        /// The only one of these four marked as a query operation instead of [Ignore];
        /// HasSideEffects false declares it read-only.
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
    }
}
