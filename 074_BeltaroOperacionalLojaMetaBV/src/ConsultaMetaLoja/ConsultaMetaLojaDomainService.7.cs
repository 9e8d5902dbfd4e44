/*
 * Two search queries on the domain service turn a serialized list of search criteria and an
 * optional second expression string into one filter string with a shared parameter list. Both are
 * handed to the entity type's OnSearchingReplacement, which returns the IQueryable. Each method
 * first runs its entity's authorization attribute itself, unless the instance is already marked
 * secure or the current operation is that very method. A passed check sets IsSecure, so later
 * calls on the same instance skip it. The criteria go through excluded-filter adjustment and
 * field-to-key replacement before the filter is built, and an empty filter becomes "true".
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja
{
	public partial class ConsultaMetaLojaDomainService : global::System.ServiceModel.DomainServices.Server.DomainService, global::Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// Builds a query of WLjvMetaComparaLojaVendedor rows from the criteria. IgnoreAttribute
		/// keeps it out of the service's domain operations, so it is reached by calls from other
		/// code.
		/// </summary>
		[global::Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAuto()]
		[global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<global::Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
               // The attribute check runs here only when IsSecure is false and the call is not the
               // framework operation named after this method. That happens when there is no
               // authorization or service context, no current operation, or another operation's
               // name. Once IsSecure is true, every later call on this instance skips the check.
               if (IsSecure == false && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetWLjvMetaComparaLojaVendedorByEntitySearch")))
               {
            			// The attribute is created and evaluated against this service instance, so
            			// it sees the same contexts as the surrounding operation.
            			var authorizationAttribute = new global::Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedorQueryCustomAuthorizationAutoAttribute();
			var authorizationResult = authorizationAttribute.Authorize(this);
			// Any result other than Allowed stops the method with a DomainException carrying the
			// result's message, before any filter or query is built.
			if (authorizationResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
               // Marking the instance secure means a chain of internal searches on one service
               // pays for authorization once.
               IsSecure = true;
               }
			// When IsNullOrEmpty reports the serialized string as empty, an empty criteria list is
			// used. That list leads to no structured filter and, if no second expression adds one,
			// to the match-all "true" filter below.
			List<global::Beltaro.Tools.EntitySearch> entSearch = serializedEntitySearch.IsNullOrEmpty() == false ? global::Beltaro.Tools.SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch) : new List<global::Beltaro.Tools.EntitySearch>();
			string filter = string.Empty;
			var parameters = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
			// Excluded filters are applied to entSearch before field replacement, so the replaced
			// copy and the list later passed to OnSearchingReplacement both reflect the
			// adjustment.
			global::Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entSearch, GetExcludedFilters());
			// Field names in the criteria are mapped against the WLjvMetaComparaLojaVendedor type.
			// The resulting usingEntSearch is used only to build the filter text.
			List<global::Beltaro.Tools.EntitySearch> usingEntSearch = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entSearch, typeof(global::Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor), true);
			// Fills filter through the ref argument and appends the matching ObjectParameter
			// entries to parameters. The expression string and the parameter list must stay in
			// step.
			global::Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(usingEntSearch, ref filter, parameters);
			if (jEntitySearch.IsNullOrEmpty() == false)
			{
				// The second expression is translated against the model from GetEDM. Its
				// parameters go into the same list as those of the structured criteria, after
				// them.
				string jfilter1 = global::Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				// Joins the two parts with " And " only when both exist. For example, "A" plus "B"
				// gives "A And B", and an empty structured filter plus "B" gives just "B".
				if (jfilter1.IsNullOrEmpty() == false)
					filter = String.Concat(filter, (filter.IsNullOrEmpty() ? "" : " And "), jfilter1);
			}
			// With no criteria at all, the literal predicate "true" makes the filter select every
			// row rather than leaving the query without a condition.
			if (filter.IsNullOrEmpty())
				filter = "true";
			// OnSearchingReplacement receives the adjusted original entSearch, not usingEntSearch,
			// together with the finished filter and parameters. The result is returned as an
			// IQueryable the caller can compose further.
			var result = global::Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaVendedor.OnSearchingReplacement(DbContext, filter, parameters, entSearch).Select(entity0 => entity0);
			return result;
		}
		
		/// <summary>
		/// Runs the same authorization, criteria and filter pipeline as the method above, for
		/// WLjvMetaComparaLojaAgrupada rows. Only the attribute, the operation name and the entity
		/// type differ.
		/// </summary>
		[global::Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupadaQueryCustomAuthorizationAuto()]
		[global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<global::Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada> GetWLjvMetaComparaLojaAgrupadaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
               // Matches the bypass rule of the method above, but compares against this method's
               // own operation name. A call from inside
               // GetWLjvMetaComparaLojaVendedorByEntitySearch's operation therefore still runs
               // this attribute.
               if (IsSecure == false && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetWLjvMetaComparaLojaAgrupadaByEntitySearch")))
               {
            			var authorizationAttribute = new global::Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupadaQueryCustomAuthorizationAutoAttribute();
			var authorizationResult = authorizationAttribute.Authorize(this);
			if (authorizationResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
               // IsSecure is shared by both methods. After either one passes its own attribute,
               // the other's check is skipped on this instance.
               IsSecure = true;
               }
			List<global::Beltaro.Tools.EntitySearch> entSearch = serializedEntitySearch.IsNullOrEmpty() == false ? global::Beltaro.Tools.SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch) : new List<global::Beltaro.Tools.EntitySearch>();
			
			// Getting Fields used in serializedEntitySearch.
			var propertiesName =  global::Beltaro.Tools.EntitySearch.GetValidProperties(entSearch);

			bool[] condition0= (propertiesName.Length == 0 || propertiesName.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition1= (propertiesName.Length == 0 || propertiesName.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition2= (propertiesName.Length == 0 || propertiesName.Contains("DescCenario")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition3= (propertiesName.Length == 0 || propertiesName.Contains("DescCenario")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition4= (propertiesName.Length == 0 || propertiesName.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition5= (propertiesName.Length == 0 || propertiesName.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition6= (propertiesName.Length == 0 || propertiesName.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition7= (propertiesName.Length == 0 || propertiesName.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition8= (propertiesName.Length == 0 || propertiesName.Contains("IdMetaCenario")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition9= (propertiesName.Length == 0 || propertiesName.Contains("IdMetaCenario")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition10= (propertiesName.Length == 0 || propertiesName.Contains("PorcReceitaFidelidadeMeta")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition11= (propertiesName.Length == 0 || propertiesName.Contains("PorcReceitaFidelidadeMeta")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition12= (propertiesName.Length == 0 || propertiesName.Contains("PorcReceitaFidelidadePendente")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition13= (propertiesName.Length == 0 || propertiesName.Contains("PorcReceitaFidelidadePendente")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition14= (propertiesName.Length == 0 || propertiesName.Contains("PorcReceitaFidelidadeRealizado")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition15= (propertiesName.Length == 0 || propertiesName.Contains("PorcReceitaFidelidadeRealizado")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition16= (propertiesName.Length == 0 || propertiesName.Contains("PorcResgateFidelidadeMeta")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition17= (propertiesName.Length == 0 || propertiesName.Contains("PorcResgateFidelidadeMeta")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition18= (propertiesName.Length == 0 || propertiesName.Contains("PorcResgateFidelidadePendente")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition19= (propertiesName.Length == 0 || propertiesName.Contains("PorcResgateFidelidadePendente")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition20= (propertiesName.Length == 0 || propertiesName.Contains("PorcResgateFidelidadeRealizado")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition21= (propertiesName.Length == 0 || propertiesName.Contains("PorcResgateFidelidadeRealizado")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition22= (propertiesName.Length == 0 || propertiesName.Contains("QtdeItemTicketMeta")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition23= (propertiesName.Length == 0 || propertiesName.Contains("QtdeItemTicketMeta")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition24= (propertiesName.Length == 0 || propertiesName.Contains("QtdeItemTicketPendente")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition25= (propertiesName.Length == 0 || propertiesName.Contains("QtdeItemTicketPendente")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition26= (propertiesName.Length == 0 || propertiesName.Contains("QtdeItemTicketRealizado")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition27= (propertiesName.Length == 0 || propertiesName.Contains("QtdeItemTicketRealizado")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition28= (propertiesName.Length == 0 || propertiesName.Contains("QtdeTicketMeta")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition29= (propertiesName.Length == 0 || propertiesName.Contains("QtdeTicketMeta")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition30= (propertiesName.Length == 0 || propertiesName.Contains("QtdeTicketPendente")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition31= (propertiesName.Length == 0 || propertiesName.Contains("QtdeTicketPendente")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition32= (propertiesName.Length == 0 || propertiesName.Contains("QtdeTicketRealizado")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition33= (propertiesName.Length == 0 || propertiesName.Contains("QtdeTicketRealizado")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition34= (propertiesName.Length == 0 || propertiesName.Contains("ValorMedioTicketMeta")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition35= (propertiesName.Length == 0 || propertiesName.Contains("ValorMedioTicketMeta")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition36= (propertiesName.Length == 0 || propertiesName.Contains("ValorMedioTicketPendente")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition37= (propertiesName.Length == 0 || propertiesName.Contains("ValorMedioTicketPendente")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition38= (propertiesName.Length == 0 || propertiesName.Contains("ValorMedioTicketRealizado")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition39= (propertiesName.Length == 0 || propertiesName.Contains("ValorMedioTicketRealizado")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition40= (propertiesName.Length == 0 || propertiesName.Contains("ValorTotalMeta")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition41= (propertiesName.Length == 0 || propertiesName.Contains("ValorTotalMeta")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition42= (propertiesName.Length == 0 || propertiesName.Contains("ValorTotalPendente")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition43= (propertiesName.Length == 0 || propertiesName.Contains("ValorTotalPendente")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition44= (propertiesName.Length == 0 || propertiesName.Contains("ValorTotalRealizado")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition45= (propertiesName.Length == 0 || propertiesName.Contains("ValorTotalRealizado")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition46= (propertiesName.Length == 0 || propertiesName.Contains("VolumeMeta")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition47= (propertiesName.Length == 0 || propertiesName.Contains("VolumeMeta")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition48= (propertiesName.Length == 0 || propertiesName.Contains("VolumeTotalPendente")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition49= (propertiesName.Length == 0 || propertiesName.Contains("VolumeTotalPendente")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition50= (propertiesName.Length == 0 || propertiesName.Contains("VolumeTotalRealizado")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition51= (propertiesName.Length == 0 || propertiesName.Contains("VolumeTotalRealizado")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition52= (propertiesName.Length == 0 || propertiesName.Contains("PercAtingimentoReceita")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition53= (propertiesName.Length == 0 || propertiesName.Contains("PercAtingimentoReceita")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition54= (propertiesName.Length == 0 || propertiesName.Contains("DataInicialPeriodo")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition55= (propertiesName.Length == 0 || propertiesName.Contains("DataInicialPeriodo")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition56= (propertiesName.Length == 0 || propertiesName.Contains("DataFinalPeriodo")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition57= (propertiesName.Length == 0 || propertiesName.Contains("DataFinalPeriodo")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition58= (propertiesName.Length == 0 || propertiesName.Contains("DataMeta")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition59= (propertiesName.Length == 0 || propertiesName.Contains("DataMeta")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] condition60= (propertiesName.Length == 0 || propertiesName.Contains("MetaAtingida")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] condition61= (propertiesName.Length == 0 || propertiesName.Contains("MetaAtingida")) ? _falseMetaCondition : _trueMetaCondition;
			string filter = string.Empty;
			var parameters = new List<global::System.Data.Entity.Core.Objects.ObjectParameter>();
			// The adjustment happens after the property names were read. The names therefore come
			// from the criteria as deserialized, not as adjusted.
			global::Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entSearch, GetExcludedFilters());
			// Field mapping here uses the WLjvMetaComparaLojaAgrupada type, so the same criteria
			// text can map to different keys than in the method above.
			List<global::Beltaro.Tools.EntitySearch> usingEntSearch = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entSearch, typeof(global::Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada), true);
			global::Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(usingEntSearch, ref filter, parameters);
			if (jEntitySearch.IsNullOrEmpty() == false)
			{
				// Shares the parameter list with the structured filter from the previous step, as
				// in the method above, so both parts bind against one set of ObjectParameters.
				string jfilter1 = global::Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (jfilter1.IsNullOrEmpty() == false)
					filter = String.Concat(filter, (filter.IsNullOrEmpty() ? "" : " And "), jfilter1);
			}
			// An empty combined filter again falls back to "true", so a call with neither criteria
			// nor expression returns all rows the replacement query exposes.
			if (filter.IsNullOrEmpty())
				filter = "true";
			// The query comes from WLjvMetaComparaLojaAgrupada's own OnSearchingReplacement. It is
			// given the adjusted original criteria rather than the field-replaced copy.
			var result = global::Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLojaAgrupada.OnSearchingReplacement(DbContext, filter, parameters, entSearch).Select(entity0 => entity0);
			return result;
		}



	}
}

#pragma warning restore 1591
