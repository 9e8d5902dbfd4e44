/*
 * Adds two query operations to the domain service, one returning per-day and one per-terminal rows
 * of a returns summary view, each as a filtered IQueryable. Both run the same pipeline: an
 * authorization gate, then deserializing the search criteria, then retargeting the shared
 * "VResumoVendasFiltro" criteria onto the view being queried. After that they work out which
 * properties are included and build an Entity SQL filter with its parameters, which goes to the
 * entity's OnSearchingReplacement. The two methods share the instance's IsSecure flag, so a
 * successful authorization in one lets later calls on the same instance skip the check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
#region Consultas de Dado - Relacionadas

#region VResumoVendas_DevolucaoPorDia
	/// <summary>
	/// Authorization attribute for the framework path; the method body repeats the same check
	/// itself when it is reached by any other route.
	/// </summary>
	[VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAuto]
	[Ignore]
	public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaByEntitySearch(String serializedEntitySearch,String jEntitySearch="")
	{
	    // The explicit check runs only while IsSecure is false and the call is not arriving as
	    // this exact service operation, for example when missing contexts show a direct call from
	    // other server code. If the operation name matches, the body skips the check and leaves
	    // authorization to the attribute on the method.
	    if((!IsSecure) && ((AuthorizationContext == null) || (ServiceContext==null) || (ServiceContext.Operation==null) || (ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorDiaByEntitySearch")))
	    {
		VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAutoAttribute _attrAuthorize = new VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAutoAttribute();
		// The attribute is created by hand here because only this explicit call, not the
		// framework, evaluates it when the method is called directly.
		System.ComponentModel.DataAnnotations.AuthorizationResult _authorizeResult = _attrAuthorize.Authorize(this);
		if (_authorizeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
		{
		    // Any result other than Allowed stops the query before any criteria are parsed, with
		    // the attribute's message.
		    throw new DomainException(_authorizeResult.ErrorMessage);
		}
		// Setting the flag on the instance means later calls through either method on this service
		// skip the check entirely.
		IsSecure = true;
	    }

	    // A null or empty string gives an empty criteria list, so the query proceeds with no
	    // structured conditions instead of failing in deserialization.
	    List<Beltaro.Tools.EntitySearch> _entitySearch = serializedEntitySearch.IsNullOrEmpty()?new List<Tools.EntitySearch>() : Tools.SerializationManager< List<Beltaro.Tools.EntitySearch> >.StringToObject(serializedEntitySearch);
	    // The entry naming this view supplies the metadata that the shared filter entries borrow
	    // below; with no such entry the filter entries are left untouched.
	    Beltaro.Tools.EntitySearch _eMain = _entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_DevolucaoPorDia");
	    
	    if (_eMain!=null)
	    {
		// ToArray fixes the matching set before the loop renames the entries, so the renaming
		// cannot affect which entries are visited.
		foreach (Beltaro.Tools.EntitySearch _efiltro in _entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
		{
		    // Copying the name and all EDM and subquery metadata from the main entry makes each
		    // shared filter criterion act as a condition on this view when the expression is
		    // built.
		    _efiltro.EntityName = _eMain.EntityName;
		    _efiltro.SubQueryInfo = _eMain.SubQueryInfo;
		    _efiltro.EdmEntityName = _eMain.EdmEntityName;
		    _efiltro.EdmParentEntityName = _eMain.EdmParentEntityName;
		    _efiltro.BaseEntityNames = _eMain.BaseEntityNames;
		}
	    }

	    // Property names requested by the criteria; an empty result means the caller named none.
	    String[] _includes = Beltaro.Tools.EntitySearch.GetValidProperties(_entitySearch);

	    // With nothing requested, a fixed default list is used; it contains none of the names in
	    // the ignore list below, so that filtering only affects caller-supplied lists.
	    if (_includes.Length == 0)
		_includes = new[] {"CodMotivoDevolucao", "CodSku", "DescMotivoDevolucao", "DescSku", "IdMotivoDevolucao", "PrecoBruto", "QtdeItens", "ValorBruto", "ValorLiquido", "Volume"} ;
	    else
	    {
		List<String> _includesLesserThanVersion = new List<string>();
		// These names are stripped from any caller-supplied list; they do not appear in this
		// view's default projection.
		String[] _includesIgnoreVersion = new[] { "CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja"};

		// Example: a request for CodSku, IdLoja and DataAtendimento leaves only CodSku; a request
		// made up only of ignored names leaves an empty array.
		foreach (String _field in _includes)
		    if (!_includesIgnoreVersion.Contains(_field))
			_includesLesserThanVersion.Add(_field);

		_includes = _includesLesserThanVersion.ToArray();
	    }
	    
    	    // Each property gets a pair of flags, the plain one set to _trueMetaCondition when the
    	    // list is empty or names the property and the IE one set to the opposite. With the
    	    // default list, CodSku gets true/false while CodLoja gets false/true. If filtering
    	    // emptied the list, every plain flag is true.
    	    bool[] _CodCanalVendaField = (_includes.Length == 0 || _includes.Contains("CodCanalVenda") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _CodCanalVendaFieldIE = (_includes.Length ==0 || _includes.Contains("CodCanalVenda") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _CodLojaField = (_includes.Length == 0 || _includes.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _CodLojaFieldIE = (_includes.Length ==0 || _includes.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _CodMotivoDevolucaoField = (_includes.Length == 0 || _includes.Contains("CodMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _CodMotivoDevolucaoFieldIE = (_includes.Length ==0 || _includes.Contains("CodMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _CodSkuField = (_includes.Length == 0 || _includes.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _CodSkuFieldIE = (_includes.Length ==0 || _includes.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _DataAtendimentoField = (_includes.Length == 0 || _includes.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _DataAtendimentoFieldIE = (_includes.Length ==0 || _includes.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _DescCanalVendaField = (_includes.Length == 0 || _includes.Contains("DescCanalVenda") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _DescCanalVendaFieldIE = (_includes.Length ==0 || _includes.Contains("DescCanalVenda") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _DescLojaField = (_includes.Length == 0 || _includes.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _DescLojaFieldIE = (_includes.Length ==0 || _includes.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _DescMotivoDevolucaoField = (_includes.Length == 0 || _includes.Contains("DescMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _DescMotivoDevolucaoFieldIE = (_includes.Length ==0 || _includes.Contains("DescMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _DescSkuField = (_includes.Length == 0 || _includes.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _DescSkuFieldIE = (_includes.Length ==0 || _includes.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _IdBandeiraRedeField = (_includes.Length == 0 || _includes.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _IdBandeiraRedeFieldIE = (_includes.Length ==0 || _includes.Contains("IdBandeiraRede") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _IdLjvCanalVendaField = (_includes.Length == 0 || _includes.Contains("IdLjvCanalVenda") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _IdLjvCanalVendaFieldIE = (_includes.Length ==0 || _includes.Contains("IdLjvCanalVenda") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _IdLojaField = (_includes.Length == 0 || _includes.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _IdLojaFieldIE = (_includes.Length ==0 || _includes.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _IdMotivoDevolucaoField = (_includes.Length == 0 || _includes.Contains("IdMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _IdMotivoDevolucaoFieldIE = (_includes.Length ==0 || _includes.Contains("IdMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _PrecoBrutoField = (_includes.Length == 0 || _includes.Contains("PrecoBruto") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _PrecoBrutoFieldIE = (_includes.Length ==0 || _includes.Contains("PrecoBruto") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _QtdeItensField = (_includes.Length == 0 || _includes.Contains("QtdeItens") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _QtdeItensFieldIE = (_includes.Length ==0 || _includes.Contains("QtdeItens") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _ValorBrutoField = (_includes.Length == 0 || _includes.Contains("ValorBruto") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _ValorBrutoFieldIE = (_includes.Length ==0 || _includes.Contains("ValorBruto") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _ValorLiquidoField = (_includes.Length == 0 || _includes.Contains("ValorLiquido") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _ValorLiquidoFieldIE = (_includes.Length ==0 || _includes.Contains("ValorLiquido") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _VolumeField = (_includes.Length == 0 || _includes.Contains("Volume") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _VolumeFieldIE = (_includes.Length ==0 || _includes.Contains("Volume") ? _falseMetaCondition : _trueMetaCondition);

	    // efilter collects the Entity SQL predicate text and eparams the ObjectParameters it
	    // refers to; both are filled in place by the calls below.
	    String efilter = "";
	    List<ObjectParameter> eparams = new List<ObjectParameter>();
	    // Excluded filters are adjusted first so that the key replacement and the expression built
	    // from it see the adjusted criteria.
	    Beltaro.Tools.EntitySearch.AdjustExcludedFilters(_entitySearch, GetExcludedFilters());
	    // The replaced list is used only to build the predicate; the original _entitySearch is the
	    // one handed on to OnSearchingReplacement later.
	    List<Beltaro.Tools.EntitySearch> _filtersWithFilterDataKeyReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(VResumoVendas_DevolucaoPorDia), true);
	    
	    // Appends conditions to efilter through the ref parameter, using "it" as the row alias in
	    // the generated Entity SQL.
	    DbContextExtensions.GetEntityQueryExpression(_filtersWithFilterDataKeyReplaced, ref efilter, eparams, "" ,"it");

	    if (!jEntitySearch.IsNullOrEmpty())
	    {
		// The JSON criteria are converted against the same eparams list, so their parameters sit
		// alongside those of the structured filter in one collection.
		var expressionSql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, eparams);
		// Example: an existing "it.CodSku = @p0" and a converted expression E combine into
		// "it.CodSku = @p0 And E"; with no structured filter, E stands alone.
		if (!expressionSql.IsNullOrEmpty())
		    efilter +=  (efilter.IsNullOrEmpty() ? "" : " And ") + expressionSql;
	    }

	    // With no conditions from either source, the literal "true" gives a predicate that matches
	    // every row instead of an empty filter string.
	    if (efilter.IsNullOrEmpty())
		efilter="true";

	    // OnSearchingReplacement receives the context, predicate, parameters and the original
	    // criteria; the identity Select leaves each row unchanged, so the result is returned as
	    // the IQueryable it yields.
	    IQueryable<VResumoVendas_DevolucaoPorDia> _entities = VResumoVendas_DevolucaoPorDia.OnSearchingReplacement(DbContext ,efilter ,eparams ,_entitySearch).Select(entity0 => 
		     entity0);
	    return _entities;
	}
#endregion

#region VResumoVendas_DevolucaoPorTerminal
	/// <summary>
	/// Authorization attribute for the per-terminal query; the body re-checks it only on direct
	/// calls, as in the per-day method.
	/// </summary>
	[VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAuto]
	[Ignore]
	public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalByEntitySearch(String serializedEntitySearch,String jEntitySearch="")
	{
	    // Same gate as the per-day query, but it compares against this method's own operation
	    // name, so a call routed through a different operation still triggers the check.
	    if((!IsSecure) && ((AuthorizationContext == null) || (ServiceContext==null) || (ServiceContext.Operation==null) || (ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorTerminalByEntitySearch")))
	    {
		VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAutoAttribute _attrAuthorize = new VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAutoAttribute();
		System.ComponentModel.DataAnnotations.AuthorizationResult _authorizeResult = _attrAuthorize.Authorize(this);
		if (_authorizeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
		{
		    // A refused authorization throws before the search string is read, so nothing is
		    // queried for the caller.
		    throw new DomainException(_authorizeResult.ErrorMessage);
		}
		// Also sets the flag shared with the per-day method, so a later call to it on this
		// instance skips its own check too.
		IsSecure = true;
	    }

	    // Null or empty input again gives an empty list and an unfiltered query, not an exception.
	    List<Beltaro.Tools.EntitySearch> _entitySearch = serializedEntitySearch.IsNullOrEmpty()?new List<Tools.EntitySearch>() : Tools.SerializationManager< List<Beltaro.Tools.EntitySearch> >.StringToObject(serializedEntitySearch);
	    // The main entry is looked up by this view's name, so shared filter entries are retargeted
	    // to the per-terminal view, not the per-day one.
	    Beltaro.Tools.EntitySearch _eMain = _entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_DevolucaoPorTerminal");
	    
	    if (_eMain!=null)
	    {
		// The snapshot keeps the set of entries to rename fixed while their EntityName changes.
		foreach (Beltaro.Tools.EntitySearch _efiltro in _entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
		{
		    // Copies all five metadata properties; copying only the name would leave the criteria
		    // bound to the wrong EDM entity.
		    _efiltro.EntityName = _eMain.EntityName;
		    _efiltro.SubQueryInfo = _eMain.SubQueryInfo;
		    _efiltro.EdmEntityName = _eMain.EdmEntityName;
		    _efiltro.EdmParentEntityName = _eMain.EdmParentEntityName;
		    _efiltro.BaseEntityNames = _eMain.BaseEntityNames;
		}
	    }

	    // An empty result here selects the terminal default list below.
	    String[] _includes = Beltaro.Tools.EntitySearch.GetValidProperties(_entitySearch);

	    // This default list adds CodTerminal and DescTerminal to the per-day one and still shares
	    // none of its names with the ignore list.
	    if (_includes.Length == 0)
		_includes = new[] {"CodMotivoDevolucao", "CodSku", "CodTerminal", "DescMotivoDevolucao", "DescSku", "DescTerminal", "IdMotivoDevolucao", "PrecoBruto", "QtdeItens", "ValorBruto", "ValorLiquido", "Volume"} ;
	    else
	    {
		List<String> _includesLesserThanVersion = new List<string>();
		// Same ignore list as the per-day query; terminal properties are kept whenever the caller
		// requests them.
		String[] _includesIgnoreVersion = new[] { "CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja"};

		// Example: a request for CodTerminal and CodLoja reduces to CodTerminal alone.
		foreach (String _field in _includes)
		    if (!_includesIgnoreVersion.Contains(_field))
			_includesLesserThanVersion.Add(_field);

		_includes = _includesLesserThanVersion.ToArray();
	    }
	    
    	    bool[] _CodCanalVendaField = (_includes.Length == 0 || _includes.Contains("CodCanalVenda") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _CodCanalVendaFieldIE = (_includes.Length ==0 || _includes.Contains("CodCanalVenda") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _CodLojaField = (_includes.Length == 0 || _includes.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _CodLojaFieldIE = (_includes.Length ==0 || _includes.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _CodMotivoDevolucaoField = (_includes.Length == 0 || _includes.Contains("CodMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _CodMotivoDevolucaoFieldIE = (_includes.Length ==0 || _includes.Contains("CodMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _CodSkuField = (_includes.Length == 0 || _includes.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _CodSkuFieldIE = (_includes.Length ==0 || _includes.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition);
    	    // The terminal pair follows the same rule: with the default list CodTerminal is
    	    // true/false, but with an explicit list lacking it the pair is false/true.
    	    bool[] _CodTerminalField = (_includes.Length == 0 || _includes.Contains("CodTerminal") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _CodTerminalFieldIE = (_includes.Length ==0 || _includes.Contains("CodTerminal") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _DataAtendimentoField = (_includes.Length == 0 || _includes.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _DataAtendimentoFieldIE = (_includes.Length ==0 || _includes.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _DescCanalVendaField = (_includes.Length == 0 || _includes.Contains("DescCanalVenda") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _DescCanalVendaFieldIE = (_includes.Length ==0 || _includes.Contains("DescCanalVenda") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _DescLojaField = (_includes.Length == 0 || _includes.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _DescLojaFieldIE = (_includes.Length ==0 || _includes.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _DescMotivoDevolucaoField = (_includes.Length == 0 || _includes.Contains("DescMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _DescMotivoDevolucaoFieldIE = (_includes.Length ==0 || _includes.Contains("DescMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _DescSkuField = (_includes.Length == 0 || _includes.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _DescSkuFieldIE = (_includes.Length ==0 || _includes.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _DescTerminalField = (_includes.Length == 0 || _includes.Contains("DescTerminal") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _DescTerminalFieldIE = (_includes.Length ==0 || _includes.Contains("DescTerminal") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _IdBandeiraRedeField = (_includes.Length == 0 || _includes.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _IdBandeiraRedeFieldIE = (_includes.Length ==0 || _includes.Contains("IdBandeiraRede") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _IdLjvCanalVendaField = (_includes.Length == 0 || _includes.Contains("IdLjvCanalVenda") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _IdLjvCanalVendaFieldIE = (_includes.Length ==0 || _includes.Contains("IdLjvCanalVenda") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _IdLojaField = (_includes.Length == 0 || _includes.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _IdLojaFieldIE = (_includes.Length ==0 || _includes.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _IdMotivoDevolucaoField = (_includes.Length == 0 || _includes.Contains("IdMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _IdMotivoDevolucaoFieldIE = (_includes.Length ==0 || _includes.Contains("IdMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _PrecoBrutoField = (_includes.Length == 0 || _includes.Contains("PrecoBruto") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _PrecoBrutoFieldIE = (_includes.Length ==0 || _includes.Contains("PrecoBruto") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _QtdeItensField = (_includes.Length == 0 || _includes.Contains("QtdeItens") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _QtdeItensFieldIE = (_includes.Length ==0 || _includes.Contains("QtdeItens") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _ValorBrutoField = (_includes.Length == 0 || _includes.Contains("ValorBruto") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _ValorBrutoFieldIE = (_includes.Length ==0 || _includes.Contains("ValorBruto") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _ValorLiquidoField = (_includes.Length == 0 || _includes.Contains("ValorLiquido") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _ValorLiquidoFieldIE = (_includes.Length ==0 || _includes.Contains("ValorLiquido") ? _falseMetaCondition : _trueMetaCondition);
    	    bool[] _VolumeField = (_includes.Length == 0 || _includes.Contains("Volume") ? _trueMetaCondition : _falseMetaCondition);
    	    bool[] _VolumeFieldIE = (_includes.Length ==0 || _includes.Contains("Volume") ? _falseMetaCondition : _trueMetaCondition);

	    // Fresh predicate text and parameter list per call; nothing is carried over from an
	    // earlier query.
	    String efilter = "";
	    List<ObjectParameter> eparams = new List<ObjectParameter>();
	    // Adjusted before key replacement, as in the per-day query, so the expression reflects the
	    // excluded filters.
	    Beltaro.Tools.EntitySearch.AdjustExcludedFilters(_entitySearch, GetExcludedFilters());
	    // Keys are replaced against the per-terminal entity type so field names resolve on this
	    // view.
	    List<Beltaro.Tools.EntitySearch> _filtersWithFilterDataKeyReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(VResumoVendas_DevolucaoPorTerminal), true);
	    
	    // Conditions are built with the same "it" alias that the per-day query uses.
	    DbContextExtensions.GetEntityQueryExpression(_filtersWithFilterDataKeyReplaced, ref efilter, eparams, "" ,"it");

	    if (!jEntitySearch.IsNullOrEmpty())
	    {
		// JSON criteria share eparams with the structured conditions, and the result is joined
		// with " And " when both are present.
		var expressionSql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, eparams);
		if (!expressionSql.IsNullOrEmpty())
		    efilter +=  (efilter.IsNullOrEmpty() ? "" : " And ") + expressionSql;
	    }

	    // The literal "true" keeps the predicate valid when neither source produced a condition.
	    if (efilter.IsNullOrEmpty())
		efilter="true";

	    // The original criteria list, not the key-replaced one, is passed to
	    // OnSearchingReplacement, and the identity projection returns its rows as they come.
	    IQueryable<VResumoVendas_DevolucaoPorTerminal> _entities = VResumoVendas_DevolucaoPorTerminal.OnSearchingReplacement(DbContext ,efilter ,eparams ,_entitySearch).Select(entity0 => 
		     entity0);
	    return _entities;
	}
#endregion
#endregion
    }
}
