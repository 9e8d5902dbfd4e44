/*
 * Supplies the query entry points for four romaneio-item result types (Detalhe, Pendente, Data and
 * Operacao) on a domain service that also implements IDataServiceContext. The NoAssociations
 * getters run a custom authorization check at most once per service instance, tracked through the
 * shared IsSecure flag, and then return the entity's OnSearchingReplacement query over DbContext.
 * The search helpers turn one of three inputs into a serialized search-definition string: a Guid
 * whose definition sits in the web cache, an example entity, or a key value. Each helper passes
 * that string, with an empty second argument, to the matching ByEntitySearch or
 * ByEntitySearchNoAssociations method. GetExcludedFilters builds a flat list of "Entity|token"
 * strings for all four entity types, partly fixed and partly driven by which STK_ROMANEIO_ITEM
 * columns the EDM marks as not filterable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto
{
    public partial class ConsultaHistoricoMovProdutoDomainService : DomainService, IDataServiceContext
    {
        
        /// <summary>
        /// Returns every pending romaneio item without loading associations, after authorizing the
        /// caller through the custom query authorization attribute unless an earlier call on this
        /// instance already did so.
        /// </summary>
        [StkRomaneioItemPendenteQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteNoAssociations()
        {
            IQueryable<StkRomaneioItemPendente> query;
            // The parenthesized group compares to false, so the check runs when IsSecure is not
            // true and the call is not the service operation named
            // "GetStkRomaneioItemPendenteNoAssociations" with an authorization context present.
            // For example, an internal call with ServiceContext null is checked, while a direct
            // call to this operation skips the explicit check here. A null IsSecure counts the
            // same as false.
            if ((((this.IsSecure != true) 
                        && (((this.AuthorizationContext != null) 
                        && ((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null)))
                        && (this.ServiceContext.Operation.Name == "GetStkRomaneioItemPendenteNoAssociations")) == false)))
            {
                // A new attribute instance is created on each check and evaluated against this
                // service, so the result depends only on the service's current context.
                AuthorizationResult result = new StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed))
                {
                    // Any result other than Allowed aborts the query with the authorization
                    // message, so no query object is built for a refused caller.
                    throw new DomainException(result.ErrorMessage);
                }
                // Setting the flag makes the later NoAssociations getters on the same instance
                // skip their checks, so authorization happens once per instance no matter which
                // getter runs first.
                this.IsSecure = true;
            }
            // The identity Select leaves each row unchanged and only yields the result as an
            // IQueryable of the entity type, so callers can still compose filters, sorting and
            // paging on it.
            query = StkRomaneioItemPendente.OnSearchingReplacement(this.DbContext).Select((entity0 => entity0));
            return query;
        }
        
        /// <summary>
        /// Same authorization-then-query pattern as the pending-item getter, applied to the
        /// StkRomaneioItemData result type with its own attribute and operation name.
        /// </summary>
        [StkRomaneioItemDataQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataNoAssociations()
        {
            IQueryable<StkRomaneioItemData> query;
            // The operation name in this test must match the method name exactly. If the method is
            // renamed and the literal is not, direct calls would be authorized explicitly as if
            // they were internal.
            if ((((this.IsSecure != true) 
                        && (((this.AuthorizationContext != null) 
                        && ((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null)))
                        && (this.ServiceContext.Operation.Name == "GetStkRomaneioItemDataNoAssociations")) == false)))
            {
                AuthorizationResult result = new StkRomaneioItemDataQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed))
                {
                    throw new DomainException(result.ErrorMessage);
                }
                // Shares the same IsSecure flag as the other getters, so passing this check also
                // lets the Pendente and Operacao getters skip theirs on this instance.
                this.IsSecure = true;
            }
            // Rows come from StkRomaneioItemData.OnSearchingReplacement over the shared DbContext.
            // The identity projection only keeps the return type as IQueryable.
            query = StkRomaneioItemData.OnSearchingReplacement(this.DbContext).Select((entity0 => entity0));
            return query;
        }
        
        /// <summary>
        /// Same authorization-then-query pattern, for StkRomaneioItemOperacao.
        /// </summary>
        [StkRomaneioItemOperacaoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemOperacao> GetStkRomaneioItemOperacaoNoAssociations()
        {
            IQueryable<StkRomaneioItemOperacao> query;
            // The explicit check is skipped when IsSecure is already true or when the call is this
            // named operation with an authorization context present.
            if ((((this.IsSecure != true) 
                        && (((this.AuthorizationContext != null) 
                        && ((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null)))
                        && (this.ServiceContext.Operation.Name == "GetStkRomaneioItemOperacaoNoAssociations")) == false)))
            {
                AuthorizationResult result = new StkRomaneioItemOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed))
                {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // The query is returned without running it, so any filter a caller adds is composed
            // onto the OnSearchingReplacement source.
            query = StkRomaneioItemOperacao.OnSearchingReplacement(this.DbContext).Select((entity0 => entity0));
            return query;
        }
        
        /// <summary>
        /// Builds the exclusion list as strings of the form "EntityName|token", grouped by entity
        /// in the order Detalhe, Pendente, Data, Operacao. Within each group, entries come in
        /// pairs: a property name followed by a value or column token, such as
        /// "StkRomaneioItemDetalhe|Ano" then "StkRomaneioItemDetalhe|0". Tokens such as "0", "null"
        /// and "''" repeat many times, so the list holds duplicates; a lookup by equality treats
        /// them as one.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // A new list is built on every call, so changes to the EDM's filtering-disabled
            // columns show up the next time the list is requested.
            List<string> excludedList = new List<string>();
            // Fixed Detalhe entries start here. Each property name is followed by the token it is
            // paired with; for Ano the pair is "StkRomaneioItemDetalhe|Ano" and
            // "StkRomaneioItemDetalhe|0".
            excludedList.Add("StkRomaneioItemDetalhe|Ano");
            excludedList.Add("StkRomaneioItemDetalhe|0");
            excludedList.Add("StkRomaneioItemDetalhe|Coo");
            excludedList.Add("StkRomaneioItemDetalhe|0");
            excludedList.Add("StkRomaneioItemDetalhe|Dia");
            excludedList.Add("StkRomaneioItemDetalhe|0");
            excludedList.Add("StkRomaneioItemDetalhe|IdStkRomaneioItemDetalhe");
            // Unlike the neighbouring pairs, the key property is followed by a fully qualified
            // STK_ROMANEIO_ITEM column name instead of a literal value token.
            excludedList.Add("StkRomaneioItemDetalhe|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
            excludedList.Add("StkRomaneioItemDetalhe|Mes");
            excludedList.Add("StkRomaneioItemDetalhe|0");
            excludedList.Add("StkRomaneioItemDetalhe|PeriodoAte");
            // The date-range properties PeriodoDe and PeriodoAte are paired with the text "null",
            // not with a numeric or quoted token.
            excludedList.Add("StkRomaneioItemDetalhe|null");
            excludedList.Add("StkRomaneioItemDetalhe|PeriodoDe");
            excludedList.Add("StkRomaneioItemDetalhe|null");
            excludedList.Add("StkRomaneioItemDetalhe|QtdeEntrada");
            excludedList.Add("StkRomaneioItemDetalhe|0");
            excludedList.Add("StkRomaneioItemDetalhe|QtdeSaida");
            excludedList.Add("StkRomaneioItemDetalhe|0");
            excludedList.Add("StkRomaneioItemDetalhe|TipoMovimento");
            // TipoMovimento is paired with "1" here and in the other groups, while most numeric
            // properties are paired with "0".
            excludedList.Add("StkRomaneioItemDetalhe|1");
            excludedList.Add("StkRomaneioItemDetalhe|ValorEntrada");
            excludedList.Add("StkRomaneioItemDetalhe|0");
            excludedList.Add("StkRomaneioItemDetalhe|ValorSaida");
            excludedList.Add("StkRomaneioItemDetalhe|0");
            excludedList.Add("StkRomaneioItemDetalhe|ValorUnitarioEntrada");
            excludedList.Add("StkRomaneioItemDetalhe|0");
            excludedList.Add("StkRomaneioItemDetalhe|ValorUnitarioSaida");
            excludedList.Add("StkRomaneioItemDetalhe|0");
            excludedList.Add("StkRomaneioItemDetalhe|CodAtributo01");
            // The attribute-code and description properties are paired with a token made of two
            // single-quote characters. It is written as a literal string and is not an empty
            // string.
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            excludedList.Add("StkRomaneioItemDetalhe|CodAtributo02");
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            excludedList.Add("StkRomaneioItemDetalhe|CodAtributo03");
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            excludedList.Add("StkRomaneioItemDetalhe|CodAtributo04");
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            excludedList.Add("StkRomaneioItemDetalhe|CodAtributo05");
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            excludedList.Add("StkRomaneioItemDetalhe|CodAtributo06");
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            excludedList.Add("StkRomaneioItemDetalhe|DescAtributo01");
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            excludedList.Add("StkRomaneioItemDetalhe|DescAtributo02");
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            excludedList.Add("StkRomaneioItemDetalhe|DescAtributo03");
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            excludedList.Add("StkRomaneioItemDetalhe|DescAtributo04");
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            excludedList.Add("StkRomaneioItemDetalhe|DescAtributo05");
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            excludedList.Add("StkRomaneioItemDetalhe|DescAtributo06");
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            excludedList.Add("StkRomaneioItemDetalhe|DescAtributoDefinicao01");
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            excludedList.Add("StkRomaneioItemDetalhe|DescAtributoDefinicao02");
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            excludedList.Add("StkRomaneioItemDetalhe|DescAtributoDefinicao03");
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            excludedList.Add("StkRomaneioItemDetalhe|DescAtributoDefinicao04");
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            excludedList.Add("StkRomaneioItemDetalhe|DescAtributoDefinicao05");
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            excludedList.Add("StkRomaneioItemDetalhe|DescAtributoDefinicao06");
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            excludedList.Add("StkRomaneioItemDetalhe|IdPrdGrupoMercadologico");
            excludedList.Add("StkRomaneioItemDetalhe|0");
            excludedList.Add("StkRomaneioItemDetalhe|DescPrdGrupoMercadologico");
            excludedList.Add("StkRomaneioItemDetalhe|\'\'");
            // Columns the EDM marks as not filterable on STK_ROMANEIO_ITEM add more Detalhe pairs.
            // The same table is asked again for each entity group further down.
            string[] properties0 = this.GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            // An empty array skips the block. Contains on an empty array would also find nothing,
            // so the length test only saves the lookups.
            if ((properties0.Length != 0))
            {
                // When DATA_STK_MOV is disabled, both the property name DataStkMov and its
                // qualified column are added under the Detalhe prefix. For example, a disabled
                // list of {"STK_ROMANEIO_ITEM.DATA_STK_MOV"} adds exactly those two strings here.
                if (properties0.Contains("STK_ROMANEIO_ITEM.DATA_STK_MOV"))
                {
                    excludedList.Add("StkRomaneioItemDetalhe|DataStkMov");
                    excludedList.Add("StkRomaneioItemDetalhe|STK_ROMANEIO_ITEM.DATA_STK_MOV");
                }
                if (properties0.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE"))
                {
                    excludedList.Add("StkRomaneioItemDetalhe|LxFatorStkMovQtde");
                    excludedList.Add("StkRomaneioItemDetalhe|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE");
                }
            }
            // Fixed Pendente entries. They use the same property-then-token pairing as the Detalhe
            // group but a shorter set of properties.
            excludedList.Add("StkRomaneioItemPendente|QtdeEntrada");
            excludedList.Add("StkRomaneioItemPendente|0");
            excludedList.Add("StkRomaneioItemPendente|QtdeSaida");
            excludedList.Add("StkRomaneioItemPendente|0");
            excludedList.Add("StkRomaneioItemPendente|ValorEntrada");
            excludedList.Add("StkRomaneioItemPendente|0");
            excludedList.Add("StkRomaneioItemPendente|ValorSaida");
            excludedList.Add("StkRomaneioItemPendente|0");
            excludedList.Add("StkRomaneioItemPendente|ValorUnitarioEntrada");
            excludedList.Add("StkRomaneioItemPendente|0");
            excludedList.Add("StkRomaneioItemPendente|ValorUnitarioSaida");
            excludedList.Add("StkRomaneioItemPendente|0");
            excludedList.Add("StkRomaneioItemPendente|TipoMovimento");
            excludedList.Add("StkRomaneioItemPendente|1");
            excludedList.Add("StkRomaneioItemPendente|PeriodoAte");
            excludedList.Add("StkRomaneioItemPendente|null");
            excludedList.Add("StkRomaneioItemPendente|PeriodoDe");
            excludedList.Add("StkRomaneioItemPendente|null");
            // Pendente checks more disabled columns than any other group: the key, both movement
            // factors, quantity, returned quantity and value. Each one found adds a property name
            // and column pair.
            string[] properties1 = this.GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if ((properties1.Length != 0))
            {
                if (properties1.Contains("STK_ROMANEIO_ITEM.DATA_STK_MOV"))
                {
                    excludedList.Add("StkRomaneioItemPendente|DataStkMov");
                    excludedList.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.DATA_STK_MOV");
                }
                // Pendente adds its key property IdStkRomaneioItem only when the key column is
                // disabled, whereas Detalhe, Data and Operacao always pair their key-like property
                // with that column.
                if (properties1.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"))
                {
                    excludedList.Add("StkRomaneioItemPendente|IdStkRomaneioItem");
                    excludedList.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
                }
                if (properties1.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE"))
                {
                    excludedList.Add("StkRomaneioItemPendente|LxFatorStkMovQtde");
                    excludedList.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE");
                }
                if (properties1.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR"))
                {
                    excludedList.Add("StkRomaneioItemPendente|LxFatorStkMovValor");
                    excludedList.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR");
                }
                if (properties1.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM"))
                {
                    excludedList.Add("StkRomaneioItemPendente|QtdeRomaneioItem");
                    excludedList.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
                }
                if (properties1.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO"))
                {
                    excludedList.Add("StkRomaneioItemPendente|QtdeRomaneioItemRetornado");
                    excludedList.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO");
                }
                if (properties1.Contains("STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM"))
                {
                    excludedList.Add("StkRomaneioItemPendente|ValorRomaneioItem");
                    excludedList.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM");
                }
            }
            // Fixed Data entries. Besides the date parts and totals, they cover the Filtro
            // properties; most are paired with "0" and FiltroNumeroDocumento with the two-quote
            // token.
            excludedList.Add("StkRomaneioItemData|Ano");
            excludedList.Add("StkRomaneioItemData|0");
            excludedList.Add("StkRomaneioItemData|Dia");
            excludedList.Add("StkRomaneioItemData|0");
            excludedList.Add("StkRomaneioItemData|IdItem");
            // IdItem is paired with the qualified key column, following the same pattern as
            // IdStkRomaneioItemDetalhe above.
            excludedList.Add("StkRomaneioItemData|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
            excludedList.Add("StkRomaneioItemData|Mes");
            excludedList.Add("StkRomaneioItemData|0");
            excludedList.Add("StkRomaneioItemData|QtdeEntrada");
            excludedList.Add("StkRomaneioItemData|0");
            excludedList.Add("StkRomaneioItemData|QtdeSaida");
            excludedList.Add("StkRomaneioItemData|0");
            excludedList.Add("StkRomaneioItemData|ValorEntrada");
            excludedList.Add("StkRomaneioItemData|0");
            excludedList.Add("StkRomaneioItemData|ValorSaida");
            excludedList.Add("StkRomaneioItemData|0");
            excludedList.Add("StkRomaneioItemData|FiltroIdAtributo05");
            excludedList.Add("StkRomaneioItemData|0");
            excludedList.Add("StkRomaneioItemData|FiltroIdAtributo03");
            excludedList.Add("StkRomaneioItemData|0");
            excludedList.Add("StkRomaneioItemData|FiltroIdAtributo04");
            excludedList.Add("StkRomaneioItemData|0");
            excludedList.Add("StkRomaneioItemData|FiltroIdAtributo01");
            excludedList.Add("StkRomaneioItemData|0");
            excludedList.Add("StkRomaneioItemData|FiltroIdAtributo02");
            excludedList.Add("StkRomaneioItemData|0");
            excludedList.Add("StkRomaneioItemData|FiltroIdAtributo06");
            excludedList.Add("StkRomaneioItemData|0");
            excludedList.Add("StkRomaneioItemData|FiltroIdGpecon");
            excludedList.Add("StkRomaneioItemData|0");
            excludedList.Add("StkRomaneioItemData|FiltroIdLoja");
            excludedList.Add("StkRomaneioItemData|0");
            excludedList.Add("StkRomaneioItemData|FiltroIdSku");
            excludedList.Add("StkRomaneioItemData|0");
            excludedList.Add("StkRomaneioItemData|FiltroIdOperacaoFinalidade");
            excludedList.Add("StkRomaneioItemData|0");
            excludedList.Add("StkRomaneioItemData|FiltroNfNumero");
            excludedList.Add("StkRomaneioItemData|0");
            excludedList.Add("StkRomaneioItemData|FiltroNumeroDocumento");
            excludedList.Add("StkRomaneioItemData|\'\'");
            // FiltroTipoMovimento is paired with "1", matching the TipoMovimento pairing in the
            // Detalhe and Pendente groups.
            excludedList.Add("StkRomaneioItemData|FiltroTipoMovimento");
            excludedList.Add("StkRomaneioItemData|1");
            // For Data, only DATA_STK_MOV is checked among the disabled columns, so disabling any
            // other STK_ROMANEIO_ITEM column adds nothing to this group.
            string[] properties2 = this.GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if ((properties2.Length != 0))
            {
                if (properties2.Contains("STK_ROMANEIO_ITEM.DATA_STK_MOV"))
                {
                    excludedList.Add("StkRomaneioItemData|DataStkMov");
                    excludedList.Add("StkRomaneioItemData|STK_ROMANEIO_ITEM.DATA_STK_MOV");
                }
            }
            // Fixed Operacao entries. They repeat the Data group's property-token pairs exactly,
            // except that the key-like property is IdItemOperacao.
            excludedList.Add("StkRomaneioItemOperacao|Ano");
            excludedList.Add("StkRomaneioItemOperacao|0");
            excludedList.Add("StkRomaneioItemOperacao|Dia");
            excludedList.Add("StkRomaneioItemOperacao|0");
            excludedList.Add("StkRomaneioItemOperacao|IdItemOperacao");
            excludedList.Add("StkRomaneioItemOperacao|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
            excludedList.Add("StkRomaneioItemOperacao|Mes");
            excludedList.Add("StkRomaneioItemOperacao|0");
            excludedList.Add("StkRomaneioItemOperacao|QtdeEntrada");
            excludedList.Add("StkRomaneioItemOperacao|0");
            excludedList.Add("StkRomaneioItemOperacao|QtdeSaida");
            excludedList.Add("StkRomaneioItemOperacao|0");
            excludedList.Add("StkRomaneioItemOperacao|ValorEntrada");
            excludedList.Add("StkRomaneioItemOperacao|0");
            excludedList.Add("StkRomaneioItemOperacao|ValorSaida");
            excludedList.Add("StkRomaneioItemOperacao|0");
            excludedList.Add("StkRomaneioItemOperacao|FiltroIdAtributo05");
            excludedList.Add("StkRomaneioItemOperacao|0");
            excludedList.Add("StkRomaneioItemOperacao|FiltroIdAtributo03");
            excludedList.Add("StkRomaneioItemOperacao|0");
            excludedList.Add("StkRomaneioItemOperacao|FiltroIdAtributo04");
            excludedList.Add("StkRomaneioItemOperacao|0");
            excludedList.Add("StkRomaneioItemOperacao|FiltroIdAtributo01");
            excludedList.Add("StkRomaneioItemOperacao|0");
            excludedList.Add("StkRomaneioItemOperacao|FiltroIdAtributo02");
            excludedList.Add("StkRomaneioItemOperacao|0");
            excludedList.Add("StkRomaneioItemOperacao|FiltroIdAtributo06");
            excludedList.Add("StkRomaneioItemOperacao|0");
            excludedList.Add("StkRomaneioItemOperacao|FiltroIdGpecon");
            excludedList.Add("StkRomaneioItemOperacao|0");
            excludedList.Add("StkRomaneioItemOperacao|FiltroIdLoja");
            excludedList.Add("StkRomaneioItemOperacao|0");
            excludedList.Add("StkRomaneioItemOperacao|FiltroIdSku");
            excludedList.Add("StkRomaneioItemOperacao|0");
            excludedList.Add("StkRomaneioItemOperacao|FiltroIdOperacaoFinalidade");
            excludedList.Add("StkRomaneioItemOperacao|0");
            excludedList.Add("StkRomaneioItemOperacao|FiltroNfNumero");
            excludedList.Add("StkRomaneioItemOperacao|0");
            excludedList.Add("StkRomaneioItemOperacao|FiltroNumeroDocumento");
            excludedList.Add("StkRomaneioItemOperacao|\'\'");
            excludedList.Add("StkRomaneioItemOperacao|FiltroTipoMovimento");
            excludedList.Add("StkRomaneioItemOperacao|1");
            // As with Data, only DATA_STK_MOV is checked for Operacao.
            string[] properties3 = this.GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if ((properties3.Length != 0))
            {
                if (properties3.Contains("STK_ROMANEIO_ITEM.DATA_STK_MOV"))
                {
                    excludedList.Add("StkRomaneioItemOperacao|DataStkMov");
                    excludedList.Add("StkRomaneioItemOperacao|STK_ROMANEIO_ITEM.DATA_STK_MOV");
                }
            }
            // The returned list has the fixed pairs of all four groups, plus any conditional
            // pairs, in the order they were added.
            return excludedList;
        }
        
        /// <summary>
        /// Saves a search-definition string under the Guid's string form so that a later
        /// ByEntitySearchId call with the same Guid can read it back.
        /// </summary>
        [IgnoreAttribute()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is Guid.ToString(), the default hyphenated format, which the lookup methods
            // below also use. Adding under an existing Guid goes through the same helper, which
            // decides whether it replaces the entry.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }
        
        /// <summary>
        /// Removes the cached definition for the Guid. After this, a ById lookup with that Guid
        /// finds no string in the cache.
        /// </summary>
        [IgnoreAttribute()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }
        
        /// <summary>
        /// Resolves a cached definition by Guid and runs the full Detalhe entity search with it.
        /// For example, AddEntitySearchId(g, def) followed by this call with g searches with def.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemDetalhe> GetStkRomaneioItemDetalheByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast yields null when the key is missing or the cached value is not
            // a string. That null is passed on unchanged, so what happens next depends on the
            // search method.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            // The empty second argument is passed by every search helper in this file.
            return this.GetStkRomaneioItemDetalheByEntitySearch(entitySearch, "");
        }
        
        /// <summary>
        /// Same cache lookup as the Detalhe version, feeding the Pendente search that includes
        /// associations.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioItemPendenteByEntitySearch(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioItemDataByEntitySearch(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemOperacao> GetStkRomaneioItemOperacaoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioItemOperacaoByEntitySearch(entitySearch, "");
        }
        
        /// <summary>
        /// NoAssociations counterpart of the Guid lookup. It has the same cache key and null
        /// behaviour but calls the search variant without associations.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemDetalhe> GetStkRomaneioItemDetalheByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioItemDetalheByEntitySearchNoAssociations(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioItemPendenteByEntitySearchNoAssociations(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioItemDataByEntitySearchNoAssociations(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemOperacao> GetStkRomaneioItemOperacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioItemOperacaoByEntitySearchNoAssociations(entitySearch, "");
        }
        
        /// <summary>
        /// Builds a search from an example entity instead of a cached definition, then runs the
        /// full Detalhe search with it.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemDetalhe> GetStkRomaneioItemDetalheByExample(StkRomaneioItemDetalhe entity)
        {
            // ReadQueryFromEntityObject derives the list of EntitySearch criteria from the example
            // object passed in.
            List<EntitySearch> entitySearchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            // The criteria list is serialized into the same string form that AddEntitySearchId
            // stores, so both paths feed one search parameter.
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchQuery);
            // Unlike the ById methods, nothing is cached here; the definition lives only for this
            // call.
            return this.GetStkRomaneioItemDetalheByEntitySearch(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByExample(StkRomaneioItemPendente entity)
        {
            List<EntitySearch> entitySearchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchQuery);
            return this.GetStkRomaneioItemPendenteByEntitySearch(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataByExample(StkRomaneioItemData entity)
        {
            List<EntitySearch> entitySearchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchQuery);
            return this.GetStkRomaneioItemDataByEntitySearch(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemOperacao> GetStkRomaneioItemOperacaoByExample(StkRomaneioItemOperacao entity)
        {
            List<EntitySearch> entitySearchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchQuery);
            return this.GetStkRomaneioItemOperacaoByEntitySearch(entitySearch, "");
        }
        
        /// <summary>
        /// Same example-based flow as above, but it runs the NoAssociations Detalhe search.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemDetalhe> GetStkRomaneioItemDetalheByExampleNoAssociations(StkRomaneioItemDetalhe entity)
        {
            List<EntitySearch> entitySearchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchQuery);
            return this.GetStkRomaneioItemDetalheByEntitySearchNoAssociations(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByExampleNoAssociations(StkRomaneioItemPendente entity)
        {
            List<EntitySearch> entitySearchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchQuery);
            return this.GetStkRomaneioItemPendenteByEntitySearchNoAssociations(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataByExampleNoAssociations(StkRomaneioItemData entity)
        {
            List<EntitySearch> entitySearchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchQuery);
            return this.GetStkRomaneioItemDataByEntitySearchNoAssociations(entitySearch, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItemOperacao> GetStkRomaneioItemOperacaoByExampleNoAssociations(StkRomaneioItemOperacao entity)
        {
            List<EntitySearch> entitySearchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchQuery);
            return this.GetStkRomaneioItemOperacaoByEntitySearchNoAssociations(entitySearch, "");
        }
        
        /// <summary>
        /// Looks up one Detalhe row by its key by building the equality criterion by hand, with no
        /// example object needed.
        /// </summary>
        [IgnoreAttribute()]
        public StkRomaneioItemDetalhe GetStkRomaneioItemDetalheByKey(long idStkRomaneioItemDetalhe)
        {
            // The search definition is a list even for one criterion, because the search methods
            // take a serialized List<EntitySearch>.
            List<EntitySearch> entitySearchQuery = new List<EntitySearch>();
            EntitySearch qryEntity = new EntitySearch("StkRomaneioItemDetalhe");
            // The expressions form property, operator, value in that order, so the criterion reads
            // IdStkRomaneioItemDetalhe == key.
            qryEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdStkRomaneioItemDetalhe"));
            qryEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The key is stored as a long value. For key 42 the criterion becomes
            // IdStkRomaneioItemDetalhe == 42.
            qryEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioItemDetalhe));
            entitySearchQuery.Add(qryEntity);
            // Serializing gives the same string format that the ByExample and ById paths produce.
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchQuery);
            // The NoAssociations search is used, so the returned entity comes without related
            // data. FirstOrDefault returns null when no row matches and the first row when several
            // match. The identity Select does not change the rows.
            return this.GetStkRomaneioItemDetalheByEntitySearchNoAssociations(entitySearch, "").Select((r => r)).FirstOrDefault();
        }
    }
}
