/*
 * Answers a filtered search over WLjvMetaComparaLojaVendedorAgrupada rows for a domain service.
 * The method first authorizes the caller through the IsSecure flag shared with the rest of the
 * class. It then deserializes a list of EntitySearch criteria and turns it into an Entity SQL
 * where clause with its ObjectParameter list. An optional JSON filter expression is added to that
 * clause with And. The clause, the parameters and the original criteria go to
 * WLjvMetaComparaLojaVendedorAgrupada.OnSearchingReplacement, which builds the query that is
 * returned.
 */
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.Data.Entity.Core.Objects;
using Beltaro.Operacional.BM;
using Beltaro.Data;
using System.Linq;
using System.Data;
using System;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor
{
	// Implements application logic using the BeltaroOperacional context.
	public partial class ConsultaMetaLojaVendedorDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// IgnoreAttribute is the RIA Services marker that keeps a method from being published as a
		/// client-callable domain operation. The authorization attribute here is therefore checked
		/// by the method body itself rather than left to the framework.
		/// </summary>
		[WLjvMetaComparaLojaVendedorAgrupadaQueryCustomAuthorizationAuto]
		[IgnoreAttribute]
		public IQueryable<WLjvMetaComparaLojaVendedorAgrupada> GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// The check runs only when IsSecure is false and the call is not the framework
			// dispatching this exact operation with an authorization context. For example, with
			// IsSecure false and AuthorizationContext null, the check runs. With an authorization
			// context and ServiceContext.Operation.Name equal to this method's name, it is
			// skipped.
			if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || (ServiceContext.Operation.Name != "GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearch")))
			{
				// The attribute is created and applied by hand against this service instance, so
				// the same rule applies whether the method is reached as an operation or called
				// directly from other service code.
				var authResult = new WLjvMetaComparaLojaVendedorAgrupadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
		           	throw new DomainException(authResult.ErrorMessage);
		        // IsSecure is set only after an Allowed result. While it stays true, later calls
		        // on this service skip the whole authorization block.
		        IsSecure = true;
			}
			// A null or empty string yields an empty criteria list instead of a deserialization
			// attempt, so every later step can work on a list.
			var searchParameters = (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

			// searchFilters holds the property names taken from the criteria. It is read only by
			// the flag assignments below.
			var searchFilters = Beltaro.Tools.EntitySearch.GetValidProperties(searchParameters);

			// Each flag pair follows one rule. If no valid properties were found, or the property
			// is among them, the plain flag gets _trueMetaCondition; otherwise it gets
			// _falseMetaCondition. For example, with searchFilters = ["CodLoja"], LB_CodLoja is
			// true and LB_Cpf is false. With an empty searchFilters, every plain flag is true.
			var LB_CodLoja = !(searchFilters.Length != 0 && !searchFilters.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;

			// The Not flag is always the opposite of its plain flag. With searchFilters =
			// ["CodLoja"], LB_CodLojaNot is false and LB_CpfNot is true. With no filters, every
			// Not flag is false.
			var LB_CodLojaNot = !(searchFilters.Length != 0 && !searchFilters.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_CodVendedor = !(searchFilters.Length != 0 && !searchFilters.Contains("CodVendedor")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_CodVendedorNot = !(searchFilters.Length != 0 && !searchFilters.Contains("CodVendedor")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_Cpf = !(searchFilters.Length != 0 && !searchFilters.Contains("Cpf")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_CpfNot = !(searchFilters.Length != 0 && !searchFilters.Contains("Cpf")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_DataMeta = !(searchFilters.Length != 0 && !searchFilters.Contains("DataMeta")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_DataMetaNot = !(searchFilters.Length != 0 && !searchFilters.Contains("DataMeta")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_DescCenario = !(searchFilters.Length != 0 && !searchFilters.Contains("DescCenario")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_DescCenarioNot = !(searchFilters.Length != 0 && !searchFilters.Contains("DescCenario")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_DescLoja = !(searchFilters.Length != 0 && !searchFilters.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_DescLojaNot = !(searchFilters.Length != 0 && !searchFilters.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_IdGpecon = !(searchFilters.Length != 0 && !searchFilters.Contains("IdGpecon")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_IdGpeconNot = !(searchFilters.Length != 0 && !searchFilters.Contains("IdGpecon")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_IdLoja = !(searchFilters.Length != 0 && !searchFilters.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_IdLojaNot = !(searchFilters.Length != 0 && !searchFilters.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_IdMetaCenario = !(searchFilters.Length != 0 && !searchFilters.Contains("IdMetaCenario")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_IdMetaCenarioNot = !(searchFilters.Length != 0 && !searchFilters.Contains("IdMetaCenario")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_IdVendedor = !(searchFilters.Length != 0 && !searchFilters.Contains("IdVendedor")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_IdVendedorNot = !(searchFilters.Length != 0 && !searchFilters.Contains("IdVendedor")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_NomeVendedor = !(searchFilters.Length != 0 && !searchFilters.Contains("NomeVendedor")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_NomeVendedorNot = !(searchFilters.Length != 0 && !searchFilters.Contains("NomeVendedor")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_PorcParticipacao = !(searchFilters.Length != 0 && !searchFilters.Contains("PorcParticipacao")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_PorcParticipacaoNot = !(searchFilters.Length != 0 && !searchFilters.Contains("PorcParticipacao")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_PorcReceitaFidelidadeMeta = !(searchFilters.Length != 0 && !searchFilters.Contains("PorcReceitaFidelidadeMeta")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_PorcReceitaFidelidadeMetaNot = !(searchFilters.Length != 0 && !searchFilters.Contains("PorcReceitaFidelidadeMeta")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_PorcReceitaFidelidadePendente = !(searchFilters.Length != 0 && !searchFilters.Contains("PorcReceitaFidelidadePendente")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_PorcReceitaFidelidadePendenteNot = !(searchFilters.Length != 0 && !searchFilters.Contains("PorcReceitaFidelidadePendente")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_PorcReceitaFidelidadeRealizado = !(searchFilters.Length != 0 && !searchFilters.Contains("PorcReceitaFidelidadeRealizado")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_PorcReceitaFidelidadeRealizadoNot = !(searchFilters.Length != 0 && !searchFilters.Contains("PorcReceitaFidelidadeRealizado")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_PorcResgateFidelidadeMeta = !(searchFilters.Length != 0 && !searchFilters.Contains("PorcResgateFidelidadeMeta")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_PorcResgateFidelidadeMetaNot = !(searchFilters.Length != 0 && !searchFilters.Contains("PorcResgateFidelidadeMeta")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_PorcResgateFidelidadePendente = !(searchFilters.Length != 0 && !searchFilters.Contains("PorcResgateFidelidadePendente")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_PorcResgateFidelidadePendenteNot = !(searchFilters.Length != 0 && !searchFilters.Contains("PorcResgateFidelidadePendente")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_PorcResgateFidelidadeRealizado = !(searchFilters.Length != 0 && !searchFilters.Contains("PorcResgateFidelidadeRealizado")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_PorcResgateFidelidadeRealizadoNot = !(searchFilters.Length != 0 && !searchFilters.Contains("PorcResgateFidelidadeRealizado")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_QtdeItemTicketMeta = !(searchFilters.Length != 0 && !searchFilters.Contains("QtdeItemTicketMeta")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_QtdeItemTicketMetaNot = !(searchFilters.Length != 0 && !searchFilters.Contains("QtdeItemTicketMeta")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_QtdeItemTicketPendente = !(searchFilters.Length != 0 && !searchFilters.Contains("QtdeItemTicketPendente")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_QtdeItemTicketPendenteNot = !(searchFilters.Length != 0 && !searchFilters.Contains("QtdeItemTicketPendente")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_QtdeItemTicketRealizado = !(searchFilters.Length != 0 && !searchFilters.Contains("QtdeItemTicketRealizado")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_QtdeItemTicketRealizadoNot = !(searchFilters.Length != 0 && !searchFilters.Contains("QtdeItemTicketRealizado")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_QtdeTicketMeta = !(searchFilters.Length != 0 && !searchFilters.Contains("QtdeTicketMeta")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_QtdeTicketMetaNot = !(searchFilters.Length != 0 && !searchFilters.Contains("QtdeTicketMeta")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_QtdeTicketPendente = !(searchFilters.Length != 0 && !searchFilters.Contains("QtdeTicketPendente")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_QtdeTicketPendenteNot = !(searchFilters.Length != 0 && !searchFilters.Contains("QtdeTicketPendente")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_QtdeTicketRealizado = !(searchFilters.Length != 0 && !searchFilters.Contains("QtdeTicketRealizado")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_QtdeTicketRealizadoNot = !(searchFilters.Length != 0 && !searchFilters.Contains("QtdeTicketRealizado")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_ValorMedioTicketMeta = !(searchFilters.Length != 0 && !searchFilters.Contains("ValorMedioTicketMeta")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_ValorMedioTicketMetaNot = !(searchFilters.Length != 0 && !searchFilters.Contains("ValorMedioTicketMeta")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_ValorMedioTicketPendente = !(searchFilters.Length != 0 && !searchFilters.Contains("ValorMedioTicketPendente")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_ValorMedioTicketPendenteNot = !(searchFilters.Length != 0 && !searchFilters.Contains("ValorMedioTicketPendente")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_ValorMedioTicketRealizado = !(searchFilters.Length != 0 && !searchFilters.Contains("ValorMedioTicketRealizado")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_ValorMedioTicketRealizadoNot = !(searchFilters.Length != 0 && !searchFilters.Contains("ValorMedioTicketRealizado")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_ValorTotalMeta = !(searchFilters.Length != 0 && !searchFilters.Contains("ValorTotalMeta")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_ValorTotalMetaNot = !(searchFilters.Length != 0 && !searchFilters.Contains("ValorTotalMeta")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_ValorTotalPendente = !(searchFilters.Length != 0 && !searchFilters.Contains("ValorTotalPendente")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_ValorTotalPendenteNot = !(searchFilters.Length != 0 && !searchFilters.Contains("ValorTotalPendente")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_ValorTotalRealizado = !(searchFilters.Length != 0 && !searchFilters.Contains("ValorTotalRealizado")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_ValorTotalRealizadoNot = !(searchFilters.Length != 0 && !searchFilters.Contains("ValorTotalRealizado")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_VolumeMeta = !(searchFilters.Length != 0 && !searchFilters.Contains("VolumeMeta")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_VolumeMetaNot = !(searchFilters.Length != 0 && !searchFilters.Contains("VolumeMeta")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_VolumeTotalPendente = !(searchFilters.Length != 0 && !searchFilters.Contains("VolumeTotalPendente")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_VolumeTotalPendenteNot = !(searchFilters.Length != 0 && !searchFilters.Contains("VolumeTotalPendente")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_VolumeTotalRealizado = !(searchFilters.Length != 0 && !searchFilters.Contains("VolumeTotalRealizado")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_VolumeTotalRealizadoNot = !(searchFilters.Length != 0 && !searchFilters.Contains("VolumeTotalRealizado")) ? _falseMetaCondition : _trueMetaCondition;

			var LB_PercAtingimentoReceita = !(searchFilters.Length != 0 && !searchFilters.Contains("PercAtingimentoReceita")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_PercAtingimentoReceitaNot = !(searchFilters.Length != 0 && !searchFilters.Contains("PercAtingimentoReceita")) ? _falseMetaCondition : _trueMetaCondition;

			// The period boundary properties use the same rule under the LM_ prefix, so
			// DataInicialPeriodo and DataFinalPeriodo are treated like any other field.
			var LM_DataFinalPeriodo = !(searchFilters.Length != 0 && !searchFilters.Contains("DataFinalPeriodo")) ? _trueMetaCondition : _falseMetaCondition;

			var LM_DataFinalPeriodoNot = !(searchFilters.Length != 0 && !searchFilters.Contains("DataFinalPeriodo")) ? _falseMetaCondition : _trueMetaCondition;

			var LM_DataInicialPeriodo = !(searchFilters.Length != 0 && !searchFilters.Contains("DataInicialPeriodo")) ? _trueMetaCondition : _falseMetaCondition;

			var LM_DataInicialPeriodoNot = !(searchFilters.Length != 0 && !searchFilters.Contains("DataInicialPeriodo")) ? _falseMetaCondition : _trueMetaCondition;

			// MetaAtingida is the last flag pair. The flags are computed from the criteria as
			// received, before the exclusion adjustment and key replacement below.
			var LB_MetaAtingida = !(searchFilters.Length != 0 && !searchFilters.Contains("MetaAtingida")) ? _trueMetaCondition : _falseMetaCondition;

			var LB_MetaAtingidaNot = !(searchFilters.Length != 0 && !searchFilters.Contains("MetaAtingida")) ? _falseMetaCondition : _trueMetaCondition;

			// whereClausule and parameters build up together. Each condition fragment refers to
			// entries added to the parameter list, so the two must travel as a pair down to the
			// search call.
			string whereClausule = string.Empty;
			var parameters = new System.Collections.Generic.List<ObjectParameter>();


			// This runs against the class's excluded-filter set before any clause is built.
			// Adjusting the criteria after the clause was generated would have no effect on the
			// query.
			Beltaro.Tools.EntitySearch.AdjustExcludedFilters(searchParameters, GetExcludedFilters());

			// Criteria fields are mapped to their filter data keys for this entity type. The
			// mapped list is used only for the base where clause, while the original
			// searchParameters list still goes to OnSearchingReplacement.
			var replacedFKPSearchParameters = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchParameters, typeof(WLjvMetaComparaLojaVendedorAgrupada), true);

			// This fills whereClausule by reference and appends to parameters. The alias "it" is
			// the range variable name Entity SQL uses for ObjectQuery, and the 0 is passed as the
			// starting value for this first fragment.
			DbContextExtensions.GetEntityQueryExpression(replacedFKPSearchParameters, ref whereClausule, parameters, string.Empty, "it", 0);       
            // The JSON expression is optional, and an empty value leaves the clause from the
            // criteria list unchanged.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The JSON filter is translated against the entity data model and adds its values
                // to the same parameters list, so both sources share one parameter collection.
                var whereClausuleJson = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                // The two fragments are joined with " And " only when the first is non-empty.
                // Clauses A and B give "A And B", and an empty A with B gives just B. If both are
                // empty, the clause becomes "true", an Entity SQL predicate that matches every
                // row.
                if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(whereClausuleJson))
                    whereClausule = whereClausule + (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(whereClausule) ? "" : " And ") + whereClausuleJson;
            }				if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(whereClausule))
					whereClausule = "true";

			// The finished clause, the shared parameters and the original criteria are passed to
			// the entity's search routine on DbContext. Select(entity0 => entity0) is an identity
			// projection that keeps the element type and yields an IQueryable.
			var result = WLjvMetaComparaLojaVendedorAgrupada.OnSearchingReplacement(DbContext, whereClausule, parameters, searchParameters).Select(entity0 => entity0);
			// The query is returned as an IQueryable, so the caller can compose further operators
			// before the results are read.
			return result;
		}
	}
}
