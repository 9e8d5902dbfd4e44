/*
 * Serves stock-balance and packing-list item queries. Each query method first runs an
 * authorization check, unless the shared IsSecure flag is already set or the method is the
 * operation currently executing, and then returns an identity projection over the source that
 * OnSearchingReplacement builds from DbContext. A search definition string can be stored in the
 * web cache under a Guid. The ...ByEntitySearchId methods later read it back and hand it, with an
 * empty second argument, to the matching ...ByEntitySearch method; GetStkSaldoSkuByExample reaches
 * the same path by serializing criteria read from a sample entity. GetExcludedFilters assembles
 * pipe-separated filter entries per entity, extended by columns the EDM reports as
 * filtering-disabled.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
{
    /// <summary>
    /// Implementa serviço de aplicação ConsultaSaldoMovimentacao, responsável por encapsular a lógica de servico do dominio.
    /// </summary>
    public partial class ConsultaSaldoMovimentacaoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Recupera entidade StkRomaneioItemTipo e opcionalmente seus dados relacionados.
        /// </summary>
        [StkRomaneioItemTipoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioItemTipo> GetStkRomaneioItemTipo()
        {
            // The manual check runs only when nothing has authorized this instance yet and this
            // method is not itself the executing operation, as when another method calls it
            // directly; when it is the executing operation, the check is left to the authorization
            // attribute on the method. Any missing context piece (AuthorizationContext,
            // ServiceContext or its Operation) also forces the manual check.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemTipo"))
            {
                // A fresh instance of the same authorization attribute the method declares is
                // asked to authorize this service.
                var authResult = new StkRomaneioItemTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                // Any result other than Allowed aborts with a DomainException carrying the
                // result's message, so no query is built for a denied caller.
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // IsSecure belongs to the whole instance: once set here, every later query method
                // on the same service skips its own check, even one guarded by a different
                // attribute.
                IsSecure = true;
            }

            // The source comes from OnSearchingReplacement with DbContext and three null
            // arguments, and each entity is selected unchanged. The result stays an IQueryable the
            // caller can still compose before it runs.
            IQueryable<StkRomaneioItemTipo> result =
                from entity0 in StkRomaneioItemTipo.OnSearchingReplacement(DbContext, null, null, null)
                select entity0;
                return result;
        }

        /// <summary>
        /// Recupera entidade StkRomaneioItemTipoDetalhe e opcionalmente seus dados relacionados.
        /// </summary>
        [StkRomaneioItemTipoDetalheQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioItemTipoDetalhe> GetStkRomaneioItemTipoDetalhe()
        {
            // The string compared must match the method name exactly; if the two differ, the name
            // test never succeeds and the manual check runs on every call until IsSecure is set.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemTipoDetalhe"))
            {
                var authResult = new StkRomaneioItemTipoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }

            // No filter, ordering or Include is added here; any narrowing comes from the source or
            // from what the caller composes on top.
            IQueryable<StkRomaneioItemTipoDetalhe> result =
                from entity0 in StkRomaneioItemTipoDetalhe.OnSearchingReplacement(DbContext, null, null, null)
                select entity0;
                return result;
        }

        /// <summary>
        /// Recupera lista de entidades StkSaldoSku.
        /// </summary>
        [StkSaldoSkuQueryCustomAuthorizationAuto()]
        [Ignore]
        public IEnumerable<StkSaldoSku> GetStkSaldoSkuNoAssociations()
        {
            // [Ignore] keeps this method from being exposed as a domain operation, so when it is
            // called from server code, this manual check is what applies the StkSaldoSku query
            // authorization.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkSaldoSkuNoAssociations"))
            {
                var authResult = new StkSaldoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }

            // The result is typed IEnumerable, unlike its siblings. Further LINQ a caller writes
            // on it binds to Enumerable operators and runs in memory rather than inside the
            // translated query.
            IEnumerable<StkSaldoSku> result =
                from entity0 in StkSaldoSku.OnSearchingReplacement(DbContext, null, null, null)
                select entity0;
                return result;
        }

        /// <summary>
        /// Recupera lista de entidades StkRomaneioItemPendente.
        /// </summary>
        [StkRomaneioItemPendenteQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteNoAssociations()
        {
            // The guard is keyed on this method's own name, not on the name of the exposed query
            // for the same entity.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemPendenteNoAssociations"))
            {
                var authResult = new StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }

            // Being IQueryable, the result lets a caller add Where or OrderBy clauses that become
            // part of the query itself.
            IQueryable<StkRomaneioItemPendente> result =
                from entity0 in StkRomaneioItemPendente.OnSearchingReplacement(DbContext, null, null, null)
                select entity0;
                return result;
        }

        /// <summary>
        /// Recupera lista de entidades StkRomaneioItemData.
        /// </summary>
        [StkRomaneioItemDataQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemDataNoAssociations"))
            {
                var authResult = new StkRomaneioItemDataQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }

            // Like the other NoAssociations methods, this adds no Include, so only what the source
            // itself loads comes back.
            IQueryable<StkRomaneioItemData> result =
                from entity0 in StkRomaneioItemData.OnSearchingReplacement(DbContext, null, null, null)
                select entity0;
                return result;
        }

        /// <summary>
        /// Recupera lista de entidades StkRomaneioItemTipo.
        /// </summary>
        [StkRomaneioItemTipoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<StkRomaneioItemTipo> GetStkRomaneioItemTipoNoAssociations()
        {
            // This builds the same query as GetStkRomaneioItemTipo; the only differences are
            // [Ignore] and the operation name it checks against.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemTipoNoAssociations"))
            {
                var authResult = new StkRomaneioItemTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }

            IQueryable<StkRomaneioItemTipo> result =
                from entity0 in StkRomaneioItemTipo.OnSearchingReplacement(DbContext, null, null, null)
                select entity0;
                return result;
        }

        /// <summary>
        /// Recupera lista de entidades StkRomaneioItemTipoDetalhe.
        /// </summary>
        [StkRomaneioItemTipoDetalheQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<StkRomaneioItemTipoDetalhe> GetStkRomaneioItemTipoDetalheNoAssociations()
        {
            // This mirrors GetStkRomaneioItemTipoDetalhe in the same way: same attribute and same
            // query, but a different name and no exposure as an operation.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemTipoDetalheNoAssociations"))
            {
                var authResult = new StkRomaneioItemTipoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }

            IQueryable<StkRomaneioItemTipoDetalhe> result =
                from entity0 in StkRomaneioItemTipoDetalhe.OnSearchingReplacement(DbContext, null, null, null)
                select entity0;
                return result;
        }

        /// <summary>
        /// Entries are "EntityName|value" strings added in pairs: a property name followed by
        /// either a literal such as 0 or true, or a TABLE.COLUMN path. Each entity gets its fixed
        /// pairs first, then pairs for columns its table reports as filtering-disabled. Order and
        /// repeats are kept, so a change must add or remove whole pairs to keep the alternation
        /// intact.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // A List rather than a set, so repeated entries such as StkSaldoSku|0 appear many
            // times and are all kept.
            List<string> disabledFilters = new List<string>();
            // IdAtributo01 is the one fixed StkSaldoSku pair whose second entry is a column path
            // through the product navigation chain rather than a literal.
            disabledFilters.Add("StkSaldoSku|IdAtributo01");
            disabledFilters.Add("StkSaldoSku|STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_01.ID_ATRIBUTO");
            // The numeric properties of the StkSaldoSku fixed pairs take the literal 0, and the
            // three Exibir flags take true.
            disabledFilters.Add("StkSaldoSku|QtdeSku");
            disabledFilters.Add("StkSaldoSku|0");
            disabledFilters.Add("StkSaldoSku|TotalQtde");
            disabledFilters.Add("StkSaldoSku|0");
            disabledFilters.Add("StkSaldoSku|ExibirPositivos");
            disabledFilters.Add("StkSaldoSku|true");
            disabledFilters.Add("StkSaldoSku|ExibirNegativos");
            disabledFilters.Add("StkSaldoSku|true");
            disabledFilters.Add("StkSaldoSku|ExibirZerados");
            disabledFilters.Add("StkSaldoSku|true");
            disabledFilters.Add("StkSaldoSku|CodAtributo01");
            disabledFilters.Add("StkSaldoSku|''");
            disabledFilters.Add("StkSaldoSku|CodAtributo02");
            disabledFilters.Add("StkSaldoSku|''");
            disabledFilters.Add("StkSaldoSku|CodAtributo03");
            disabledFilters.Add("StkSaldoSku|''");
            disabledFilters.Add("StkSaldoSku|CodAtributo04");
            disabledFilters.Add("StkSaldoSku|''");
            disabledFilters.Add("StkSaldoSku|CodAtributo05");
            disabledFilters.Add("StkSaldoSku|''");
            disabledFilters.Add("StkSaldoSku|CodAtributo06");
            disabledFilters.Add("StkSaldoSku|''");
            disabledFilters.Add("StkSaldoSku|DescAtributo01");
            disabledFilters.Add("StkSaldoSku|''");
            disabledFilters.Add("StkSaldoSku|DescAtributo02");
            disabledFilters.Add("StkSaldoSku|''");
            disabledFilters.Add("StkSaldoSku|DescAtributo03");
            disabledFilters.Add("StkSaldoSku|''");
            disabledFilters.Add("StkSaldoSku|DescAtributo04");
            disabledFilters.Add("StkSaldoSku|''");
            disabledFilters.Add("StkSaldoSku|DescAtributo05");
            disabledFilters.Add("StkSaldoSku|''");
            disabledFilters.Add("StkSaldoSku|DescAtributo06");
            disabledFilters.Add("StkSaldoSku|''");
            disabledFilters.Add("StkSaldoSku|DescAtributoDefinicao01");
            disabledFilters.Add("StkSaldoSku|''");
            disabledFilters.Add("StkSaldoSku|DescAtributoDefinicao02");
            disabledFilters.Add("StkSaldoSku|''");
            disabledFilters.Add("StkSaldoSku|DescAtributoDefinicao03");
            disabledFilters.Add("StkSaldoSku|''");
            disabledFilters.Add("StkSaldoSku|DescAtributoDefinicao04");
            disabledFilters.Add("StkSaldoSku|''");
            disabledFilters.Add("StkSaldoSku|DescAtributoDefinicao05");
            disabledFilters.Add("StkSaldoSku|''");
            disabledFilters.Add("StkSaldoSku|DescAtributoDefinicao06");
            disabledFilters.Add("StkSaldoSku|''");
            disabledFilters.Add("StkSaldoSku|IdPrdGrupoMercadologico");
            disabledFilters.Add("StkSaldoSku|0");
            disabledFilters.Add("StkSaldoSku|DescPrdGrupoMercadologico");
            disabledFilters.Add("StkSaldoSku|''");
            // The EDM array for STK_SALDO_SKU is matched by exact string against ten column paths.
            // Each match adds the property name and then the same path: if the array holds
            // STK_SALDO_SKU.QTDE_ESTOQUE, the list gains StkSaldoSku|QtdeEstoque followed by
            // StkSaldoSku|STK_SALDO_SKU.QTDE_ESTOQUE.
            string[] disabledFiltersEdm = GetEDM().GetFilteringDisabledList("STK_SALDO_SKU");
            // An empty array skips every test, and paths in the array beyond the ten listed add
            // nothing.
            if (disabledFiltersEdm.Length > 0) {
                if (disabledFiltersEdm.Contains("STK_SALDO_SKU.DATA_AJUSTE")) {
                    disabledFilters.Add("StkSaldoSku|DataAjuste");
                    disabledFilters.Add("StkSaldoSku|STK_SALDO_SKU.DATA_AJUSTE");
                }
                if (disabledFiltersEdm.Contains("STK_SALDO_SKU.DATA_BLOQUEIO")) {
                    disabledFilters.Add("StkSaldoSku|DataBloqueio");
                    disabledFilters.Add("StkSaldoSku|STK_SALDO_SKU.DATA_BLOQUEIO");
                }
                if (disabledFiltersEdm.Contains("STK_SALDO_SKU.ID_STK_SALDO_SKU")) {
                    disabledFilters.Add("StkSaldoSku|IdStkSaldoSku");
                    disabledFilters.Add("StkSaldoSku|STK_SALDO_SKU.ID_STK_SALDO_SKU");
                }
                if (disabledFiltersEdm.Contains("STK_SALDO_SKU.PRIMEIRA_ENTRADA")) {
                    disabledFilters.Add("StkSaldoSku|PrimeiraEntrada");
                    disabledFilters.Add("StkSaldoSku|STK_SALDO_SKU.PRIMEIRA_ENTRADA");
                }
                if (disabledFiltersEdm.Contains("STK_SALDO_SKU.PRIMEIRA_SAIDA")) {
                    disabledFilters.Add("StkSaldoSku|PrimeiraSaida");
                    disabledFilters.Add("StkSaldoSku|STK_SALDO_SKU.PRIMEIRA_SAIDA");
                }
                if (disabledFiltersEdm.Contains("STK_SALDO_SKU.QTDE_ENTRADA_PENDENTE")) {
                    disabledFilters.Add("StkSaldoSku|QtdeEntradaPendente");
                    disabledFilters.Add("StkSaldoSku|STK_SALDO_SKU.QTDE_ENTRADA_PENDENTE");
                }
                if (disabledFiltersEdm.Contains("STK_SALDO_SKU.QTDE_ESTOQUE")) {
                    disabledFilters.Add("StkSaldoSku|QtdeEstoque");
                    disabledFilters.Add("StkSaldoSku|STK_SALDO_SKU.QTDE_ESTOQUE");
                }
                if (disabledFiltersEdm.Contains("STK_SALDO_SKU.QTDE_SAIDA_PENDENTE")) {
                    disabledFilters.Add("StkSaldoSku|QtdeSaidaPendente");
                    disabledFilters.Add("StkSaldoSku|STK_SALDO_SKU.QTDE_SAIDA_PENDENTE");
                }
                if (disabledFiltersEdm.Contains("STK_SALDO_SKU.ULTIMA_ENTRADA")) {
                    disabledFilters.Add("StkSaldoSku|UltimaEntrada");
                    disabledFilters.Add("StkSaldoSku|STK_SALDO_SKU.ULTIMA_ENTRADA");
                }
                if (disabledFiltersEdm.Contains("STK_SALDO_SKU.ULTIMA_SAIDA")) {
                    disabledFilters.Add("StkSaldoSku|UltimaSaida");
                    disabledFilters.Add("StkSaldoSku|STK_SALDO_SKU.ULTIMA_SAIDA");
                }
            }
            // Every fixed pair for StkRomaneioItemPendente takes the literal 0, totals included.
            disabledFilters.Add("StkRomaneioItemPendente|QtdeEntrada");
            disabledFilters.Add("StkRomaneioItemPendente|0");
            disabledFilters.Add("StkRomaneioItemPendente|QtdeSaida");
            disabledFilters.Add("StkRomaneioItemPendente|0");
            disabledFilters.Add("StkRomaneioItemPendente|ValorEntrada");
            disabledFilters.Add("StkRomaneioItemPendente|0");
            disabledFilters.Add("StkRomaneioItemPendente|ValorSaida");
            disabledFilters.Add("StkRomaneioItemPendente|0");
            disabledFilters.Add("StkRomaneioItemPendente|TotalQtdeEntradaPendente");
            disabledFilters.Add("StkRomaneioItemPendente|0");
            disabledFilters.Add("StkRomaneioItemPendente|TotalQtdeSaidaPendente");
            disabledFilters.Add("StkRomaneioItemPendente|0");
            disabledFilters.Add("StkRomaneioItemPendente|TotalValorEntradaPendente");
            disabledFilters.Add("StkRomaneioItemPendente|0");
            disabledFilters.Add("StkRomaneioItemPendente|TotalValorSaidaPendente");
            disabledFilters.Add("StkRomaneioItemPendente|0");
            // Each of the remaining four entities is checked against STK_ROMANEIO_ITEM. The table
            // is looked up again for each of them, and each lookup feeds only its own entity's
            // pairs; StkRomaneioItemPendente checks seven columns.
            string[] disabledFiltersEdm2 = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if (disabledFiltersEdm2.Length > 0) {
                if (disabledFiltersEdm2.Contains("STK_ROMANEIO_ITEM.DATA_STK_MOV")) {
                    disabledFilters.Add("StkRomaneioItemPendente|DataStkMov");
                    disabledFilters.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.DATA_STK_MOV");
                }
                if (disabledFiltersEdm2.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")) {
                    disabledFilters.Add("StkRomaneioItemPendente|IdStkRomaneioItem");
                    disabledFilters.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
                }
                if (disabledFiltersEdm2.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")) {
                    disabledFilters.Add("StkRomaneioItemPendente|LxFatorStkMovQtde");
                    disabledFilters.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE");
                }
                if (disabledFiltersEdm2.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR")) {
                    disabledFilters.Add("StkRomaneioItemPendente|LxFatorStkMovValor");
                    disabledFilters.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR");
                }
                if (disabledFiltersEdm2.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")) {
                    disabledFilters.Add("StkRomaneioItemPendente|QtdeRomaneioItem");
                    disabledFilters.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
                }
                if (disabledFiltersEdm2.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO")) {
                    disabledFilters.Add("StkRomaneioItemPendente|QtdeRomaneioItemRetornado");
                    disabledFilters.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM_RETORNADO");
                }
                if (disabledFiltersEdm2.Contains("STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM")) {
                    disabledFilters.Add("StkRomaneioItemPendente|ValorRomaneioItem");
                    disabledFilters.Add("StkRomaneioItemPendente|STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM");
                }
            }
            // StkRomaneioItemData adds Dia, Mes and Ano to its quantity and value pairs, all with
            // the literal 0.
            disabledFilters.Add("StkRomaneioItemData|QtdeEntrada");
            disabledFilters.Add("StkRomaneioItemData|0");
            disabledFilters.Add("StkRomaneioItemData|QtdeSaida");
            disabledFilters.Add("StkRomaneioItemData|0");
            disabledFilters.Add("StkRomaneioItemData|ValorSaida");
            disabledFilters.Add("StkRomaneioItemData|0");
            disabledFilters.Add("StkRomaneioItemData|ValorEntrada");
            disabledFilters.Add("StkRomaneioItemData|0");
            disabledFilters.Add("StkRomaneioItemData|Dia");
            disabledFilters.Add("StkRomaneioItemData|0");
            disabledFilters.Add("StkRomaneioItemData|Mes");
            disabledFilters.Add("StkRomaneioItemData|0");
            disabledFilters.Add("StkRomaneioItemData|Ano");
            disabledFilters.Add("StkRomaneioItemData|0");
            // Only two columns, DATA_STK_MOV and ID_STK_ROMANEIO_ITEM, are tested for
            // StkRomaneioItemData.
            string[] disabledFiltersEdm3 = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if (disabledFiltersEdm3.Length > 0) {
                if (disabledFiltersEdm3.Contains("STK_ROMANEIO_ITEM.DATA_STK_MOV")) {
                    disabledFilters.Add("StkRomaneioItemData|DataStkMov");
                    disabledFilters.Add("StkRomaneioItemData|STK_ROMANEIO_ITEM.DATA_STK_MOV");
                }
                if (disabledFiltersEdm3.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")) {
                    disabledFilters.Add("StkRomaneioItemData|IdStkRomaneioItem");
                    disabledFilters.Add("StkRomaneioItemData|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
                }
            }
            disabledFilters.Add("StkRomaneioItemTipo|Ano");
            disabledFilters.Add("StkRomaneioItemTipo|0");
            disabledFilters.Add("StkRomaneioItemTipo|Dia");
            disabledFilters.Add("StkRomaneioItemTipo|0");
            disabledFilters.Add("StkRomaneioItemTipo|Mes");
            disabledFilters.Add("StkRomaneioItemTipo|0");
            disabledFilters.Add("StkRomaneioItemTipo|QtdeEntrada");
            disabledFilters.Add("StkRomaneioItemTipo|0");
            disabledFilters.Add("StkRomaneioItemTipo|QtdeSaida");
            disabledFilters.Add("StkRomaneioItemTipo|0");
            disabledFilters.Add("StkRomaneioItemTipo|ValorEntrada");
            disabledFilters.Add("StkRomaneioItemTipo|0");
            disabledFilters.Add("StkRomaneioItemTipo|ValorSaida");
            disabledFilters.Add("StkRomaneioItemTipo|0");
            // StkRomaneioItemTipo tests the same two columns as StkRomaneioItemData.
            string[] disabledFiltersEdm4 = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if (disabledFiltersEdm4.Length > 0) {
                if (disabledFiltersEdm4.Contains("STK_ROMANEIO_ITEM.DATA_STK_MOV")) {
                    disabledFilters.Add("StkRomaneioItemTipo|DataStkMov");
                    disabledFilters.Add("StkRomaneioItemTipo|STK_ROMANEIO_ITEM.DATA_STK_MOV");
                }
                if (disabledFiltersEdm4.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")) {
                    // For this entity, a disabled ID_STK_ROMANEIO_ITEM column adds the property
                    // name IdStkRomaneioItemTipo.
                    disabledFilters.Add("StkRomaneioItemTipo|IdStkRomaneioItemTipo");
                    disabledFilters.Add("StkRomaneioItemTipo|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
                }
            }
            disabledFilters.Add("StkRomaneioItemTipoDetalhe|Ano");
            disabledFilters.Add("StkRomaneioItemTipoDetalhe|0");
            disabledFilters.Add("StkRomaneioItemTipoDetalhe|Coo");
            disabledFilters.Add("StkRomaneioItemTipoDetalhe|0");
            disabledFilters.Add("StkRomaneioItemTipoDetalhe|Dia");
            disabledFilters.Add("StkRomaneioItemTipoDetalhe|0");
            // The id pair for StkRomaneioItemTipoDetalhe is fixed: IdStkRomaneioItemDetalhe always
            // goes in with the ID_STK_ROMANEIO_ITEM path, whatever the EDM list holds.
            disabledFilters.Add("StkRomaneioItemTipoDetalhe|IdStkRomaneioItemDetalhe");
            disabledFilters.Add("StkRomaneioItemTipoDetalhe|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
            disabledFilters.Add("StkRomaneioItemTipoDetalhe|Mes");
            disabledFilters.Add("StkRomaneioItemTipoDetalhe|0");
            disabledFilters.Add("StkRomaneioItemTipoDetalhe|QtdeEntrada");
            disabledFilters.Add("StkRomaneioItemTipoDetalhe|0");
            disabledFilters.Add("StkRomaneioItemTipoDetalhe|QtdeSaida");
            disabledFilters.Add("StkRomaneioItemTipoDetalhe|0");
            disabledFilters.Add("StkRomaneioItemTipoDetalhe|ValorEntrada");
            disabledFilters.Add("StkRomaneioItemTipoDetalhe|0");
            disabledFilters.Add("StkRomaneioItemTipoDetalhe|ValorSaida");
            disabledFilters.Add("StkRomaneioItemTipoDetalhe|0");
            // Only DATA_STK_MOV is tested for StkRomaneioItemTipoDetalhe.
            string[] disabledFiltersEdm5 = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            if (disabledFiltersEdm5.Length > 0) {
                if (disabledFiltersEdm5.Contains("STK_ROMANEIO_ITEM.DATA_STK_MOV")) {
                    disabledFilters.Add("StkRomaneioItemTipoDetalhe|DataStkMov");
                    disabledFilters.Add("StkRomaneioItemTipoDetalhe|STK_ROMANEIO_ITEM.DATA_STK_MOV");
                }
            }
            // Each call returns a new list, rebuilt with five EDM lookups: one for STK_SALDO_SKU
            // and four for STK_ROMANEIO_ITEM.
            return disabledFilters;
        }

        /// <summary>
        /// The definition string is cached under the Guid's string form, with 8 passed as the third
        /// argument to AddWebCache. A later ...ByEntitySearchId call with the same Guid reads it
        /// back, so the Guid is the only handle a client needs to keep.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Uses the same Guid-to-string key as AddEntitySearchId, so it addresses the entry that
        /// call stored.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// The cached value is cast with as, so a value that is not a string reaches
        /// GetStkSaldoSkuByEntitySearch as null instead of raising an InvalidCastException here.
        /// </summary>
        [Ignore]
        public IEnumerable<StkSaldoSku> GetStkSaldoSkuByEntitySearchId(System.Guid entitySearchId) {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkSaldoSkuByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Each ById lookup below follows the same steps: read the cache by the Guid string and
        /// delegate with an empty second argument.
        /// </summary>
        [Ignore]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByEntitySearchId(System.Guid entitySearchId) {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioItemPendenteByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataByEntitySearchId(System.Guid entitySearchId) {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioItemDataByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemTipo> GetStkRomaneioItemTipoByEntitySearchId(System.Guid entitySearchId) {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioItemTipoByEntitySearch(entitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemTipoDetalhe> GetStkRomaneioItemTipoDetalheByEntitySearchId(System.Guid entitySearchId) {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioItemTipoDetalheByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// The NoAssociations lookups read the same cache entry but delegate to the matching
        /// ...ByEntitySearchNoAssociations method.
        /// </summary>
        [Ignore]
        public IEnumerable<StkSaldoSku> GetStkSaldoSkuByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkSaldoSkuByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioItemPendenteByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioItemDataByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemTipo> GetStkRomaneioItemTipoByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioItemTipoByEntitySearchNoAssociations(entitySearch, "");
        }

        [Ignore]
        public IQueryable<StkRomaneioItemTipoDetalhe> GetStkRomaneioItemTipoDetalheByEntitySearchIdNoAssociations(System.Guid entitySearchId) {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetStkRomaneioItemTipoDetalheByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// Reads query criteria from the sample entity with ReadQueryFromEntityObject, serializes
        /// them and runs them through GetStkSaldoSkuByEntitySearch, so a search by example and a
        /// cached search end at the same method.
        /// </summary>
        [Ignore]
        public IEnumerable<StkSaldoSku> GetStkSaldoSkuByExample(StkSaldoSku entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // The criteria become a string because GetStkSaldoSkuByEntitySearch takes the
            // definition as a string, the same type of value kept in the web cache.
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetStkSaldoSkuByEntitySearch(searchDefinition, "");
        }
    }
}
