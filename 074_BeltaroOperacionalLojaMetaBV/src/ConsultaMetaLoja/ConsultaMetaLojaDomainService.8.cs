/*
 * Builds a filtered, ordered and projected query over the W_LJV_META_COMPARA_LOJA set and returns
 * it as WLjvMetaComparaLoja records. The method first authorizes the caller, unless the service is
 * already marked secure or the running operation is this same query. It then deserializes the
 * EntitySearch list and decides, for each property, whether that property was requested. The
 * search list and the optional j-expression are merged into one text predicate with a shared
 * ObjectParameter list. Rows are filtered by that predicate and ordered by store code, store
 * description and target date, and the business filter hook may narrow the query further before it
 * is returned unexecuted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja
{
    public partial class ConsultaMetaLojaDomainService : DomainService, IDataServiceContext
    {
        #region ProcessorOverview

		/// <summary>
		/// Obtém a lista de recursos para wLjvMetaComparaLoja
		/// </summary>
		/// <param name="serializedEntitySearch">String serializada de lista de EntitySearch</param>
		/// <param name="jEntitySearch">Filtros parametrizáveis</param>
		/// <returns>Lista de recursos</returns>
		[WLjvMetaComparaLojaQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<WLjvMetaComparaLoja> GetWLjvMetaComparaLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			#region Variables

			// Each projected field has a has/hasNo pair. Both are filled later from the same test,
			// with the two shared condition sequences placed in opposite order. The projection
			// reads the real column when the has sequence contains true or when the hasNo sequence
			// does not.
			IEnumerable<bool> hasCodigoFilial;
			IEnumerable<bool> hasNoCodigoFilial;
			IEnumerable<bool> hasCodLoja;
			IEnumerable<bool> hasNoCodLoja;
			IEnumerable<bool> hasDataMeta;
			IEnumerable<bool> hasNoDataMeta;
			IEnumerable<bool> hasDescCenario;
			IEnumerable<bool> hasNoDescCenario;
			IEnumerable<bool> hasDescLoja;
			IEnumerable<bool> hasNoDescLoja;
			IEnumerable<bool> hasDescMetaPeriodo;
			IEnumerable<bool> hasNoDescMetaPeriodo;
			IEnumerable<bool> hasIdFilialPfj;
			IEnumerable<bool> hasNoIdFilialPfj;
			IEnumerable<bool> hasIdGpecon;
			IEnumerable<bool> hasNoIdGpecon;
			IEnumerable<bool> hasIdLoja;
			IEnumerable<bool> hasNoIdLoja;
			IEnumerable<bool> hasIdMetaCenario;
			IEnumerable<bool> hasNoIdMetaCenario;
			IEnumerable<bool> hasIdMetaPeriodo;
			IEnumerable<bool> hasNoIdMetaPeriodo;
			IEnumerable<bool> hasNomeFilial;
			IEnumerable<bool> hasNoNomeFilial;
			IEnumerable<bool> hasPorcReceitaFidelidadeMeta;
			IEnumerable<bool> hasNoPorcReceitaFidelidadeMeta;
			IEnumerable<bool> hasPorcReceitaFidelidadePendente;
			IEnumerable<bool> hasNoPorcReceitaFidelidadePendente;
			IEnumerable<bool> hasPorcReceitaFidelidadeRealizado;
			IEnumerable<bool> hasNoPorcReceitaFidelidadeRealizado;
			IEnumerable<bool> hasPorcResgateFidelidadeMeta;
			IEnumerable<bool> hasNoPorcResgateFidelidadeMeta;
			IEnumerable<bool> hasPorcResgateFidelidadePendente;
			IEnumerable<bool> hasNoPorcResgateFidelidadePendente;
			IEnumerable<bool> hasPorcResgateFidelidadeRealizado;
			IEnumerable<bool> hasNoPorcResgateFidelidadeRealizado;
			IEnumerable<bool> hasQtdeItemTicketMeta;
			IEnumerable<bool> hasNoQtdeItemTicketMeta;
			IEnumerable<bool> hasQtdeItemTicketPendente;
			IEnumerable<bool> hasNoQtdeItemTicketPendente;
			IEnumerable<bool> hasQtdeItemTicketRealizado;
			IEnumerable<bool> hasNoQtdeItemTicketRealizado;
			IEnumerable<bool> hasQtdeTicketMeta;
			IEnumerable<bool> hasNoQtdeTicketMeta;
			IEnumerable<bool> hasQtdeTicketPendente;
			IEnumerable<bool> hasNoQtdeTicketPendente;
			IEnumerable<bool> hasQtdeTicketRealizado;
			IEnumerable<bool> hasNoQtdeTicketRealizado;
			IEnumerable<bool> hasValorMedioTicketMeta;
			IEnumerable<bool> hasNoValorMedioTicketMeta;
			IEnumerable<bool> hasValorMedioTicketPendente;
			IEnumerable<bool> hasNoValorMedioTicketPendente;
			IEnumerable<bool> hasValorMedioTicketRealizado;
			IEnumerable<bool> hasNoValorMedioTicketRealizado;
			IEnumerable<bool> hasValorTotalMeta;
			IEnumerable<bool> hasNoValorTotalMeta;
			IEnumerable<bool> hasValorTotalPendente;
			IEnumerable<bool> hasNoValorTotalPendente;
			IEnumerable<bool> hasValorTotalRealizado;
			IEnumerable<bool> hasNoValorTotalRealizado;
			IEnumerable<bool> hasVolumeMeta;
			IEnumerable<bool> hasNoVolumeMeta;
			IEnumerable<bool> hasVolumeTotalPendente;
			IEnumerable<bool> hasNoVolumeTotalPendente;
			IEnumerable<bool> hasVolumeTotalRealizado;
			IEnumerable<bool> hasNoVolumeTotalRealizado;
			IEnumerable<bool> hasDescComissaoPeriodo;
			IEnumerable<bool> hasNoDescComissaoPeriodo;
			IEnumerable<bool> hasPercAtingimentoReceita;
			IEnumerable<bool> hasNoPercAtingimentoReceita;

			#endregion

			#region Secure

            // Somente verifica permissões se o parâmetro IsSecure for falso e se o método atual não for fruto de uma composição
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetWLjvMetaComparaLojaByEntitySearchNoAssociations"))
            {
				// Reached only when IsSecure is false and the current operation is not this
				// method, or when there is no authorization or service context to tell. The
				// attribute that decorates the method is run by hand here, so the check also runs
				// when this query is reached from a different operation.
				var validationResult = new WLjvMetaComparaLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);

				// Any result other than Allowed stops the query before any search parsing or
				// database work is done.
				if (validationResult != AuthorizationResult.Allowed)
				{
					// Thrown before IsSecure is set, so a refused call leaves the flag false and
					// the next call on this instance checks again.
					throw new DomainException(validationResult.ErrorMessage);
				}

                // Later calls on this same service instance skip the check, so the flag must only
                // be set after an Allowed result.
                IsSecure = true;
            }

			#endregion

			#region Booleanos

			// A null or empty string gives an empty search list without calling the serializer,
			// and the query then runs with no field filters.
			var entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// These names decide which columns are read. An empty result counts as every property
			// being requested; otherwise only the listed names are.
			var validPropertys = EntitySearch.GetValidProperties(entitySearch);
			// Worked example with valid properties {"CodLoja", "DataMeta"}: for CodigoFilial,
			// Contains is false, so the test is !(2 > 0 && true) = false, and hasCodigoFilial gets
			// _falseMetaCondition. For CodLoja, Contains is true, so the test is !(2 > 0 && false)
			// = true, and it gets _trueMetaCondition. When no valid properties are sent, every
			// test is true.
			hasCodigoFilial = !(validPropertys.Length > 0 && !validPropertys.Contains("CodigoFilial")) ? _trueMetaCondition : _falseMetaCondition;
			// Each hasNo line repeats the test of the has line above it with the branches swapped,
			// so the two members of a pair always hold opposite sequences.
			hasNoCodigoFilial = !(validPropertys.Length > 0 && !validPropertys.Contains("CodigoFilial")) ? _falseMetaCondition : _trueMetaCondition;
			hasCodLoja = !(validPropertys.Length > 0 && !validPropertys.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoCodLoja = !(validPropertys.Length > 0 && !validPropertys.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
			hasDataMeta = !(validPropertys.Length > 0 && !validPropertys.Contains("DataMeta")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoDataMeta = !(validPropertys.Length > 0 && !validPropertys.Contains("DataMeta")) ? _falseMetaCondition : _trueMetaCondition;
			hasDescCenario = !(validPropertys.Length > 0 && !validPropertys.Contains("DescCenario")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoDescCenario = !(validPropertys.Length > 0 && !validPropertys.Contains("DescCenario")) ? _falseMetaCondition : _trueMetaCondition;
			hasDescLoja = !(validPropertys.Length > 0 && !validPropertys.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoDescLoja = !(validPropertys.Length > 0 && !validPropertys.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
			hasDescMetaPeriodo = !(validPropertys.Length > 0 && !validPropertys.Contains("DescMetaPeriodo")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoDescMetaPeriodo = !(validPropertys.Length > 0 && !validPropertys.Contains("DescMetaPeriodo")) ? _falseMetaCondition : _trueMetaCondition;
			hasIdFilialPfj = !(validPropertys.Length > 0 && !validPropertys.Contains("IdFilialPfj")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoIdFilialPfj = !(validPropertys.Length > 0 && !validPropertys.Contains("IdFilialPfj")) ? _falseMetaCondition : _trueMetaCondition;
			hasIdGpecon = !(validPropertys.Length > 0 && !validPropertys.Contains("IdGpecon")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoIdGpecon = !(validPropertys.Length > 0 && !validPropertys.Contains("IdGpecon")) ? _falseMetaCondition : _trueMetaCondition;
			hasIdLoja = !(validPropertys.Length > 0 && !validPropertys.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoIdLoja = !(validPropertys.Length > 0 && !validPropertys.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
			hasIdMetaCenario = !(validPropertys.Length > 0 && !validPropertys.Contains("IdMetaCenario")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoIdMetaCenario = !(validPropertys.Length > 0 && !validPropertys.Contains("IdMetaCenario")) ? _falseMetaCondition : _trueMetaCondition;
			hasIdMetaPeriodo = !(validPropertys.Length > 0 && !validPropertys.Contains("IdMetaPeriodo")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoIdMetaPeriodo = !(validPropertys.Length > 0 && !validPropertys.Contains("IdMetaPeriodo")) ? _falseMetaCondition : _trueMetaCondition;
			hasNomeFilial = !(validPropertys.Length > 0 && !validPropertys.Contains("NomeFilial")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoNomeFilial = !(validPropertys.Length > 0 && !validPropertys.Contains("NomeFilial")) ? _falseMetaCondition : _trueMetaCondition;
			hasPorcReceitaFidelidadeMeta = !(validPropertys.Length > 0 && !validPropertys.Contains("PorcReceitaFidelidadeMeta")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoPorcReceitaFidelidadeMeta = !(validPropertys.Length > 0 && !validPropertys.Contains("PorcReceitaFidelidadeMeta")) ? _falseMetaCondition : _trueMetaCondition;
			hasPorcReceitaFidelidadePendente = !(validPropertys.Length > 0 && !validPropertys.Contains("PorcReceitaFidelidadePendente")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoPorcReceitaFidelidadePendente = !(validPropertys.Length > 0 && !validPropertys.Contains("PorcReceitaFidelidadePendente")) ? _falseMetaCondition : _trueMetaCondition;
			hasPorcReceitaFidelidadeRealizado = !(validPropertys.Length > 0 && !validPropertys.Contains("PorcReceitaFidelidadeRealizado")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoPorcReceitaFidelidadeRealizado = !(validPropertys.Length > 0 && !validPropertys.Contains("PorcReceitaFidelidadeRealizado")) ? _falseMetaCondition : _trueMetaCondition;
			hasPorcResgateFidelidadeMeta = !(validPropertys.Length > 0 && !validPropertys.Contains("PorcResgateFidelidadeMeta")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoPorcResgateFidelidadeMeta = !(validPropertys.Length > 0 && !validPropertys.Contains("PorcResgateFidelidadeMeta")) ? _falseMetaCondition : _trueMetaCondition;
			hasPorcResgateFidelidadePendente = !(validPropertys.Length > 0 && !validPropertys.Contains("PorcResgateFidelidadePendente")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoPorcResgateFidelidadePendente = !(validPropertys.Length > 0 && !validPropertys.Contains("PorcResgateFidelidadePendente")) ? _falseMetaCondition : _trueMetaCondition;
			hasPorcResgateFidelidadeRealizado = !(validPropertys.Length > 0 && !validPropertys.Contains("PorcResgateFidelidadeRealizado")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoPorcResgateFidelidadeRealizado = !(validPropertys.Length > 0 && !validPropertys.Contains("PorcResgateFidelidadeRealizado")) ? _falseMetaCondition : _trueMetaCondition;
			hasQtdeItemTicketMeta = !(validPropertys.Length > 0 && !validPropertys.Contains("QtdeItemTicketMeta")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoQtdeItemTicketMeta = !(validPropertys.Length > 0 && !validPropertys.Contains("QtdeItemTicketMeta")) ? _falseMetaCondition : _trueMetaCondition;
			hasQtdeItemTicketPendente = !(validPropertys.Length > 0 && !validPropertys.Contains("QtdeItemTicketPendente")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoQtdeItemTicketPendente = !(validPropertys.Length > 0 && !validPropertys.Contains("QtdeItemTicketPendente")) ? _falseMetaCondition : _trueMetaCondition;
			hasQtdeItemTicketRealizado = !(validPropertys.Length > 0 && !validPropertys.Contains("QtdeItemTicketRealizado")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoQtdeItemTicketRealizado = !(validPropertys.Length > 0 && !validPropertys.Contains("QtdeItemTicketRealizado")) ? _falseMetaCondition : _trueMetaCondition;
			hasQtdeTicketMeta = !(validPropertys.Length > 0 && !validPropertys.Contains("QtdeTicketMeta")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoQtdeTicketMeta = !(validPropertys.Length > 0 && !validPropertys.Contains("QtdeTicketMeta")) ? _falseMetaCondition : _trueMetaCondition;
			hasQtdeTicketPendente = !(validPropertys.Length > 0 && !validPropertys.Contains("QtdeTicketPendente")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoQtdeTicketPendente = !(validPropertys.Length > 0 && !validPropertys.Contains("QtdeTicketPendente")) ? _falseMetaCondition : _trueMetaCondition;
			hasQtdeTicketRealizado = !(validPropertys.Length > 0 && !validPropertys.Contains("QtdeTicketRealizado")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoQtdeTicketRealizado = !(validPropertys.Length > 0 && !validPropertys.Contains("QtdeTicketRealizado")) ? _falseMetaCondition : _trueMetaCondition;
			hasValorMedioTicketMeta = !(validPropertys.Length > 0 && !validPropertys.Contains("ValorMedioTicketMeta")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoValorMedioTicketMeta = !(validPropertys.Length > 0 && !validPropertys.Contains("ValorMedioTicketMeta")) ? _falseMetaCondition : _trueMetaCondition;
			hasValorMedioTicketPendente = !(validPropertys.Length > 0 && !validPropertys.Contains("ValorMedioTicketPendente")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoValorMedioTicketPendente = !(validPropertys.Length > 0 && !validPropertys.Contains("ValorMedioTicketPendente")) ? _falseMetaCondition : _trueMetaCondition;
			hasValorMedioTicketRealizado = !(validPropertys.Length > 0 && !validPropertys.Contains("ValorMedioTicketRealizado")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoValorMedioTicketRealizado = !(validPropertys.Length > 0 && !validPropertys.Contains("ValorMedioTicketRealizado")) ? _falseMetaCondition : _trueMetaCondition;
			hasValorTotalMeta = !(validPropertys.Length > 0 && !validPropertys.Contains("ValorTotalMeta")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoValorTotalMeta = !(validPropertys.Length > 0 && !validPropertys.Contains("ValorTotalMeta")) ? _falseMetaCondition : _trueMetaCondition;
			hasValorTotalPendente = !(validPropertys.Length > 0 && !validPropertys.Contains("ValorTotalPendente")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoValorTotalPendente = !(validPropertys.Length > 0 && !validPropertys.Contains("ValorTotalPendente")) ? _falseMetaCondition : _trueMetaCondition;
			hasValorTotalRealizado = !(validPropertys.Length > 0 && !validPropertys.Contains("ValorTotalRealizado")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoValorTotalRealizado = !(validPropertys.Length > 0 && !validPropertys.Contains("ValorTotalRealizado")) ? _falseMetaCondition : _trueMetaCondition;
			hasVolumeMeta = !(validPropertys.Length > 0 && !validPropertys.Contains("VolumeMeta")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoVolumeMeta = !(validPropertys.Length > 0 && !validPropertys.Contains("VolumeMeta")) ? _falseMetaCondition : _trueMetaCondition;
			hasVolumeTotalPendente = !(validPropertys.Length > 0 && !validPropertys.Contains("VolumeTotalPendente")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoVolumeTotalPendente = !(validPropertys.Length > 0 && !validPropertys.Contains("VolumeTotalPendente")) ? _falseMetaCondition : _trueMetaCondition;
			hasVolumeTotalRealizado = !(validPropertys.Length > 0 && !validPropertys.Contains("VolumeTotalRealizado")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoVolumeTotalRealizado = !(validPropertys.Length > 0 && !validPropertys.Contains("VolumeTotalRealizado")) ? _falseMetaCondition : _trueMetaCondition;
			// Each string literal must match the name produced by GetValidProperties. On a
			// mismatch, the test is false whenever any valid property is sent, and the pair is set
			// as if the field had not been requested.
			hasDescComissaoPeriodo = !(validPropertys.Length > 0 && !validPropertys.Contains("DescComissaoPeriodo")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoDescComissaoPeriodo = !(validPropertys.Length > 0 && !validPropertys.Contains("DescComissaoPeriodo")) ? _falseMetaCondition : _trueMetaCondition;
			// PercAtingimentoReceita is computed in the projection rather than read from a column,
			// but it is selected by name in the same way as the stored fields.
			hasPercAtingimentoReceita = !(validPropertys.Length > 0 && !validPropertys.Contains("PercAtingimentoReceita")) ? _trueMetaCondition : _falseMetaCondition;
			hasNoPercAtingimentoReceita = !(validPropertys.Length > 0 && !validPropertys.Contains("PercAtingimentoReceita")) ? _falseMetaCondition : _trueMetaCondition;

			#endregion

            // Filled by reference below. It stays empty when neither the search list nor the
            // j-expression contributes a condition.
            var strEntityQuery = string.Empty;
			// Both predicate builders share one parameter list, so the j-expression parameters are
			// added after those of the search list and all of them reach Where together.
			var queryParameters = new List<ObjectParameter>();

            #region Conditions

			// No result is kept from this call, so any excluded-filter adjustment must happen in
			// the list itself. That adjusted list is also what the business filter receives at the
			// end.
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			// Field names are swapped for their filter data keys on WLjvMetaComparaLoja. The
			// result is used only to build the predicate; entitySearch itself goes to the business
			// filter.
			var filterEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WLjvMetaComparaLoja), true);

            // Writes the search list predicate into strEntityQuery and adds its parameters to
            // queryParameters.
            filterEntitySearch.GetEntityQueryExpression(ref strEntityQuery, queryParameters);

            // jEntitySearch defaults to an empty string, so callers that pass only the serialized
            // list skip this branch.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The converter takes the model from GetEDM cast to DbContext and may append its
                // own parameters to the shared list.
                var jExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, queryParameters);

                // The j-expression is ANDed onto any existing predicate, or stands alone when
                // there is none. For example, "A" and "B" give "A And B", and an empty predicate
                // with "B" gives just "B" with no leading " And ".
                if (!jExpression.IsNullOrEmpty())
                    strEntityQuery += (strEntityQuery.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }

            // Where still needs a predicate when there are no conditions, so the literal true lets
            // every row through.
            if (strEntityQuery.IsNullOrEmpty())
                strEntityQuery = "true";

            #endregion

			// Rows are filtered by the text predicate, ordered by COD_LOJA, then DESC_LOJA, then
			// DATA_META, and then projected. A field that is not requested gets a fixed
			// placeholder matching its type instead of the column: an empty string,
			// DateTime.MinValue, 0, 0m or a null decimal. PercAtingimentoReceita is realized
			// divided by target times 100, with a target of 0 replaced by 1. For example, 750
			// against 1000 gives 75, 750 against 0 gives 75000, and a null realized value gives
			// null.
			var query = DbContext.W_LJV_META_COMPARA_LOJA.Where(strEntityQuery, queryParameters.ToArray()).OrderBy(entity0 => entity0.COD_LOJA).ThenBy(entity0 => entity0.DESC_LOJA).ThenBy(entity0 => entity0.DATA_META).Select(entity0 => new WLjvMetaComparaLoja
			{
				CodigoFilial = hasCodigoFilial.Contains(true) || !hasNoCodigoFilial.Contains(true) ? entity0.CODIGO_FILIAL : "",
				CodLoja = hasCodLoja.Contains(true) || !hasNoCodLoja.Contains(true) ? entity0.COD_LOJA : "",
				DataMeta = hasDataMeta.Contains(true) || !hasNoDataMeta.Contains(true) ? entity0.DATA_META : DateTime.MinValue,
				DescCenario = hasDescCenario.Contains(true) || !hasNoDescCenario.Contains(true) ? entity0.DESC_CENARIO : "",
				DescLoja = hasDescLoja.Contains(true) || !hasNoDescLoja.Contains(true) ? entity0.DESC_LOJA : "",
				DescMetaPeriodo = hasDescMetaPeriodo.Contains(true) || !hasNoDescMetaPeriodo.Contains(true) ? entity0.DESC_META_PERIODO : "",
				IdFilialPfj = hasIdFilialPfj.Contains(true) || !hasNoIdFilialPfj.Contains(true) ? entity0.ID_FILIAL_PFJ : 0,
				IdGpecon = hasIdGpecon.Contains(true) || !hasNoIdGpecon.Contains(true) ? entity0.ID_GPECON : 0,
				IdLoja = hasIdLoja.Contains(true) || !hasNoIdLoja.Contains(true) ? entity0.ID_LOJA : default(int?),
				IdMetaCenario = hasIdMetaCenario.Contains(true) || !hasNoIdMetaCenario.Contains(true) ? entity0.ID_META_CENARIO : 0,
				IdMetaPeriodo = hasIdMetaPeriodo.Contains(true) || !hasNoIdMetaPeriodo.Contains(true) ? entity0.ID_META_PERIODO : 0,
				NomeFilial = hasNomeFilial.Contains(true) || !hasNoNomeFilial.Contains(true) ? entity0.NOME_FILIAL : "",
				PorcReceitaFidelidadeMeta = hasPorcReceitaFidelidadeMeta.Contains(true) || !hasNoPorcReceitaFidelidadeMeta.Contains(true) ? entity0.PORC_RECEITA_FIDELIDADE_META : 0m,
				PorcReceitaFidelidadePendente = hasPorcReceitaFidelidadePendente.Contains(true) || !hasNoPorcReceitaFidelidadePendente.Contains(true) ? entity0.PORC_RECEITA_FIDELIDADE_PENDENTE : default(decimal?),
				PorcReceitaFidelidadeRealizado = hasPorcReceitaFidelidadeRealizado.Contains(true) || !hasNoPorcReceitaFidelidadeRealizado.Contains(true) ? entity0.PORC_RECEITA_FIDELIDADE_REALIZADO : default(decimal?),
				PorcResgateFidelidadeMeta = hasPorcResgateFidelidadeMeta.Contains(true) || !hasNoPorcResgateFidelidadeMeta.Contains(true) ? entity0.PORC_RESGATE_FIDELIDADE_META : 0m,
				PorcResgateFidelidadePendente = hasPorcResgateFidelidadePendente.Contains(true) || !hasNoPorcResgateFidelidadePendente.Contains(true) ? entity0.PORC_RESGATE_FIDELIDADE_PENDENTE : default(decimal?),
				PorcResgateFidelidadeRealizado = hasPorcResgateFidelidadeRealizado.Contains(true) || !hasNoPorcResgateFidelidadeRealizado.Contains(true) ? entity0.PORC_RESGATE_FIDELIDADE_REALIZADO : default(decimal?),
				QtdeItemTicketMeta = hasQtdeItemTicketMeta.Contains(true) || !hasNoQtdeItemTicketMeta.Contains(true) ? entity0.QTDE_ITEM_TICKET_META : 0m,
				QtdeItemTicketPendente = hasQtdeItemTicketPendente.Contains(true) || !hasNoQtdeItemTicketPendente.Contains(true) ? entity0.QTDE_ITEM_TICKET_PENDENTE : default(decimal?),
				QtdeItemTicketRealizado = hasQtdeItemTicketRealizado.Contains(true) || !hasNoQtdeItemTicketRealizado.Contains(true) ? entity0.QTDE_ITEM_TICKET_REALIZADO : default(decimal?),
				QtdeTicketMeta = hasQtdeTicketMeta.Contains(true) || !hasNoQtdeTicketMeta.Contains(true) ? entity0.QTDE_TICKET_META : 0m,
				QtdeTicketPendente = hasQtdeTicketPendente.Contains(true) || !hasNoQtdeTicketPendente.Contains(true) ? entity0.QTDE_TICKET_PENDENTE : default(decimal?),
				QtdeTicketRealizado = hasQtdeTicketRealizado.Contains(true) || !hasNoQtdeTicketRealizado.Contains(true) ? entity0.QTDE_TICKET_REALIZADO : default(decimal?),
				ValorMedioTicketMeta = hasValorMedioTicketMeta.Contains(true) || !hasNoValorMedioTicketMeta.Contains(true) ? entity0.VALOR_MEDIO_TICKET_META : 0m,
				ValorMedioTicketPendente = hasValorMedioTicketPendente.Contains(true) || !hasNoValorMedioTicketPendente.Contains(true) ? entity0.VALOR_MEDIO_TICKET_PENDENTE : default(decimal?),
				ValorMedioTicketRealizado = hasValorMedioTicketRealizado.Contains(true) || !hasNoValorMedioTicketRealizado.Contains(true) ? entity0.VALOR_MEDIO_TICKET_REALIZADO : default(decimal?),
				ValorTotalMeta = hasValorTotalMeta.Contains(true) || !hasNoValorTotalMeta.Contains(true) ? entity0.VALOR_TOTAL_META : 0m,
				ValorTotalPendente = hasValorTotalPendente.Contains(true) || !hasNoValorTotalPendente.Contains(true) ? entity0.VALOR_TOTAL_PENDENTE : default(decimal?),
				ValorTotalRealizado = hasValorTotalRealizado.Contains(true) || !hasNoValorTotalRealizado.Contains(true) ? entity0.VALOR_TOTAL_REALIZADO : default(decimal?),
				VolumeMeta = hasVolumeMeta.Contains(true) || !hasNoVolumeMeta.Contains(true) ? entity0.VOLUME_META : 0m,
				VolumeTotalPendente = hasVolumeTotalPendente.Contains(true) || !hasNoVolumeTotalPendente.Contains(true) ? entity0.VOLUME_TOTAL_PENDENTE : default(decimal?),
				VolumeTotalRealizado = hasVolumeTotalRealizado.Contains(true) || !hasNoVolumeTotalRealizado.Contains(true) ? entity0.VOLUME_TOTAL_REALIZADO : default(decimal?),
				DescComissaoPeriodo = hasDescComissaoPeriodo.Contains(true) || !hasNoDescComissaoPeriodo.Contains(true) ? "" : "",
				PercAtingimentoReceita = hasPercAtingimentoReceita.Contains(true) || !hasNoPercAtingimentoReceita.Contains(true) ? entity0.VALOR_TOTAL_REALIZADO / (entity0.VALOR_TOTAL_META == 0 ? 1 : entity0.VALOR_TOTAL_META) * 100 : default(decimal?)
			});
            // The business filter takes the query by reference and may replace it, so the method
            // returns whatever query the filter leaves. It receives the adjusted but unmapped
            // search list.
            SetWLjvMetaComparaLojaBusinessFilter(ref query, entitySearch);
			// The query is returned unexecuted. Filtering, ordering and projection run only when
			// the caller enumerates it.
			return query;
		}
        #endregion

	}
}
