/*
 * Provides lookups for a partial domain service by building EntitySearch filter lists, serializing
 * them to a string and passing that string to a ByEntitySearch query method. Each key lookup adds
 * Field, Operator and Value triples to one EntitySearch, joined by "&&" Filter entries when the
 * key has several parts, and takes the first matching row or null. The example lookup reads its
 * filters from a populated entity instead. The inventory sector query turns the serialized filters
 * into a parameterized Entity SQL predicate, may append a JSON-derived predicate, and projects
 * ordered rows. The IsSecure flag is state shared with the rest of the service, and a successful
 * authorization check sets it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    public partial class InventarioSelecaoColetasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The filter list comes from whatever ReadQueryFromEntityObject finds on the example
        /// entity, not from explicit key parameters, and the query result is returned as an
        /// IQueryable without picking a single row.
        /// </summary>
        [Ignore]
        public IQueryable<StkColetaSku> GetStkColetaSkuByExampleNoAssociations(StkColetaSku entity)
        {
            List<EntitySearch> lstEntitySearch = EntitySearch
                .ReadQueryFromEntityObject(entity);

            // The query methods take the filter list only as a serialized string, so it is
            // converted here and read back by the callee.
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>
                .ObjectToString(lstEntitySearch);

            return this.GetStkColetaSkuByEntitySearchNoAssociations(serializedEntitySearch);
                
        }
        
        /// <summary>
        /// Looks up a single StkRomaneio by IdStkRomaneio1; FirstOrDefault yields null when no row
        /// matches, and Select(r =&gt; r) passes rows through unchanged.
        /// </summary>
        [Ignore]
        public StkRomaneio GetStkRomaneioByKey(Int64 idStkRomaneio1)
        {
            List<EntitySearch> lstEntitySearch = new List<EntitySearch>();
            
            EntitySearch filterIdStkRomaneio1 = new EntitySearch("StkRomaneio");
            // Expressions are read by position: Field, then Operator, then Value, so this order
            // makes the condition read as IdStkRomaneio1 == idStkRomaneio1.
            filterIdStkRomaneio1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio1"));
            filterIdStkRomaneio1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            filterIdStkRomaneio1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneio1));
            lstEntitySearch.Add(filterIdStkRomaneio1);
                
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>
                .ObjectToString(lstEntitySearch);

            return this.GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch)
                .Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Same single-triple pattern as the StkRomaneio lookup, keyed on IdInventarioSetor and
        /// returning null when nothing matches.
        /// </summary>
        [Ignore]
        public StkInventarioSetor GetStkInventarioSetorByKey(Int32 idInventarioSetor)
        {
            List<EntitySearch> lstEntitySearch = new List<EntitySearch>();
            
            EntitySearch filterIdInventarioSetor = new EntitySearch("StkInventarioSetor");
            filterIdInventarioSetor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdInventarioSetor"));
            filterIdInventarioSetor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            filterIdInventarioSetor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idInventarioSetor));
            lstEntitySearch.Add(filterIdInventarioSetor);
                
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>
                .ObjectToString(lstEntitySearch);

            return this.GetStkInventarioSetorByEntitySearchNoAssociations(serializedEntitySearch)
                .Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Composite key lookup in which both conditions live in the same EntitySearch, e.g. idSku
        /// 10 and idStkRomaneio 500 produce IdSku == 10 &amp;&amp; IdStkRomaneio == 500, and only a
        /// row matching both is returned.
        /// </summary>
        [Ignore]
        public StkColetaSku GetStkColetaSkuByKey(Int32 idSku, Int64 idStkRomaneio)
        {
            List<EntitySearch> lstEntitySearch = new List<EntitySearch>();
            
            EntitySearch filterIdSku = new EntitySearch("StkColetaSku");
            filterIdSku.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdSku"));
            filterIdSku.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            filterIdSku.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idSku));
            // The Filter entry sits between the two triples and joins them with a logical and.
            filterIdSku.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Filter, "&&"));
            filterIdSku.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
            filterIdSku.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            filterIdSku.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneio));
            lstEntitySearch.Add(filterIdSku);
                
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>
                .ObjectToString(lstEntitySearch);

            return this.GetStkColetaSkuByEntitySearchNoAssociations(serializedEntitySearch)
                .Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Three-part key: two "&amp;&amp;" connectors chain the IdColeta, IdDocumentoTipo and
        /// IdStkRomaneio conditions, so a row must match all three values.
        /// </summary>
        [Ignore]
        public StkColetaSetor GetStkColetaSetorByKey(Int32 idColeta, Int16 idDocumentoTipo, Int64 idStkRomaneio)
        {
            List<EntitySearch> lstEntitySearch = new List<EntitySearch>();
            
            EntitySearch filterIdColeta = new EntitySearch("StkColetaSetor");
            filterIdColeta.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdColeta"));
            filterIdColeta.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            filterIdColeta.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idColeta));
            filterIdColeta.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Filter, "&&"));
            filterIdColeta.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdDocumentoTipo"));
            filterIdColeta.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            filterIdColeta.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idDocumentoTipo));
            filterIdColeta.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Filter, "&&"));
            filterIdColeta.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
            filterIdColeta.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            filterIdColeta.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneio));
            lstEntitySearch.Add(filterIdColeta);
                
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>
                .ObjectToString(lstEntitySearch);

            return this.GetStkColetaSetorByEntitySearchNoAssociations(serializedEntitySearch)
                .Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Single-field lookup on IdColetaItem following the same Field, Operator, Value pattern.
        /// </summary>
        [Ignore]
        public StkColetaDetalhe GetStkColetaDetalheByKey(Int32 idColetaItem)
        {
            List<EntitySearch> lstEntitySearch = new List<EntitySearch>();
            
            EntitySearch filterIdColetaItem = new EntitySearch("StkColetaDetalhe");
            filterIdColetaItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdColetaItem"));
            filterIdColetaItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            filterIdColetaItem.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idColetaItem));
            lstEntitySearch.Add(filterIdColetaItem);
                
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>
                .ObjectToString(lstEntitySearch);

            return this.GetStkColetaDetalheByEntitySearchNoAssociations(serializedEntitySearch)
                .Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Query path for inventory sectors that authorizes, builds a parameterized predicate from
        /// the serialized and optional JSON searches, and returns projected rows sorted by sector
        /// number.
        /// </summary>
        [StkInventarioSetorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // The manual check runs only while IsSecure is false and either no
            // AuthorizationContext exists or the current service operation is not
            // GetStkInventarioSetorByEntitySearch, e.g. when another operation calls this method
            // directly.
            if (false == IsSecure &&
                ((base.AuthorizationContext == null) ||
                !((base.ServiceContext != null &&
                base.ServiceContext.Operation != null) &&
                base.ServiceContext.Operation.Name == "GetStkInventarioSetorByEntitySearch")))
            {
                // A result other than Allowed throws DomainException with the attribute's message,
                // and on success IsSecure is set so later calls on this instance skip the check.
                System.ComponentModel.DataAnnotations.AuthorizationResult validationResult = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!validationResult.Equals(System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                {
                    throw new DomainException(validationResult.ErrorMessage);
                }
                
                IsSecure = true;
            }

            // A null or empty string gives an empty filter list, which leaves filterExpression
            // empty and ends in the "true" predicate, so all sectors are returned.
            List<EntitySearch> LstEntitySearch = (serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            String filterExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> lstParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Excluded filters are applied before field names are mapped to data keys of
            // StkInventarioSetor, and GetEntityQueryExpression then fills filterExpression and
            // adds its values to lstParameters.
            EntitySearch.AdjustExcludedFilters(LstEntitySearch, this.GetExcludedFilters());
            List<EntitySearch> lstEntitySearchWithConvertedFields =
                EntitySearch.ReplaceFieldToFilterDataKey(LstEntitySearch, typeof (StkInventarioSetor), true);
            lstEntitySearchWithConvertedFields.GetEntityQueryExpression(
                ref filterExpression, lstParameters);
            
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON search is converted to Entity SQL against the EDM and shares the same
                // parameter list, and it is joined with " And " only when the earlier expression
                // is non-empty.
                var j = Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lstParameters);
                if (!j.IsNullOrEmpty())
                    filterExpression += (filterExpression.IsNullOrEmpty() ? "" : " And ") + j;
            }

            // Where needs some predicate, so "true" stands in when neither search produced a
            // condition.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            // Each sector is paired with its STK_ROMANEIO_AJUSTE row to take IdStkRomaneio and is
            // ordered by NUMERO_SETOR; status 1 becomes "Aguardando Coleta", 2 becomes "Coleta
            // Finalizada", and any other value becomes an empty string.
            return DbContext.STK_INVENTARIO_SETOR.Where(filterExpression, lstParameters.ToArray())
                .Select(entity0 => new
                {
                    entity0,
                    entity0Al1 = entity0.STK_ROMANEIO_AJUSTE
                }).OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.NUMERO_SETOR)
                .Select(h__TransparentIdentifier0 => new StkInventarioSetor
                {
                    DescSetor = h__TransparentIdentifier0.entity0.DESC_SETOR,
                    IdInventarioSetor = h__TransparentIdentifier0.entity0.ID_INVENTARIO_SETOR,
                    IdStkRomaneio = h__TransparentIdentifier0.entity0Al1.ID_STK_ROMANEIO,
                    LxStatusInventarioSetor = h__TransparentIdentifier0.entity0.LX_STATUS_INVENTARIO_SETOR,
                    LxStatusInventarioSetorName = (h__TransparentIdentifier0.entity0.LX_STATUS_INVENTARIO_SETOR == 1 ? "Aguardando Coleta" : (h__TransparentIdentifier0.entity0.LX_STATUS_INVENTARIO_SETOR == 2 ? "Coleta Finalizada" : "")),
                    NumeroContagens = h__TransparentIdentifier0.entity0.NUMERO_CONTAGENS,
                    NumeroSetor = h__TransparentIdentifier0.entity0.NUMERO_SETOR,
                    ObsSetor = h__TransparentIdentifier0.entity0.OBS_SETOR
                });
        }
    }
}
