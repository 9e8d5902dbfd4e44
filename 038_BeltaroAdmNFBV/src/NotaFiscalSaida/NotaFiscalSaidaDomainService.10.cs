/*
 * Builds filtered lookup queries and grid metadata for a partial domain service. Each lookup
 * optionally deserializes an EntitySearch and may append one field comparison built from a
 * property name and a serialized value. It then turns the search into a string predicate plus
 * ObjectParameters and projects the matching rows of one DbContext set into a lookup type. The
 * GetAll and ByEntitySearch wrappers feed empty strings into the three-argument method, which
 * holds all the logic. Two lookups can collapse their rows to distinct values of a single column.
 * The grid methods pass entity names to EntityFilterHelper and to the serialization manager.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {
        #region Métodos de Look Up



    	/// <summary>
    	/// Returns an unexecuted query over CTB_CENTRO_RESULTADO, so rows are read only when the
    	/// caller enumerates it, after any further composition. This lookup has no GetAll or
    	/// ByEntitySearch wrapper here, so callers must pass all three arguments themselves.
    	/// </summary>
    	[Ignore]
    	public IQueryable<LookUpCtbCentroResultadoNota> GetLookUpCtbCentroResultadoNota(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
    	{
    		// Without a serialized search, a new EntitySearch aimed at CTB_CENTRO_RESULTADO is
    		// created. A deserialized search keeps its own EdmEntityName, but EntityName is
    		// overwritten with the lookup type name in both cases.
    		EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "CTB_CENTRO_RESULTADO" };
    		entitySearch.EntityName = "LookUpCtbCentroResultadoNota";
    
    		// The value is deserialized only when both propertyName and serializedPropertyValue
    		// are non-empty. Otherwise it stays null and no comparison is added below.
    		object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
    
    		if (!propertyValue.IsNullOrEmpty())
    		{
    			// The "&&" condition is inserted only when earlier expressions exist, so it always
    			// sits between two comparisons. For example, a search holding one prior clause
    			// becomes that clause, Condition "&&", then Field, Operator and Value.
    			if (entitySearch.Expressions.Count > 0)
    				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
    
    			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
    			// A string value containing "%" selects "Like" and every other value selects "==".
    			// For example, "10%" gives Like, while "10" or the number 10 gives an equality
    			// test.
    			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
    			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
    		}
    
            // GetEntityQueryExpression fills this string through ref and appends to the parameter
            // list. Both stay empty when the search holds no expressions.
            string strWhereLcfModeloFiscal = string.Empty;
            var lstObjLcfModeloFiscal = new List<ObjectParameter>();
            // The search is wrapped in a one-element list and handed to
            // ReplaceFieldToFilterDataKey together with the lookup type, and the result produces
            // the predicate.
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new[] { entitySearch }.ToList(), typeof(LookUpCtbCentroResultadoNota)).GetEntityQueryExpression(ref strWhereLcfModeloFiscal, lstObjLcfModeloFiscal);

            // An empty predicate is replaced by "true", so Where still gets a valid condition and
            // keeps every row when no filter exists.
            if (strWhereLcfModeloFiscal.IsNullOrEmpty())
                strWhereLcfModeloFiscal = "true";

    		// The projection copies the code, description, id and inactive flag of each matching
    		// center.
    		return
    		    DbContext.CTB_CENTRO_RESULTADO.Where(strWhereLcfModeloFiscal, lstObjLcfModeloFiscal.ToArray()).Select(entity => new LookUpCtbCentroResultadoNota()
    		                                                                                                 {
    																											 CodCentroResultado = entity.COD_CENTRO_RESULTADO,
    		                                                                                                         DescCentroResultado = entity.DESC_CENTRO_RESULTADO,
    		                                                                                                         IdCentroResultado = entity.ID_CENTRO_RESULTADO,
    																											 Inativo = entity.INATIVO
    		                                                                                                 });
    	}

    	#region FIN_CONTA


    	/// <summary>
    	/// Passing three empty strings leaves the search empty, so the query covers every FIN_CONTA
    	/// row and no distinct collapsing happens.
    	/// </summary>
    	[Ignore]
    	public IQueryable<LookUpFinContaNota> GetAllLookUpFinContaNota()
    	{
    		return GetLookUpFinContaNota(string.Empty, string.Empty, string.Empty);
    	}
    
    	/// <summary>
    	/// The serialized value is empty, so propertyName adds no comparison here. It still reaches
    	/// the check below, where "LxContaTipo" switches the result to distinct account types.
    	/// </summary>
    	[Ignore]
    	public IQueryable<LookUpFinContaNota> GetLookUpFinContaNotaByEntitySearch(string propertyName, string serializedEntitySearch)
    	{
    		return GetLookUpFinContaNota(propertyName, string.Empty, serializedEntitySearch);
    	}
    
    	[Ignore]
    	public IQueryable<LookUpFinContaNota> GetLookUpFinContaNota(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
    	{
    		// This follows the same filter-building steps as the cost center lookup, except that
    		// the default search targets FIN_CONTA.
    		EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "FIN_CONTA" };
    		entitySearch.EntityName = "LookUpFinContaNota";
    
    		object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
    
    		if (!propertyValue.IsNullOrEmpty())
    		{
    			if (entitySearch.Expressions.Count > 0)
    				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
    
    			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
    			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
    			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
    		}
    
            string strWhereLcfModeloFiscal = string.Empty;
            var lstObjLcfModeloFiscal = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new[] { entitySearch }.ToList(), typeof(LookUpFinContaNota)).GetEntityQueryExpression(ref strWhereLcfModeloFiscal, lstObjLcfModeloFiscal);

            if (strWhereLcfModeloFiscal.IsNullOrEmpty())
                strWhereLcfModeloFiscal = "true";

    		// LxContaTipo is read through the FIN_CONTA_TIPO navigation, so each account
    		// contributes the type code of its related row.
    		var query = DbContext.FIN_CONTA.Where(strWhereLcfModeloFiscal, lstObjLcfModeloFiscal.ToArray()).Select(entity => new LookUpFinContaNota()
    		                                                                                                 {
    		                                                                                                     ContaFinanceira = entity.CONTA_FINANCEIRA,
    		                                                                                                     DescContaFinanceira = entity.DESC_CONTA_FINANCEIRA,
    		                                                                                                     IdContaFinanceira = entity.ID_CONTA_FINANCEIRA,
    																											 LxContaTipo = entity.FIN_CONTA_TIPO.LX_CONTA_TIPO,
    																											 Inativo = entity.INATIVO
    		                                                                                                 });
    
    		// For "LxContaTipo", every other column is replaced by a constant before Distinct. One
    		// row is then left per type value among the already filtered accounts. For example,
    		// six accounts spread over two types yield two rows with blank names and zero ids.
    		if (propertyName.InList(new[] { "LxContaTipo" }))
    		{
    			query =
    				query.Select(r => new LookUpFinContaNota()
    				                  {
    						 ContaFinanceira = "",
    						 DescContaFinanceira = "",
    						 IdContaFinanceira = 0,
    				                      LxContaTipo = r.LxContaTipo,
    									  Inativo = false
    				                  }).Distinct();
    		}
    
    
    		// The returned query is either the full projection or its distinct reduction, and
    		// neither has run yet.
    		return query;
    	}



    	#endregion

    	#region TBC_FILIAL_RATEIO


    	/// <summary>
    	/// Returns every TBC_FILIAL row through the three-argument lookup with no filter and no
    	/// distinct step.
    	/// </summary>
    	[Ignore]
    	public IQueryable<LookUpTbcFilialRateioNota> GetAllLookUpTbcFilialRateioNota()
    	{
    		return GetLookUpTbcFilialRateioNota(string.Empty, string.Empty, string.Empty);
    	}
    
    	/// <summary>
    	/// As with the account lookup, propertyName here only chooses the distinct branch, because
    	/// no value is supplied.
    	/// </summary>
    	[Ignore]
    	public IQueryable<LookUpTbcFilialRateioNota> GetLookUpTbcFilialRateioNotaByEntitySearch(string propertyName, string serializedEntitySearch)
    	{
    		return GetLookUpTbcFilialRateioNota(propertyName, string.Empty, serializedEntitySearch);
    	}
    
    	[Ignore]
    	public IQueryable<LookUpTbcFilialRateioNota> GetLookUpTbcFilialRateioNota(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
    	{
    		// The default search targets TBC_FILIAL, although the lookup type is named for rateio.
    		EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" };
    		entitySearch.EntityName = "LookUpTbcFilialRateioNota";
    
    		object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
    
    		if (!propertyValue.IsNullOrEmpty())
    		{
    			if (entitySearch.Expressions.Count > 0)
    				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
    
    			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
    			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
    			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
    		}
    
            string strWhereLcfModeloFiscal = string.Empty;
            var lstObjLcfModeloFiscal = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new[] { entitySearch }.ToList(), typeof(LookUpTbcFilialRateioNota)).GetEntityQueryExpression(ref strWhereLcfModeloFiscal, lstObjLcfModeloFiscal);

            if (strWhereLcfModeloFiscal.IsNullOrEmpty())
                strWhereLcfModeloFiscal = "true";

    		// IdFilialPfjMatrizContabil comes from the MATRIZ_CONTABIL navigation of each branch,
    		// while IdFilialPfj is the branch's own id.
    		var query = DbContext.TBC_FILIAL.Where(strWhereLcfModeloFiscal, lstObjLcfModeloFiscal.ToArray()).Select(entity => new LookUpTbcFilialRateioNota()
    		                                                                                                 {
    		                                                                                                     CodigoFilial = entity.CODIGO_FILIAL,
    		                                                                                                     IdFilialPfjMatrizContabil = entity.MATRIZ_CONTABIL.ID_FILIAL_PFJ,
    		                                                                                                     NomeFilial = entity.NOME_FILIAL,
    		                                                                                                     IdFilialPfj = entity.ID_FILIAL_PFJ
    		                                                                                                 });
    
    		// Asking for "IdFilialPfjMatrizContabil" blanks the other fields and applies Distinct,
    		// leaving one row per accounting head id. For example, five branches under two heads
    		// give two rows.
    		if (propertyName.InList(new[] { "IdFilialPfjMatrizContabil" }))
    		{
    			query =
    				query.Select(r => new LookUpTbcFilialRateioNota()
    				                  {
    						 CodigoFilial = "",
    				                      IdFilialPfjMatrizContabil = r.IdFilialPfjMatrizContabil,
    						 NomeFilial = "",
    						 IdFilialPfj = 0
    				                  }).Distinct();
    		}
    
    
    		// The caller receives either branch rows or distinct head ids, depending on
    		// propertyName alone.
    		return query;
    	}



    	#endregion

    	#region LCF_MODELO_FISCAL


    	/// <summary>
    	/// Returns every LCF_MODELO_FISCAL row as a pagamento antecipado lookup, because all three
    	/// inputs are empty.
    	/// </summary>
    	[Ignore]
    	public IQueryable<LookUpLcfModeloFiscalPagamentoAntecipado> GetAllLookUpLcfModeloFiscalPagamentoAntecipado()
    	{
    		return GetLookUpLcfModeloFiscalPagamentoAntecipado(string.Empty, string.Empty, string.Empty);
    	}
    
    	/// <summary>
    	/// This wrapper only forwards propertyName and the search. The fiscal model lookup has no
    	/// distinct branch, so propertyName has no effect without a value.
    	/// </summary>
    	[Ignore]
    	public IQueryable<LookUpLcfModeloFiscalPagamentoAntecipado> GetLookUpLcfModeloFiscalPagamentoAntecipadoByEntitySearch(string propertyName, string serializedEntitySearch)
    	{
    		return GetLookUpLcfModeloFiscalPagamentoAntecipado(propertyName, string.Empty, serializedEntitySearch);
    	}
    
    	[Ignore]
    	public IQueryable<LookUpLcfModeloFiscalPagamentoAntecipado> GetLookUpLcfModeloFiscalPagamentoAntecipado(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
    	{
    		// The default search targets LCF_MODELO_FISCAL, and EntityName is always set to the
    		// lookup type name.
    		EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_MODELO_FISCAL" };
    		entitySearch.EntityName = "LookUpLcfModeloFiscalPagamentoAntecipado";
    
    		object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
    
    		if (!propertyValue.IsNullOrEmpty())
    		{
    			if (entitySearch.Expressions.Count > 0)
    				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
    
    			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
    			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
    			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
    		}
    
            string strWhereLcfModeloFiscal = string.Empty;
            var lstObjLcfModeloFiscal = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new[] { entitySearch }.ToList(), typeof(LookUpLcfModeloFiscalPagamentoAntecipado)).GetEntityQueryExpression(ref strWhereLcfModeloFiscal, lstObjLcfModeloFiscal);

            if (strWhereLcfModeloFiscal.IsNullOrEmpty())
                strWhereLcfModeloFiscal = "true";

    		// The projection exposes only the id, code and description of each fiscal model. Any
    		// filter field must therefore be one that ReplaceFieldToFilterDataKey can map for this
    		// type.
    		return
    		    DbContext.LCF_MODELO_FISCAL.Where(strWhereLcfModeloFiscal, lstObjLcfModeloFiscal.ToArray()).Select(entity => new LookUpLcfModeloFiscalPagamentoAntecipado()
    		                                                                                                 {
    		                                                                                                     IdModeloFiscal = entity.ID_MODELO_FISCAL,
    		                                                                                                     CodModeloFiscal = entity.COD_MODELO_FISCAL,
    		                                                                                                     DescModeloFiscal = entity.DESC_MODELO_FISCAL
    		                                                                                                 });
    	}

    	#endregion

    	#region TBC_PFJ


    	/// <summary>
    	/// Returns every TBC_PFJ row through the three-argument lookup with an empty search.
    	/// </summary>
    	[Ignore]
    	public IQueryable<LookUpTbcPfjPagamentoAntecipado> GetAllLookUpTbcPfjPagamentoAntecipado()
    	{
    		return GetLookUpTbcPfjPagamentoAntecipado(string.Empty, string.Empty, string.Empty);
    	}
    
    	/// <summary>
    	/// As with the fiscal model wrapper, no value is passed, so only the serialized search can
    	/// filter the rows.
    	/// </summary>
    	[Ignore]
    	public IQueryable<LookUpTbcPfjPagamentoAntecipado> GetLookUpTbcPfjPagamentoAntecipadoByEntitySearch(string propertyName, string serializedEntitySearch)
    	{
    		return GetLookUpTbcPfjPagamentoAntecipado(propertyName, string.Empty, serializedEntitySearch);
    	}
    
    	[Ignore]
    	public IQueryable<LookUpTbcPfjPagamentoAntecipado> GetLookUpTbcPfjPagamentoAntecipado(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
    	{
    		// The default search targets TBC_PFJ, and a supplied search keeps whatever entity it
    		// names.
    		EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_PFJ" };
    		entitySearch.EntityName = "LookUpTbcPfjPagamentoAntecipado";
    
    		object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
    
    		if (!propertyValue.IsNullOrEmpty())
    		{
    			if (entitySearch.Expressions.Count > 0)
    				entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
    
    			entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
    			entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
    			entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
    		}
    
            string strWhereLcfModeloFiscal = string.Empty;
            var lstObjLcfModeloFiscal = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new[] { entitySearch }.ToList(), typeof(LookUpTbcPfjPagamentoAntecipado)).GetEntityQueryExpression(ref strWhereLcfModeloFiscal, lstObjLcfModeloFiscal);

            if (strWhereLcfModeloFiscal.IsNullOrEmpty())
                strWhereLcfModeloFiscal = "true";

    		// Each matching row is projected to its id, CNPJ/CPF document and trade name or
    		// nickname, with no distinct step for any property.
    		return
    		    DbContext.TBC_PFJ.Where(strWhereLcfModeloFiscal, lstObjLcfModeloFiscal.ToArray()).Select(entity => new LookUpTbcPfjPagamentoAntecipado()
    		                                                                                                 {
    		                                                                                                     IdPfj = entity.ID_PFJ,
    		                                                                                                     CnpjCpf = entity.CNPJ_CPF,
    		                                                                                                     NomeFantasiaApelido = entity.NOME_FANTASIA_APELIDO
    		                                                                                                 });
    	}

    	#endregion


    	#endregion

    	#region Métodos de Suporte a Grids

    	/// <summary>
    	/// Passes the model returned by GetEDM, the entity name and the parent path to
    	/// EntityFilterHelper and returns its property list unchanged.
    	/// </summary>
    	[Ignore()]
    	public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
    	{
    		return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
    	}

    	/// <summary>
    	/// Serializes the reference list from GetMetaDataObject to a string, passing forceAll
    	/// through. When omitted, forceAll defaults to false.
    	/// </summary>
    	[Ignore()]
    	public string GetMetaData(string entityName, bool forceAll = false)
    	{
    		return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
    	}

    	#endregion

    }
}
