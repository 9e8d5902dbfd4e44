/*
 * Answers a search query for VResumoVendas_Atributo01 rows by turning serialized search criteria
 * into a filter text with parameters, then running it against the service's DbContext. The caller
 * is authorized first, unless the instance is already marked secure or the current operation is
 * this method. Next the search list is deserialized, entries for the filter entity are relabeled
 * to the target entity, and the requested field list is narrowed. A where-clause is then built
 * from those entries, and an optional second expression is appended to it. The combined text, its
 * parameters and the search list go to OnSearchingReplacement, and its result is returned as a
 * queryable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Cryptography;
using Beltaro.Data;
using System.ServiceModel;

using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        #region "Methods"
        /// <summary>
        /// The same authorization attribute that decorates this method is also created by hand in
        /// the body, so the check still runs when the method is reached outside the matching
        /// service operation.
        /// </summary>
        [VResumoVendas_Atributo01QueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure)
    		{
    		    // The empty branch skips the manual check when both contexts exist and the
    		    // operation being served has exactly this method's name; any other caller goes
    		    // through the explicit authorization below.
    		    if(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetVResumoVendas_Atributo01ByEntitySearch")
    		    {}
    		    else
    		    {
        	        {
                        // A new attribute instance authorizes against this service. Any result
                        // other than Allowed throws a DomainException carrying its message, so no
                        // query is built for a denied caller.
                        AuthorizationResult LNXGT_authorizationResult = new VResumoVendas_Atributo01QueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (LNXGT_authorizationResult != AuthorizationResult.Allowed)
        					throw new DomainException(LNXGT_authorizationResult.ErrorMessage);
                        // Marking the instance secure after a successful check means later calls
                        // on the same service instance skip authorization entirely.
                        IsSecure = true;
        		}
    		    }
    		}

            


            // A null or empty string yields an empty list instead of a deserialization attempt, so
            // the rest of the method works on no criteria.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filter-entity entries are relabeled only when the list also holds an entry for the
            // target entity, because the target entry is the source of the copied values.
            var entity = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Atributo01");
            if (entity != null)
            {
                // Each VResumoVendasFiltro entry takes the target entry's name, sub-query info,
                // EDM names and base names, so its criteria are then handled as criteria on
                // VResumoVendas_Atributo01.
                foreach (var storeMetadataSearch in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
        		{
		            storeMetadataSearch.EntityName = entity.EntityName;
		            storeMetadataSearch.SubQueryInfo = entity.SubQueryInfo;
		            storeMetadataSearch.EdmEntityName = entity.EdmEntityName;
		            storeMetadataSearch.EdmParentEntityName = entity.EdmParentEntityName;
		            storeMetadataSearch.BaseEntityNames = entity.BaseEntityNames;
                }
            }

            var fields = EntitySearch.GetValidProperties(entitySearch);

            // When no valid properties are requested, the default list holds the fifteen non-key
            // columns, from CodAtributo through ValorLiquidoVendaMenosDevolucao.
            if (fields.Length == 0)
            {
                fields = new[] { "CodAtributo", "DescAtributo", "Participacao", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "ValorBrutoVenda", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDevolucao", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao" };
            }
            else
            {
                // Requested fields that appear in keyFields are dropped. For example, a request of
                // CodLoja and ValorBrutoVenda becomes just ValorBrutoVenda. A request made only of
                // key fields becomes an empty array.
                var fieldsLessKeys = new List<string>();
                var keyFields = new[] { "CodLoja", "CodOperador", "CodSku", "CodVendedor", "DataAtendimento", "DescLoja", "DescSku", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeOperador", "NomeVendedor" };
                foreach (var item in fields)
                    if (!keyFields.Contains(item))
                        fieldsLessKeys.Add(item);
                fields = fieldsLessKeys.ToArray();
            }
            // Each field gets a pair of conditions: the odd one is the true condition when the
            // field is kept or the list is empty, and the even one is its opposite. With fields =
            // {ValorBrutoVenda}, 047 is true, 048 false, 001 false and 002 true. Key fields were
            // stripped above, so their odd conditions are true only when every requested field was
            // a key.
            var metaCondition001 = (fields.Length == 0 || fields.Contains("CodAtributo")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition002 = (fields.Length == 0 || fields.Contains("CodAtributo")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition003 = (fields.Length == 0 || fields.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition004 = (fields.Length == 0 || fields.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition005 = (fields.Length == 0 || fields.Contains("CodOperador")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition006 = (fields.Length == 0 || fields.Contains("CodOperador")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition007 = (fields.Length == 0 || fields.Contains("CodSku")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition008 = (fields.Length == 0 || fields.Contains("CodSku")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition009 = (fields.Length == 0 || fields.Contains("CodVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition010 = (fields.Length == 0 || fields.Contains("CodVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition011 = (fields.Length == 0 || fields.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition012 = (fields.Length == 0 || fields.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition013 = (fields.Length == 0 || fields.Contains("DescAtributo")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition014 = (fields.Length == 0 || fields.Contains("DescAtributo")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition015 = (fields.Length == 0 || fields.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition016 = (fields.Length == 0 || fields.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition017 = (fields.Length == 0 || fields.Contains("DescSku")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition018 = (fields.Length == 0 || fields.Contains("DescSku")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition019 = (fields.Length == 0 || fields.Contains("IdCatalogo")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition020 = (fields.Length == 0 || fields.Contains("IdCatalogo")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition021 = (fields.Length == 0 || fields.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition022 = (fields.Length == 0 || fields.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition023 = (fields.Length == 0 || fields.Contains("IdOperador")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition024 = (fields.Length == 0 || fields.Contains("IdOperador")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition025 = (fields.Length == 0 || fields.Contains("IdSku")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition026 = (fields.Length == 0 || fields.Contains("IdSku")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition027 = (fields.Length == 0 || fields.Contains("IdVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition028 = (fields.Length == 0 || fields.Contains("IdVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition029 = (fields.Length == 0 || fields.Contains("NomeOperador")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition030 = (fields.Length == 0 || fields.Contains("NomeOperador")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition031 = (fields.Length == 0 || fields.Contains("NomeVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition032 = (fields.Length == 0 || fields.Contains("NomeVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition033 = (fields.Length == 0 || fields.Contains("Participacao")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition034 = (fields.Length == 0 || fields.Contains("Participacao")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition035 = (fields.Length == 0 || fields.Contains("QtdeItemDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition036 = (fields.Length == 0 || fields.Contains("QtdeItemDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition037 = (fields.Length == 0 || fields.Contains("QtdeItemDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition038 = (fields.Length == 0 || fields.Contains("QtdeItemDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition039 = (fields.Length == 0 || fields.Contains("QtdeItemVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition040 = (fields.Length == 0 || fields.Contains("QtdeItemVenda")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition041 = (fields.Length == 0 || fields.Contains("QtdeItemVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition042 = (fields.Length == 0 || fields.Contains("QtdeItemVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition043 = (fields.Length == 0 || fields.Contains("QtdeItemVendaVolume")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition044 = (fields.Length == 0 || fields.Contains("QtdeItemVendaVolume")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition045 = (fields.Length == 0 || fields.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition046 = (fields.Length == 0 || fields.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition047 = (fields.Length == 0 || fields.Contains("ValorBrutoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition048 = (fields.Length == 0 || fields.Contains("ValorBrutoVenda")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition049 = (fields.Length == 0 || fields.Contains("ValorDescontoItem")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition050 = (fields.Length == 0 || fields.Contains("ValorDescontoItem")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition051 = (fields.Length == 0 || fields.Contains("ValorDescontoSubtotalRateio")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition052 = (fields.Length == 0 || fields.Contains("ValorDescontoSubtotalRateio")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition053 = (fields.Length == 0 || fields.Contains("ValorDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition054 = (fields.Length == 0 || fields.Contains("ValorDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition055 = (fields.Length == 0 || fields.Contains("ValorLiquidoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition056 = (fields.Length == 0 || fields.Contains("ValorLiquidoVenda")) ? _falseMetaCondition : _trueMetaCondition;
            var metaCondition057 = (fields.Length == 0 || fields.Contains("ValorLiquidoVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var metaCondition058 = (fields.Length == 0 || fields.Contains("ValorLiquidoVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;

            // cmd starts empty and is filled through a ref argument, while parameters collects the
            // values that the filter text refers to.
            var cmd = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Excluded filters are applied to the search list before the field replacement, so the
            // replaced copy and the list passed on at the end both reflect that adjustment.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            
            // Field names are swapped for their filter data keys against the
            // VResumoVendas_Atributo01 type. The result is used only to build the filter text.
            var entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Atributo01), true);

            DbContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref cmd, parameters);
            
            // The extra expression is converted against the service's EDM and adds its values to
            // the same parameters list, so both sources share one parameter set.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var filter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // An empty conversion adds nothing. Otherwise it is joined with And only when cmd
                // already holds text, so cmd "A" and filter "B" give "A And B", and an empty cmd
                // gives just "B".
                if(!filter.IsNullOrEmpty())
                    cmd += (cmd.IsNullOrEmpty() ? "" : " And ") + filter;
            }
            
            // When neither source produced any condition, the filter is the literal true, which
            // matches every row.
            if(cmd.IsNullOrEmpty())
            	cmd = "true";

            // The original search list, not the field-replaced copy, goes along with the filter
            // text and parameters, and the identity Select returns the result unchanged as an
            // IQueryable.
            return VResumoVendas_Atributo01.OnSearchingReplacement(this.DbContext, cmd, parameters, entitySearch).Select(entity0 => entity0);
        }


        #endregion
    }
}
