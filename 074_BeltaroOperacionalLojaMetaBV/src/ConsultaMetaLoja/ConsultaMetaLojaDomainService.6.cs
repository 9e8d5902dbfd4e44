/*
 * Builds a filtered, sorted query over the W_LJV_META_COMPARA_LOJA set and projects each row into
 * a WLjvMetaComparaLoja object. The single method first authorizes the caller once per service
 * instance, using the IsSecure flag as shared state. It then deserializes the search list and
 * derives a pair of condition values for every projected property. Next it builds one Entity SQL
 * predicate from the search list and an optional JExpression, with both sharing one parameter
 * list. Finally it applies, orders and projects the query, passes it through a business-filter
 * hook and returns it without running it.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja
{
    using Beltaro.Operacional.BM;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data;
    using System.Data.Entity;
    using Beltaro.Tools;

    /// <summary>
    /// ProcessorOverview for ConsultaMetaLojaDomainService.
    /// </summary>
    public partial class ConsultaMetaLojaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {

        #region W_LJV_META_COMPARA_LOJA

        /// <summary>
        /// Retorna IQueryable&#060;WLjvMetaComparaLoja&#062; por GetWLjvMetaComparaLojaByEntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">serializedEntitySearch</param>
        /// <param name="jEntitySearch">Option as "{$type: 'Beltaro.Data.JExpression', children: [...]}". Example: "{ $type: 'Beltaro.Data.JExpression', children: [ { $type: 'Beltaro.Data.JExpression', method: 'PropertyName', children: ['name'] }, { $type: 'Beltaro.Data.JExpression', method: 'Constant', children: ['Sample Store'] }, { $type: 'Beltaro.Data.JExpression', method: 'op_Equality', children: [ { $type: 'Beltaro.Data.JExpression', method: 'PropertyName', children: ['name'] }, { $type: 'Beltaro.Data.JExpression', method: 'Constant', children: ['Sample Store'] } ] } ] }"</param>
        /// <returns></returns>
        [WLjvMetaComparaLojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<WLjvMetaComparaLoja> GetWLjvMetaComparaLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Once IsSecure is true on this instance, the whole authorization block is skipped, so
            // a denied call is only possible before the first successful check.
            if (this.IsSecure == false)
            {
                // The attribute is evaluated by hand whenever there is no authorization context,
                // no service context or no current operation, or when the running operation has a
                // different name. This covers calls made from other code in the service. Only when
                // the service context reports this exact operation as the one running is the
                // manual check skipped.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetWLjvMetaComparaLojaByEntitySearch")
                {
                    // A new instance of the same attribute that decorates the method is created
                    // and asked to authorize this service, so direct calls get the same rule as
                    // the hosted operation.
                    var authorizationResult = new WLjvMetaComparaLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed counts as a denial, and its ErrorMessage is
                    // what the caller receives.
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Throwing here stops the method before any search text is parsed or any
                        // query is built.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Setting the flag only after a successful check means a denied call leaves
                    // the instance unsecured, so the next call is checked again.
                    this.IsSecure = true;
                }
            }

            // A null or empty string yields an empty list rather than a deserialization call. An
            // empty list later produces an empty where clause, which becomes "true".
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The resulting property names decide which columns the projection fills. An empty
            // array is treated below the same as "every property was asked for".
            var properties = EntitySearch.GetValidProperties(entitySearch);

        // Each property gets a has/hasNo pair. When properties is empty or names the property, has
        // takes _trueMetaCondition and hasNo takes _falseMetaCondition; otherwise the two are
        // swapped. The projection fills a column when has contains true or hasNo does not. For
        // example, say _trueMetaCondition contains true and _falseMetaCondition does not. With
        // properties = ["CodLoja"], CodLoja is read from the row. CodigoFilial gets has without
        // true and hasNo with true, so it falls back to "".
        var hasCodigoFilial = properties.Length == 0 || properties.Contains("CodigoFilial") ? _trueMetaCondition : _falseMetaCondition;
        // Because the ternary operator binds more loosely than ||, each line reads as (Length == 0
        // || Contains(name)) ? ... : ..., not as Length == 0 || (Contains(name) ? ...).
        var hasNoCodigoFilial = properties.Length == 0 || properties.Contains("CodigoFilial") ? _falseMetaCondition : _trueMetaCondition;
        var hasCodLoja = properties.Length == 0 || properties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoCodLoja = properties.Length == 0 || properties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
        var hasDataMeta = properties.Length == 0 || properties.Contains("DataMeta") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoDataMeta = properties.Length == 0 || properties.Contains("DataMeta") ? _falseMetaCondition : _trueMetaCondition;
        var hasDescCenario = properties.Length == 0 || properties.Contains("DescCenario") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoDescCenario = properties.Length == 0 || properties.Contains("DescCenario") ? _falseMetaCondition : _trueMetaCondition;
        var hasDescLoja = properties.Length == 0 || properties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoDescLoja = properties.Length == 0 || properties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
        var hasDescMetaPeriodo = properties.Length == 0 || properties.Contains("DescMetaPeriodo") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoDescMetaPeriodo = properties.Length == 0 || properties.Contains("DescMetaPeriodo") ? _falseMetaCondition : _trueMetaCondition;
        var hasIdFilialPfj = properties.Length == 0 || properties.Contains("IdFilialPfj") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoIdFilialPfj = properties.Length == 0 || properties.Contains("IdFilialPfj") ? _falseMetaCondition : _trueMetaCondition;
        var hasIdGpecon = properties.Length == 0 || properties.Contains("IdGpecon") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoIdGpecon = properties.Length == 0 || properties.Contains("IdGpecon") ? _falseMetaCondition : _trueMetaCondition;
        var hasIdLoja = properties.Length == 0 || properties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoIdLoja = properties.Length == 0 || properties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
        var hasIdMetaCenario = properties.Length == 0 || properties.Contains("IdMetaCenario") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoIdMetaCenario = properties.Length == 0 || properties.Contains("IdMetaCenario") ? _falseMetaCondition : _trueMetaCondition;
        var hasIdMetaPeriodo = properties.Length == 0 || properties.Contains("IdMetaPeriodo") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoIdMetaPeriodo = properties.Length == 0 || properties.Contains("IdMetaPeriodo") ? _falseMetaCondition : _trueMetaCondition;
        var hasNomeFilial = properties.Length == 0 || properties.Contains("NomeFilial") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoNomeFilial = properties.Length == 0 || properties.Contains("NomeFilial") ? _falseMetaCondition : _trueMetaCondition;
        var hasPorcReceitaFidelidadeMeta = properties.Length == 0 || properties.Contains("PorcReceitaFidelidadeMeta") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoPorcReceitaFidelidadeMeta = properties.Length == 0 || properties.Contains("PorcReceitaFidelidadeMeta") ? _falseMetaCondition : _trueMetaCondition;
        var hasPorcReceitaFidelidadePendente = properties.Length == 0 || properties.Contains("PorcReceitaFidelidadePendente") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoPorcReceitaFidelidadePendente = properties.Length == 0 || properties.Contains("PorcReceitaFidelidadePendente") ? _falseMetaCondition : _trueMetaCondition;
        var hasPorcReceitaFidelidadeRealizado = properties.Length == 0 || properties.Contains("PorcReceitaFidelidadeRealizado") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoPorcReceitaFidelidadeRealizado = properties.Length == 0 || properties.Contains("PorcReceitaFidelidadeRealizado") ? _falseMetaCondition : _trueMetaCondition;
        var hasPorcResgateFidelidadeMeta = properties.Length == 0 || properties.Contains("PorcResgateFidelidadeMeta") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoPorcResgateFidelidadeMeta = properties.Length == 0 || properties.Contains("PorcResgateFidelidadeMeta") ? _falseMetaCondition : _trueMetaCondition;
        var hasPorcResgateFidelidadePendente = properties.Length == 0 || properties.Contains("PorcResgateFidelidadePendente") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoPorcResgateFidelidadePendente = properties.Length == 0 || properties.Contains("PorcResgateFidelidadePendente") ? _falseMetaCondition : _trueMetaCondition;
        var hasPorcResgateFidelidadeRealizado = properties.Length == 0 || properties.Contains("PorcResgateFidelidadeRealizado") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoPorcResgateFidelidadeRealizado = properties.Length == 0 || properties.Contains("PorcResgateFidelidadeRealizado") ? _falseMetaCondition : _trueMetaCondition;
        var hasQtdeItemTicketMeta = properties.Length == 0 || properties.Contains("QtdeItemTicketMeta") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoQtdeItemTicketMeta = properties.Length == 0 || properties.Contains("QtdeItemTicketMeta") ? _falseMetaCondition : _trueMetaCondition;
        var hasQtdeItemTicketPendente = properties.Length == 0 || properties.Contains("QtdeItemTicketPendente") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoQtdeItemTicketPendente = properties.Length == 0 || properties.Contains("QtdeItemTicketPendente") ? _falseMetaCondition : _trueMetaCondition;
        var hasQtdeItemTicketRealizado = properties.Length == 0 || properties.Contains("QtdeItemTicketRealizado") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoQtdeItemTicketRealizado = properties.Length == 0 || properties.Contains("QtdeItemTicketRealizado") ? _falseMetaCondition : _trueMetaCondition;
        var hasQtdeTicketMeta = properties.Length == 0 || properties.Contains("QtdeTicketMeta") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoQtdeTicketMeta = properties.Length == 0 || properties.Contains("QtdeTicketMeta") ? _falseMetaCondition : _trueMetaCondition;
        var hasQtdeTicketPendente = properties.Length == 0 || properties.Contains("QtdeTicketPendente") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoQtdeTicketPendente = properties.Length == 0 || properties.Contains("QtdeTicketPendente") ? _falseMetaCondition : _trueMetaCondition;
        var hasQtdeTicketRealizado = properties.Length == 0 || properties.Contains("QtdeTicketRealizado") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoQtdeTicketRealizado = properties.Length == 0 || properties.Contains("QtdeTicketRealizado") ? _falseMetaCondition : _trueMetaCondition;
        var hasValorMedioTicketMeta = properties.Length == 0 || properties.Contains("ValorMedioTicketMeta") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoValorMedioTicketMeta = properties.Length == 0 || properties.Contains("ValorMedioTicketMeta") ? _falseMetaCondition : _trueMetaCondition;
        var hasValorMedioTicketPendente = properties.Length == 0 || properties.Contains("ValorMedioTicketPendente") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoValorMedioTicketPendente = properties.Length == 0 || properties.Contains("ValorMedioTicketPendente") ? _falseMetaCondition : _trueMetaCondition;
        var hasValorMedioTicketRealizado = properties.Length == 0 || properties.Contains("ValorMedioTicketRealizado") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoValorMedioTicketRealizado = properties.Length == 0 || properties.Contains("ValorMedioTicketRealizado") ? _falseMetaCondition : _trueMetaCondition;
        var hasValorTotalMeta = properties.Length == 0 || properties.Contains("ValorTotalMeta") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoValorTotalMeta = properties.Length == 0 || properties.Contains("ValorTotalMeta") ? _falseMetaCondition : _trueMetaCondition;
        var hasValorTotalPendente = properties.Length == 0 || properties.Contains("ValorTotalPendente") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoValorTotalPendente = properties.Length == 0 || properties.Contains("ValorTotalPendente") ? _falseMetaCondition : _trueMetaCondition;
        var hasValorTotalRealizado = properties.Length == 0 || properties.Contains("ValorTotalRealizado") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoValorTotalRealizado = properties.Length == 0 || properties.Contains("ValorTotalRealizado") ? _falseMetaCondition : _trueMetaCondition;
        var hasVolumeMeta = properties.Length == 0 || properties.Contains("VolumeMeta") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoVolumeMeta = properties.Length == 0 || properties.Contains("VolumeMeta") ? _falseMetaCondition : _trueMetaCondition;
        var hasVolumeTotalPendente = properties.Length == 0 || properties.Contains("VolumeTotalPendente") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoVolumeTotalPendente = properties.Length == 0 || properties.Contains("VolumeTotalPendente") ? _falseMetaCondition : _trueMetaCondition;
        var hasVolumeTotalRealizado = properties.Length == 0 || properties.Contains("VolumeTotalRealizado") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoVolumeTotalRealizado = properties.Length == 0 || properties.Contains("VolumeTotalRealizado") ? _falseMetaCondition : _trueMetaCondition;
        var hasDescComissaoPeriodo = properties.Length == 0 || properties.Contains("DescComissaoPeriodo") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoDescComissaoPeriodo = properties.Length == 0 || properties.Contains("DescComissaoPeriodo") ? _falseMetaCondition : _trueMetaCondition;
        var hasPercAtingimentoReceita = properties.Length == 0 || properties.Contains("PercAtingimentoReceita") ? _trueMetaCondition : _falseMetaCondition;
        var hasNoPercAtingimentoReceita = properties.Length == 0 || properties.Contains("PercAtingimentoReceita") ? _falseMetaCondition : _trueMetaCondition;

            // The clause starts empty, and GetEntityQueryExpression appends to it through ref. The
            // same parameters list is later handed to the JExpression translator, so both parts of
            // the predicate draw on one set of ObjectParameter objects.
            string whereClause = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Excluded filters are adjusted on entitySearch itself before it is translated. The
            // same adjusted list is also passed to the business-filter hook at the end, so this
            // step must stay ahead of both.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names in the search are mapped onto filter data keys of WLjvMetaComparaLoja
            // before any SQL text is produced; the translation below works on this mapped list,
            // not on the raw one.
            var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WLjvMetaComparaLoja), true);

            // "it" is the range-variable alias used by Entity SQL builder predicates, so every
            // column reference generated here is written as it.COLUMN. The 0 is passed as the
            // starting value for the generated expression.
            entitySearchList.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);

            // The JExpression is optional, and an empty string leaves the clause exactly as the
            // entity search built it.
            if (jEntitySearch.IsNullOrEmpty() == false)
            {
                // Translation uses the entity data model from GetEDM and may add entries to the
                // shared parameters list, so its clause has to be applied together with that same
                // list.
                var jExpressionQueryClause = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                if (jExpressionQueryClause.IsNullOrEmpty() == false)
                {
                    // " And " is inserted only when something is already present. For example,
                    // "it.COD_LOJA = @p0" plus a JExpression clause "X" gives "it.COD_LOJA = @p0
                    // And X"; with an empty first part the result is just "X".
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jExpressionQueryClause;
                }
            }

            // With no entity-search filters and no JExpression clause, the string would stay
            // empty, so it is replaced below.
            if (whereClause.IsNullOrEmpty())
            {
                // "true" is a valid Entity SQL predicate that matches every row, so Where always
                // receives a well-formed clause.
                whereClause = "true";
            }

        // Filtering runs on the raw entity set with the string predicate and the collected
        // parameters. Rows are then ordered by COD_LOJA, then DESC_LOJA, then DATA_META, and only
        // after that projected, so ordering uses the source columns. A column left out of the
        // requested properties is given a fixed fallback value. Strings get "", DataMeta gets
        // DateTime.MinValue, and non-nullable integers get 0. IdLoja and the nullable decimals get
        // null, and the goal-type decimals get 0.00000M. PercAtingimentoReceita is
        // VALOR_TOTAL_REALIZADO divided by VALOR_TOTAL_META, times 100, with a goal of zero
        // replaced by 1 to avoid dividing by zero. For example, 750 realized against a goal of
        // 1000 gives 75. 200 realized against a goal of 0 gives 200 / 1 * 100 = 20000. A null
        // realized value gives null through lifted decimal arithmetic.
        var entities = DbContext.W_LJV_META_COMPARA_LOJA
                .Where(whereClause, parameters.ToArray())
                    .OrderBy(entity0 => entity0.COD_LOJA)
                    .ThenBy(entity0 => entity0.DESC_LOJA)
                    .ThenBy(entity0 => entity0.DATA_META)
            .Select(entity0 => new WLjvMetaComparaLoja
            {
                CodigoFilial = hasCodigoFilial.Contains(true) || !hasNoCodigoFilial.Contains(true) ? entity0.CODIGO_FILIAL : "",
                CodLoja = hasCodLoja.Contains(true) || !hasNoCodLoja.Contains(true) ? entity0.COD_LOJA : "",
                DataMeta = hasDataMeta.Contains(true) || !hasNoDataMeta.Contains(true) ? entity0.DATA_META : System.DateTime.MinValue,
                DescCenario = hasDescCenario.Contains(true) || !hasNoDescCenario.Contains(true) ? entity0.DESC_CENARIO : "",
                DescLoja = hasDescLoja.Contains(true) || !hasNoDescLoja.Contains(true) ? entity0.DESC_LOJA : "",
                DescMetaPeriodo = hasDescMetaPeriodo.Contains(true) || !hasNoDescMetaPeriodo.Contains(true) ? entity0.DESC_META_PERIODO : "",
                IdFilialPfj = hasIdFilialPfj.Contains(true) || !hasNoIdFilialPfj.Contains(true) ? entity0.ID_FILIAL_PFJ : 0,
                IdGpecon = hasIdGpecon.Contains(true) || !hasNoIdGpecon.Contains(true) ? entity0.ID_GPECON : 0,
                IdLoja = hasIdLoja.Contains(true) || !hasNoIdLoja.Contains(true) ? entity0.ID_LOJA : (int?)null,
                IdMetaCenario = hasIdMetaCenario.Contains(true) || !hasNoIdMetaCenario.Contains(true) ? entity0.ID_META_CENARIO : 0,
                IdMetaPeriodo = hasIdMetaPeriodo.Contains(true) || !hasNoIdMetaPeriodo.Contains(true) ? entity0.ID_META_PERIODO : 0,
                NomeFilial = hasNomeFilial.Contains(true) || !hasNoNomeFilial.Contains(true) ? entity0.NOME_FILIAL : "",
                PorcReceitaFidelidadeMeta = hasPorcReceitaFidelidadeMeta.Contains(true) || !hasNoPorcReceitaFidelidadeMeta.Contains(true) ? entity0.PORC_RECEITA_FIDELIDADE_META : 0.00000M,
                PorcReceitaFidelidadePendente = hasPorcReceitaFidelidadePendente.Contains(true) || !hasNoPorcReceitaFidelidadePendente.Contains(true) ? entity0.PORC_RECEITA_FIDELIDADE_PENDENTE : (decimal?)null,
                PorcReceitaFidelidadeRealizado = hasPorcReceitaFidelidadeRealizado.Contains(true) || !hasNoPorcReceitaFidelidadeRealizado.Contains(true) ? entity0.PORC_RECEITA_FIDELIDADE_REALIZADO : (decimal?)null,
                PorcResgateFidelidadeMeta = hasPorcResgateFidelidadeMeta.Contains(true) || !hasNoPorcResgateFidelidadeMeta.Contains(true) ? entity0.PORC_RESGATE_FIDELIDADE_META : 0.00000M,
                PorcResgateFidelidadePendente = hasPorcResgateFidelidadePendente.Contains(true) || !hasNoPorcResgateFidelidadePendente.Contains(true) ? entity0.PORC_RESGATE_FIDELIDADE_PENDENTE : (decimal?)null,
                PorcResgateFidelidadeRealizado = hasPorcResgateFidelidadeRealizado.Contains(true) || !hasNoPorcResgateFidelidadeRealizado.Contains(true) ? entity0.PORC_RESGATE_FIDELIDADE_REALIZADO : (decimal?)null,
                QtdeItemTicketMeta = hasQtdeItemTicketMeta.Contains(true) || !hasNoQtdeItemTicketMeta.Contains(true) ? entity0.QTDE_ITEM_TICKET_META : 0.00000M,
                QtdeItemTicketPendente = hasQtdeItemTicketPendente.Contains(true) || !hasNoQtdeItemTicketPendente.Contains(true) ? entity0.QTDE_ITEM_TICKET_PENDENTE : (decimal?)null,
                QtdeItemTicketRealizado = hasQtdeItemTicketRealizado.Contains(true) || !hasNoQtdeItemTicketRealizado.Contains(true) ? entity0.QTDE_ITEM_TICKET_REALIZADO : (decimal?)null,
                QtdeTicketMeta = hasQtdeTicketMeta.Contains(true) || !hasNoQtdeTicketMeta.Contains(true) ? entity0.QTDE_TICKET_META : 0.00000M,
                QtdeTicketPendente = hasQtdeTicketPendente.Contains(true) || !hasNoQtdeTicketPendente.Contains(true) ? entity0.QTDE_TICKET_PENDENTE : (decimal?)null,
                QtdeTicketRealizado = hasQtdeTicketRealizado.Contains(true) || !hasNoQtdeTicketRealizado.Contains(true) ? entity0.QTDE_TICKET_REALIZADO : (decimal?)null,
                ValorMedioTicketMeta = hasValorMedioTicketMeta.Contains(true) || !hasNoValorMedioTicketMeta.Contains(true) ? entity0.VALOR_MEDIO_TICKET_META : 0.00000M,
                ValorMedioTicketPendente = hasValorMedioTicketPendente.Contains(true) || !hasNoValorMedioTicketPendente.Contains(true) ? entity0.VALOR_MEDIO_TICKET_PENDENTE : (decimal?)null,
                ValorMedioTicketRealizado = hasValorMedioTicketRealizado.Contains(true) || !hasNoValorMedioTicketRealizado.Contains(true) ? entity0.VALOR_MEDIO_TICKET_REALIZADO : (decimal?)null,
                ValorTotalMeta = hasValorTotalMeta.Contains(true) || !hasNoValorTotalMeta.Contains(true) ? entity0.VALOR_TOTAL_META : 0.00000M,
                ValorTotalPendente = hasValorTotalPendente.Contains(true) || !hasNoValorTotalPendente.Contains(true) ? entity0.VALOR_TOTAL_PENDENTE : (decimal?)null,
                ValorTotalRealizado = hasValorTotalRealizado.Contains(true) || !hasNoValorTotalRealizado.Contains(true) ? entity0.VALOR_TOTAL_REALIZADO : (decimal?)null,
                VolumeMeta = hasVolumeMeta.Contains(true) || !hasNoVolumeMeta.Contains(true) ? entity0.VOLUME_META : 0.00000M,
                VolumeTotalPendente = hasVolumeTotalPendente.Contains(true) || !hasNoVolumeTotalPendente.Contains(true) ? entity0.VOLUME_TOTAL_PENDENTE : (decimal?)null,
                VolumeTotalRealizado = hasVolumeTotalRealizado.Contains(true) || !hasNoVolumeTotalRealizado.Contains(true) ? entity0.VOLUME_TOTAL_REALIZADO : (decimal?)null,
                DescComissaoPeriodo = hasDescComissaoPeriodo.Contains(true) || !hasNoDescComissaoPeriodo.Contains(true) ? "" : "",
                PercAtingimentoReceita = hasPercAtingimentoReceita.Contains(true) || !hasNoPercAtingimentoReceita.Contains(true) ? entity0.VALOR_TOTAL_REALIZADO / (entity0.VALOR_TOTAL_META == 0.00000M ? 1 : entity0.VALOR_TOTAL_META) * 100 : (decimal?)null,
            });
            // The query is passed by ref, so the hook can swap in a further-restricted query; it
            // runs after projection, so it works on WLjvMetaComparaLoja properties and sees the
            // adjusted search list.
            SetWLjvMetaComparaLojaBusinessFilter(ref entities, entitySearch);
            // The returned IQueryable has not been executed yet. Database access and any failure
            // in the built predicate happen only when the caller enumerates it, after any further
            // composition the caller adds.
            return entities;
        }


        #endregion /// W_LJV_META_COMPARA_LOJA
    }
}
