/*
 * Builds a filtered query over the VResumoVendas_Vendedor view from a serialized list of
 * EntitySearch entries plus an optional second expression string, after an authorization check.
 * The single method runs in a fixed order. It authorizes, deserializes the entries, and retargets
 * entries for "VResumoVendasFiltro" onto the view. It then settles the list of requested fields
 * and derives a pair of meta-condition values per field. Finally it turns the entries into an
 * Entity SQL filter with parameters. The filter, the parameter list and the original entries go to
 * the view type's OnSearchingReplacement, whose result is returned as an IQueryable.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    /// <summary>
    /// Represents an Domain Service class that exposes the ConsResumoVendas layer of the ConsResumoVendas DomainService
    /// </summary>
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Returns the view's rows matching serializedEntitySearch and, when given, jEntitySearch.
        /// Either string may be null or empty: an empty entry list with no second expression yields
        /// the filter "true". The authorization attribute above is also applied by hand inside the
        /// method whenever the call does not arrive as this named service operation.
        /// </summary>
        [VResumoVendas_VendedorQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The manual check is skipped once IsSecure is true. It is also skipped when both
            // contexts exist and the current operation is this method itself. It runs in every
            // other case, such as a call from another method of the service, where the operation
            // name differs.
            if(!IsSecure && (AuthorizationContext == null || 
				ServiceContext == null || 
				ServiceContext.Operation == null ||
				ServiceContext.Operation.Name != "GetVResumoVendas_VendedorByEntitySearch"))
            {
                // A fresh instance of the same authorization attribute is asked to authorize this
                // service instance, so the direct-call path applies the same rule as the declared
                // attribute.
                AuthorizationResult authorizeResult = new VResumoVendas_VendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);

                // Any result other than Allowed stops the query before any input is parsed,
                // surfacing the result's ErrorMessage as a DomainException.
                if (authorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);

                // Setting IsSecure makes the first test of the condition above fail, so later
                // calls on this instance skip the check while it stays true.
                IsSecure = true;
            }

            // A null or empty string gives an empty list rather than a deserialization attempt, so
            // every later step works on a list that is never null.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// Only the first entry named after the view is used as the template; if none exists,
			// entries for the filter entity are left untouched.
			var filter = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Vendedor");

			if(filter != null)
			{
				// The matches are copied with ToArray before the loop renames them, so the set
				// being changed is fixed up front.
				foreach(var entity in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
				{
					// Each filter-entity entry takes on the view entry's name and its subquery and
					// EDM metadata. Its conditions are then built and applied as if they had been
					// written against the view.
					entity.EntityName = filter.EntityName;
					entity.SubQueryInfo = filter.SubQueryInfo;
					entity.EdmEntityName = filter.EdmEntityName;
					entity.EdmParentEntityName = filter.EdmParentEntityName;
					entity.BaseEntityNames = filter.BaseEntityNames;
				}
			}
			
			// This list decides which fields count as requested; it drives both the fallback below
			// and every meta-condition pair that follows.
			var entitySearchValidProperties = EntitySearch.GetValidProperties(entitySearch);
			if(entitySearchValidProperties.Length==0)
			{
				// With nothing requested, the 30 summary fields are used. None of the 13 key and
				// descriptive fields stripped in the other branch is among them, so their
				// meta-conditions come out false.
				entitySearchValidProperties = new string[]{
					"DiasVendas",
					"NomeVendedor",
					"OutrosValores",
					"Participacao",
					"PecasPorAtendimento",
					"PrecoMedio",
					"QtdeCupomDevolucao",
					"QtdeCupomVenda",
					"QtdeItemCartaoPresente",
					"QtdeItemDevolucao",
					"QtdeItemDevolucaoVolume",
					"QtdeItemValeOmni",
					"QtdeItemVenda",
					"QtdeItemVendaMenosDevolucao",
					"QtdeItemVendaVolume",
					"QtdeItemVendaVolumeMenosDevolucaoVolume",
					"QtdeShowrooming",
					"TicketMedio",
					"ValorBrutoShowrooming",
					"ValorBrutoVenda",
					"ValorCartaoPresente",
					"ValorDescontoItem",
					"ValorDescontoSubtotalRateio",
					"ValorDescShowrooming",
					"ValorDevolucao",
					"ValorFrete",
					"ValorLiquidoVenda",
					"ValorLiquidoVendaMenosDevolucao",
					"ValorShowrooming",
					"ValorValeOmni"
				};
			}
			else
			{
				// The caller's requested fields are kept in their original order, duplicates
				// included, minus the names listed next.
				var getValidProperties=new List<string>();
				// These 13 key and descriptive fields are never kept from a caller's list. For
				// example, ["CodLoja","TicketMedio"] becomes ["TicketMedio"].
				var removedFieldsForAllView=new string[]{
					"CodLoja",
					"CodOperador",
					"CodSku",
					"CodVendedor",
					"DataAtendimento",
					"DescLoja",
					"DescSku",
					"IdCatalogo",
					"IdLoja",
					"IdOperador",
					"IdSku",
					"IdVendedor",
					"NomeOperador"
				};
				
				// Contains on the array compares names with exact, case-sensitive string equality,
				// so "codloja" would pass through unfiltered.
				foreach(var fieldName in entitySearchValidProperties)
				{
					if(!removedFieldsForAllView.Contains(fieldName))
						getValidProperties.Add(fieldName);
				}

				// This can leave the array empty. For example, ["CodLoja"] alone filters down to
				// zero fields, which the ternaries below treat the same as "no restriction".
				entitySearchValidProperties=getValidProperties.ToArray();
			}
			// Each field gets a pair. The plain value is _trueMetaCondition when the list is empty
			// or names the field, else _falseMetaCondition, and the renegado value is always the
			// opposite. For example, with ["TicketMedio"], TicketMedio gets true/false, while
			// CodLoja gets false/true. With an empty list, every plain value is true and every
			// renegado value false.
			var CodLojaMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("CodLoja")?_trueMetaCondition:_falseMetaCondition;
			var renegadoCodLojaMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("CodLoja")?_falseMetaCondition:_trueMetaCondition;
			// Since the stripped fields can never survive the filtering above, this pair and the
			// other 12 stripped-field pairs are true/false only when the list ended up empty.
			var CodOperadorMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("CodOperador")?_trueMetaCondition:_falseMetaCondition;
			var renegadoCodOperadorMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("CodOperador")?_falseMetaCondition:_trueMetaCondition;
			var CodSkuMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("CodSku")?_trueMetaCondition:_falseMetaCondition;
			var renegadoCodSkuMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("CodSku")?_falseMetaCondition:_trueMetaCondition;
			var CodVendedorMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("CodVendedor")?_trueMetaCondition:_falseMetaCondition;
			var renegadoCodVendedorMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("CodVendedor")?_falseMetaCondition:_trueMetaCondition;
			var DataAtendimentoMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("DataAtendimento")?_trueMetaCondition:_falseMetaCondition;
			var renegadoDataAtendimentoMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("DataAtendimento")?_falseMetaCondition:_trueMetaCondition;
			var DescLojaMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("DescLoja")?_trueMetaCondition:_falseMetaCondition;
			var renegadoDescLojaMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("DescLoja")?_falseMetaCondition:_trueMetaCondition;
			var DescSkuMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("DescSku")?_trueMetaCondition:_falseMetaCondition;
			var renegadoDescSkuMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("DescSku")?_falseMetaCondition:_trueMetaCondition;
			// From here the pairs cover the summary fields. Each is true/false when the field was
			// requested, or when nothing survived filtering, and false/true otherwise.
			var DiasVendasMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("DiasVendas")?_trueMetaCondition:_falseMetaCondition;
			var renegadoDiasVendasMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("DiasVendas")?_falseMetaCondition:_trueMetaCondition;
			var IdCatalogoMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("IdCatalogo")?_trueMetaCondition:_falseMetaCondition;
			var renegadoIdCatalogoMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("IdCatalogo")?_falseMetaCondition:_trueMetaCondition;
			var IdLojaMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("IdLoja")?_trueMetaCondition:_falseMetaCondition;
			var renegadoIdLojaMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("IdLoja")?_falseMetaCondition:_trueMetaCondition;
			var IdOperadorMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("IdOperador")?_trueMetaCondition:_falseMetaCondition;
			var renegadoIdOperadorMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("IdOperador")?_falseMetaCondition:_trueMetaCondition;
			var IdSkuMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("IdSku")?_trueMetaCondition:_falseMetaCondition;
			var renegadoIdSkuMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("IdSku")?_falseMetaCondition:_trueMetaCondition;
			var IdVendedorMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("IdVendedor")?_trueMetaCondition:_falseMetaCondition;
			var renegadoIdVendedorMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("IdVendedor")?_falseMetaCondition:_trueMetaCondition;
			var NomeOperadorMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("NomeOperador")?_trueMetaCondition:_falseMetaCondition;
			var renegadoNomeOperadorMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("NomeOperador")?_falseMetaCondition:_trueMetaCondition;
			var NomeVendedorMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("NomeVendedor")?_trueMetaCondition:_falseMetaCondition;
			var renegadoNomeVendedorMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("NomeVendedor")?_falseMetaCondition:_trueMetaCondition;
			var OutrosValoresMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("OutrosValores")?_trueMetaCondition:_falseMetaCondition;
			var renegadoOutrosValoresMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("OutrosValores")?_falseMetaCondition:_trueMetaCondition;
			var ParticipacaoMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("Participacao")?_trueMetaCondition:_falseMetaCondition;
			var renegadoParticipacaoMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("Participacao")?_falseMetaCondition:_trueMetaCondition;
			var PecasPorAtendimentoMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("PecasPorAtendimento")?_trueMetaCondition:_falseMetaCondition;
			var renegadoPecasPorAtendimentoMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("PecasPorAtendimento")?_falseMetaCondition:_trueMetaCondition;
			var PrecoMedioMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("PrecoMedio")?_trueMetaCondition:_falseMetaCondition;
			var renegadoPrecoMedioMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("PrecoMedio")?_falseMetaCondition:_trueMetaCondition;
			var QtdeCupomDevolucaoMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeCupomDevolucao")?_trueMetaCondition:_falseMetaCondition;
			var renegadoQtdeCupomDevolucaoMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeCupomDevolucao")?_falseMetaCondition:_trueMetaCondition;
			var QtdeCupomVendaMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeCupomVenda")?_trueMetaCondition:_falseMetaCondition;
			var renegadoQtdeCupomVendaMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeCupomVenda")?_falseMetaCondition:_trueMetaCondition;
			var QtdeItemCartaoPresenteMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeItemCartaoPresente")?_trueMetaCondition:_falseMetaCondition;
			var renegadoQtdeItemCartaoPresenteMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeItemCartaoPresente")?_falseMetaCondition:_trueMetaCondition;
			var QtdeItemDevolucaoMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeItemDevolucao")?_trueMetaCondition:_falseMetaCondition;
			var renegadoQtdeItemDevolucaoMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeItemDevolucao")?_falseMetaCondition:_trueMetaCondition;
			var QtdeItemDevolucaoVolumeMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeItemDevolucaoVolume")?_trueMetaCondition:_falseMetaCondition;
			var renegadoQtdeItemDevolucaoVolumeMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeItemDevolucaoVolume")?_falseMetaCondition:_trueMetaCondition;
			var QtdeItemValeOmniMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeItemValeOmni")?_trueMetaCondition:_falseMetaCondition;
			var renegadoQtdeItemValeOmniMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeItemValeOmni")?_falseMetaCondition:_trueMetaCondition;
			var QtdeItemVendaMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeItemVenda")?_trueMetaCondition:_falseMetaCondition;
			var renegadoQtdeItemVendaMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeItemVenda")?_falseMetaCondition:_trueMetaCondition;
			var QtdeItemVendaMenosDevolucaoMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeItemVendaMenosDevolucao")?_trueMetaCondition:_falseMetaCondition;
			var renegadoQtdeItemVendaMenosDevolucaoMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeItemVendaMenosDevolucao")?_falseMetaCondition:_trueMetaCondition;
			var QtdeItemVendaVolumeMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeItemVendaVolume")?_trueMetaCondition:_falseMetaCondition;
			var renegadoQtdeItemVendaVolumeMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeItemVendaVolume")?_falseMetaCondition:_trueMetaCondition;
			// Contains matches whole names only, so requesting "QtdeItemVendaVolume" does not
			// switch on this longer field that shares its prefix.
			var QtdeItemVendaVolumeMenosDevolucaoVolumeMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")?_trueMetaCondition:_falseMetaCondition;
			var renegadoQtdeItemVendaVolumeMenosDevolucaoVolumeMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")?_falseMetaCondition:_trueMetaCondition;
			var QtdeShowroomingMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeShowrooming")?_trueMetaCondition:_falseMetaCondition;
			var renegadoQtdeShowroomingMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("QtdeShowrooming")?_falseMetaCondition:_trueMetaCondition;
			var TicketMedioMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("TicketMedio")?_trueMetaCondition:_falseMetaCondition;
			var renegadoTicketMedioMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("TicketMedio")?_falseMetaCondition:_trueMetaCondition;
			var ValorBrutoShowroomingMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorBrutoShowrooming")?_trueMetaCondition:_falseMetaCondition;
			var renegadoValorBrutoShowroomingMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorBrutoShowrooming")?_falseMetaCondition:_trueMetaCondition;
			var ValorBrutoVendaMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorBrutoVenda")?_trueMetaCondition:_falseMetaCondition;
			var renegadoValorBrutoVendaMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorBrutoVenda")?_falseMetaCondition:_trueMetaCondition;
			var ValorCartaoPresenteMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorCartaoPresente")?_trueMetaCondition:_falseMetaCondition;
			var renegadoValorCartaoPresenteMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorCartaoPresente")?_falseMetaCondition:_trueMetaCondition;
			var ValorDescontoItemMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorDescontoItem")?_trueMetaCondition:_falseMetaCondition;
			var renegadoValorDescontoItemMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorDescontoItem")?_falseMetaCondition:_trueMetaCondition;
			var ValorDescontoSubtotalRateioMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorDescontoSubtotalRateio")?_trueMetaCondition:_falseMetaCondition;
			var renegadoValorDescontoSubtotalRateioMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorDescontoSubtotalRateio")?_falseMetaCondition:_trueMetaCondition;
			var ValorDescShowroomingMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorDescShowrooming")?_trueMetaCondition:_falseMetaCondition;
			var renegadoValorDescShowroomingMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorDescShowrooming")?_falseMetaCondition:_trueMetaCondition;
			var ValorDevolucaoMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorDevolucao")?_trueMetaCondition:_falseMetaCondition;
			var renegadoValorDevolucaoMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorDevolucao")?_falseMetaCondition:_trueMetaCondition;
			var ValorFreteMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorFrete")?_trueMetaCondition:_falseMetaCondition;
			var renegadoValorFreteMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorFrete")?_falseMetaCondition:_trueMetaCondition;
			var ValorLiquidoVendaMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorLiquidoVenda")?_trueMetaCondition:_falseMetaCondition;
			var renegadoValorLiquidoVendaMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorLiquidoVenda")?_falseMetaCondition:_trueMetaCondition;
			var ValorLiquidoVendaMenosDevolucaoMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorLiquidoVendaMenosDevolucao")?_trueMetaCondition:_falseMetaCondition;
			var renegadoValorLiquidoVendaMenosDevolucaoMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorLiquidoVendaMenosDevolucao")?_falseMetaCondition:_trueMetaCondition;
			var ValorShowroomingMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorShowrooming")?_trueMetaCondition:_falseMetaCondition;
			var renegadoValorShowroomingMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorShowrooming")?_falseMetaCondition:_trueMetaCondition;
			// This is the last of the 43 pairs, one for each of the 30 summary fields and the 13
			// stripped fields.
			var ValorValeOmniMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorValeOmni")?_trueMetaCondition:_falseMetaCondition;
			var renegadoValorValeOmniMetaConditions=entitySearchValidProperties.Length==0 || entitySearchValidProperties.Contains("ValorValeOmni")?_falseMetaCondition:_trueMetaCondition;
            // General Queryable used in query methods
            string entitySqlFilter = String.Empty;
            // This list is shared by both filter builders below. Each adds its own parameters to
            // it, so the names they use must stay distinct within one query.
            List<System.Data.Entity.Core.Objects.ObjectParameter> entitySqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

// Excluded filters are adjusted on the entries before any translation, so the adjustment shapes
// the filter text built next.
entitySearch.AdjustExcludedFilters(GetExcludedFilters());
// The field replacement for the view type works on a derived collection that is used only to build
// the Entity SQL text. The unaltered entitySearch is what is passed to OnSearchingReplacement at
// the end.
var entitySearchFiltersWithFieldEndingWithDataKey = entitySearch.ReplaceFieldToFilterDataKey(typeof(VResumoVendas_Vendedor), true);
// Writes the translated conditions into entitySqlFilter through the ref argument and adds their
// parameters to the shared list.
entitySearchFiltersWithFieldEndingWithDataKey.GetEntityQueryExpression(ref entitySqlFilter, entitySqlParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The second expression is translated against the service's EDM, cast to a
                // DbContext, and appends its parameters to the same list as the first filter.
                var jExpreesionFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, entitySqlParameters);
                // An empty translation adds nothing. Otherwise it is joined with " And " only when
                // a first filter exists. For example, A and B give "A And B", while an empty first
                // filter plus B gives just "B".
                if (!jExpreesionFilter.IsNullOrEmpty())
                    entitySqlFilter += (entitySqlFilter.IsNullOrEmpty() ? "" : " And ") + jExpreesionFilter;
            }

            // When neither source produced a condition, the literal "true" is passed on so the
            // downstream search still receives a valid condition that matches every row.
            if (entitySqlFilter.IsNullOrEmpty())
                entitySqlFilter = "true";

            // The view type's search hook receives the data context, the final filter, the
            // accumulated parameters and the original entries. The identity Select returns its
            // result typed as IQueryable of the view.
            var query = VResumoVendas_Vendedor.OnSearchingReplacement(DbContext, entitySqlFilter, entitySqlParameters, entitySearch)
                                .Select(entity0 => entity0);

            // The query goes back to the caller as an IQueryable.
            return query;
        }
    }
}
