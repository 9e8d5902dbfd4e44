/*
 * Serves the lookup queries of the incoming fiscal-note domain service. Each three-argument lookup
 * method builds an entity search from an optional serialized search plus an optional single
 * property/value pair, then turns it into a parameterized predicate. It applies that predicate to
 * one entity set of DbContext and projects each row into a flat lookup type. The GetAll and
 * ByEntitySearch wrappers call the three-argument form with empty strings, so every path runs the
 * same filter-building steps. For some property names the projection keeps only a few related
 * fields under Distinct, and most lookups then pass the query by reference to a static hook on
 * LnfNotaFiscalEntrada before returning it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.Odbc;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.Composition;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    // Passa o código do método que será desviado para o code-processor. Para voltar o funcionamento de todos os métodos, apague o parâmetro CodeProcessor.
    
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewNotaFiscalEntradaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {

        //Lookup MVD_DOCUMENTO_TIPO
        [Ignore] 
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)        
        {
            //DomainSource da LookUp
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ?
                                            new EntitySearch() { EdmEntityName = "MVD_DOCUMENTO_TIPO" } :
                                            SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is overwritten even when the search came from the serialized string, so
            // the search always carries the lookup type's name; EdmEntityName is only set on the
            // default search, and a deserialized one keeps its own.
            entitySearch.EntityName = "LookUpMvdDocumentoTipo";
            // The value is deserialized only when both the property name and the serialized value
            // are non-empty; otherwise it stays null and the extra-key block below is skipped.
            // Example: propertyName "IdDocumentoTipo" with a serialized 5 gives propertyValue 5.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            //Chaves extras
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" connector is added only when earlier expressions exist, so a lone
                // property/value pair does not begin with a dangling condition. With one prior
                // field test the list becomes: old test, Condition &&, Field, Operator, Value.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only a string containing '%' switches the operator to Like; "AB%" becomes a Like
                // test, while "AB" or any non-string value such as 5 becomes an equality test.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%")) ? "Like" : "==")));
                // The four expressions must stay in this order (Condition, Field, Operator,
                // Value), since each property/value pair is appended to the list as a sequence of
                // expressions of that shape.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            // The predicate text is filled by reference below; it stays empty when the search has
            // no expressions.
            string __query = string.Empty;
            List<ObjectParameter> __queryParameters = new List<ObjectParameter>();
            // Translation runs only when there is at least one expression, which happens when the
            // serialized search brought its own or a property value was appended above.
            if (entitySearch.Expressions.Count > 0)
            {
                //Incluindo o tratamento de chaves
                List<EntitySearch> entitySearches = new List<EntitySearch>() { entitySearch };
                // The search is wrapped in a one-item list because ReplaceFieldToFilterDataKey
                // works on a list and takes the lookup type; the list it returns replaces the
                // local one and is what gets translated.
                entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpMvdDocumentoTipo));

                // Writes the predicate text into __query and appends its ObjectParameter values to
                // __queryParameters. The alias "it" matches the default name that ObjectQuery
                // gives the current row in an Entity SQL predicate.
                DbContextExtensions.GetEntityQueryExpression(entitySearches, ref __query, __queryParameters, alias: "it");
            } 
            // The string Where overload needs a predicate, so an unfiltered lookup uses "true" and
            // matches every row of the set.
            if (__query.IsNullOrEmpty())
                __query = "true";

            //Sem filtro, mandar apenas as propriedades que devem ser consideradas (Query de Exists)
            var result = DbContext.MVD_DOCUMENTO_TIPO.Where(__query, __queryParameters.ToArray()).Select(entity =>
                        new LookUpMvdDocumentoTipo{ 
                            IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO, 
                            SiglaDocumentoTipo = entity.SIGLA_DOCUMENTO_TIPO,
                            DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO,
                            CodModeloFiscal = entity.LCF_MODELO_FISCAL.COD_MODELO_FISCAL,
                            DescModeloFiscal = entity.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL,
                            IdModeloFiscal = entity.LCF_MODELO_FISCAL.ID_MODELO_FISCAL,
                                    });
            //Hook-Point: DomainService_LookingUpLookUpMvdDocumentoTipo 
            if (propertyName.InList("CodModeloFiscal", "DescModeloFiscal", "IdModeloFiscal"))
            {
                // For these property names each row keeps only the fiscal-model fields, and the
                // document-type fields are set to constants. Distinct then merges rows that differ
                // only in document type. Example: three document types sharing one fiscal model
                // yield a single row for that model.
                result = result.Select(r => new LookUpMvdDocumentoTipo
                {
                    IdDocumentoTipo = (short)0,
                    SiglaDocumentoTipo = "",
                    DescDocumentoTipo = "",
                    CodModeloFiscal = r.CodModeloFiscal,
                    DescModeloFiscal = r.DescModeloFiscal,
                    IdModeloFiscal =  r.IdModeloFiscal,
                }).Distinct();
            }           
            // This lookup is returned without passing through any LnfNotaFiscalEntrada hook,
            // unlike the lookups below.
            return result;
        }
        
        //Lookup LNF_CONDICAO_PAGAMENTO
        [Ignore] 
        public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
        {
            // All three arguments are empty, so no property value and no serialized search apply;
            // the predicate falls back to "true" and every payment condition is projected before
            // the hook runs.
            return GetLookUpLnfCondicaoPagamento(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// The serialized value is passed empty, so no extra key is appended. Here the property
        /// name only reaches the hook, because this lookup has no Distinct branch.
        /// </summary>
        [Ignore] 
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string serializedEntitySearch)        
        {
            return GetLookUpLnfCondicaoPagamento(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Follows the same filter-building steps as the document-type lookup, but over
        /// LNF_CONDICAO_PAGAMENTO. Its projection keeps the activation and deactivation dates, the
        /// purchasing flag and the status and type columns, and the hook runs at the end.
        /// </summary>
        [Ignore] 
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)        
        {
            //DomainSource da LookUp
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ?
                                            new EntitySearch() { EdmEntityName = "LNF_CONDICAO_PAGAMENTO" } :
                                            SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLnfCondicaoPagamento";
            // A null value here means the search is used as deserialized, or as the bare default
            // search when no serialized search was given.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            //Chaves extras
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The Like/equality choice depends only on a '%' inside a string value, the same
                // rule as in the other lookups.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string __query = string.Empty;
            List<ObjectParameter> __queryParameters = new List<ObjectParameter>();
            // An empty default search with no property value skips translation entirely and ends
            // with the "true" predicate.
            if (entitySearch.Expressions.Count > 0)
            {
                //Incluindo o tratamento de chaves
                List<EntitySearch> entitySearches = new List<EntitySearch>() { entitySearch };
                // The lookup type passed in is LookUpLnfCondicaoPagamento, so the key handling is
                // tied to this projection rather than to the entity set.
                entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpLnfCondicaoPagamento));

                DbContextExtensions.GetEntityQueryExpression(entitySearches, ref __query, __queryParameters, alias: "it");
            } 
            if (__query.IsNullOrEmpty())
                __query = "true";

            //Sem filtro, mandar apenas as propriedades que devem ser consideradas (Query de Exists)
            var result = DbContext.LNF_CONDICAO_PAGAMENTO.Where(__query, __queryParameters.ToArray()).Select(entity =>
                        new LookUpLnfCondicaoPagamento{ 
                            IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO, 
                            CodigoCondPagto = entity.CODIGO_COND_PAGTO,
                            DescCondicaoPgto = entity.DESC_CONDICAO_PGTO,
                            DataAtivar = entity.DATA_ATIVAR,
                            DataDesativar = entity.DATA_DESATIVAR,
                            UtilizaEmCompras = entity.UTILIZA_EM_COMPRAS,
                            LxCondPagtoStatus = entity.LX_COND_PAGTO_STATUS,
                            LxTipoCondPagto = entity.LX_TIPO_COND_PAGTO,
                                    });
            // The query is passed by reference together with the property name and the search as
            // filtered above, so the hook can replace it; whatever result holds afterwards is what
            // the caller receives.
            LnfNotaFiscalEntrada.OnLookingUpLookUpLnfCondicaoPagamento(ref result, propertyName, entitySearch);
            return result;
        }

        //Lookup LookUpEmissor
        [Ignore] 
        public IQueryable<LookUpEmissor> GetAllLookUpEmissor()
        {
            // Unfiltered emitter lookup: all rows of TBC_PFJ, projected to LookUpEmissor, then
            // passed to the emitter hook.
            return GetLookUpEmissor(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// The property name still matters on this path: when it is "IdUfEmissor", the Distinct
        /// projection below applies even though no value filter is added.
        /// </summary>
        [Ignore] 
        public IQueryable<LookUpEmissor> GetLookUpEmissorByEntitySearch(string propertyName, string serializedEntitySearch)        
        {
            return GetLookUpEmissor(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Queries TBC_PFJ, the same set the recipient lookup uses. The two lookups differ in the
        /// lookup type, the projected property names, the Distinct trigger and the hook called.
        /// Related-entity IDs are read through navigation properties on the entity, such as
        /// GEO_UNIDADE_FEDERACAO.ID_UF.
        /// </summary>
        [Ignore] 
        public IQueryable<LookUpEmissor> GetLookUpEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)        
        {
            //DomainSource da LookUp
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ?
                                            new EntitySearch() { EdmEntityName = "TBC_PFJ" } :
                                            SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpEmissor";
            // With a non-empty property name and value, the filter is on that property of the
            // lookup type, for example IdUfEmissor == the given state ID.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            //Chaves extras
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string __query = string.Empty;
            List<ObjectParameter> __queryParameters = new List<ObjectParameter>();
            // Translation and the "true" fallback follow the same rules as the other lookups.
            if (entitySearch.Expressions.Count > 0)
            {
                //Incluindo o tratamento de chaves
                List<EntitySearch> entitySearches = new List<EntitySearch>() { entitySearch };
                // LookUpEmissor is passed so the key handling works against the emitter
                // projection, not against LookUpDestinatario, even though both read TBC_PFJ.
                entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpEmissor));

                DbContextExtensions.GetEntityQueryExpression(entitySearches, ref __query, __queryParameters, alias: "it");
            } 
            if (__query.IsNullOrEmpty())
                __query = "true";

            //Sem filtro, mandar apenas as propriedades que devem ser consideradas (Query de Exists)
            var result = DbContext.TBC_PFJ.Where(__query, __queryParameters.ToArray()).Select(entity =>
                        new LookUpEmissor{ 
                            IdPfjEmiss = entity.ID_PFJ, 
                            CodigoPfjEmiss = entity.CODIGO_PFJ,
                            CnpjCpfEmiss = entity.CNPJ_CPF,
                            NomeFantasiaApelidoEmiss = entity.NOME_FANTASIA_APELIDO,
                            RazaoSocialNomeCompletoEmiss = entity.RAZAO_SOCIAL_NOME_COMPLETO,
                            IndicaFilial = entity.INDICA_FILIAL,
                            IdUfEmissor = entity.GEO_UNIDADE_FEDERACAO.ID_UF,
                            IdRegimeTributarioEmissor = entity.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
                            IdMunicipioEmissor = entity.GEO_MUNICIPIO.ID_MUNICIPIO,
                            IdAgrupadorRegraEmissor = entity.LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA,
                            IdIndicadorFiscalPfjEmissor = entity.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ,
                            IdPaisEmissor = entity.GEO_PAIS.ID_PAIS,
                            UfEmiss = entity.UF,
                                    });
            //Hook-Point: DomainService_LookingUpLookUpEmissor 
            if (propertyName.InList("IdUfEmissor"))
            {
                // When the property is IdUfEmissor, every other field becomes an empty string, 0,
                // false or null, so Distinct returns one row per state. Example: ten emitters in
                // two states yield two rows.
                result = result.Select(r => new LookUpEmissor
                {
                   IdPfjEmiss = 0,
                    CodigoPfjEmiss = "",
                    CnpjCpfEmiss = "",
                    NomeFantasiaApelidoEmiss = "",
                    RazaoSocialNomeCompletoEmiss = "",
                    IndicaFilial = false,
                    IdUfEmissor = r.IdUfEmissor,
                    IdRegimeTributarioEmissor = null,
                    IdMunicipioEmissor = null,
                    IdAgrupadorRegraEmissor = null,
                    IdIndicadorFiscalPfjEmissor = null,
                    IdPaisEmissor = null,
                    UfEmiss = "",
                }).Distinct();
            }           
            // The hook runs after the Distinct branch, so for IdUfEmissor it receives the
            // collapsed per-state query, not the full emitter rows.
            LnfNotaFiscalEntrada.OnLookingUpLookUpEmissor(ref result, propertyName, entitySearch);
            return result;
        }

        //Lookup LookUpTbcFilial
        [Ignore] 
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // Delegates with empty arguments, so the filial lookup returns its unfiltered result.
            return GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// The serialized value is passed empty, so only the serialized search and the property
        /// name shape the filial query.
        /// </summary>
        [Ignore] 
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)        
        {
            return GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        //Lookup LookUpDestinatario
        [Ignore] 
        public IQueryable<LookUpDestinatario> GetAllLookUpDestinatario()
        {
            // Unfiltered recipient lookup over TBC_PFJ, still passed through the recipient hook
            // before it is returned.
            return GetLookUpDestinatario(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// No property value is sent, but a propertyName of "IdUfDestinatario" still triggers the
        /// per-state Distinct projection.
        /// </summary>
        [Ignore] 
        public IQueryable<LookUpDestinatario> GetLookUpDestinatarioByEntitySearch(string propertyName, string serializedEntitySearch)        
        {
            return GetLookUpDestinatario(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Mirrors the emitter lookup over TBC_PFJ, projecting into LookUpDestinatario. Unlike the
        /// emitter projection, it has no UF text field, and it lists the country ID before the
        /// rule-group ID.
        /// </summary>
        [Ignore] 
        public IQueryable<LookUpDestinatario> GetLookUpDestinatario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)        
        {
            //DomainSource da LookUp
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ?
                                            new EntitySearch() { EdmEntityName = "TBC_PFJ" } :
                                            SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpDestinatario";
            // The property value is only read when both inputs are present; a filter on
            // IdUfDestinatario, for example, adds IdUfDestinatario == value to the search.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            //Chaves extras
            if (!propertyValue.IsNullOrEmpty())
            {
                // The connector is needed only when the deserialized search already holds
                // expressions.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string __query = string.Empty;
            List<ObjectParameter> __queryParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                //Incluindo o tratamento de chaves
                List<EntitySearch> entitySearches = new List<EntitySearch>() { entitySearch };
                // Key handling uses LookUpDestinatario, so field names are resolved against the
                // recipient projection.
                entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpDestinatario));

                DbContextExtensions.GetEntityQueryExpression(entitySearches, ref __query, __queryParameters, alias: "it");
            } 
            if (__query.IsNullOrEmpty())
                __query = "true";

            //Sem filtro, mandar apenas as propriedades que devem ser consideradas (Query de Exists)
            var result = DbContext.TBC_PFJ.Where(__query, __queryParameters.ToArray()).Select(entity =>
                        new LookUpDestinatario{ 
                            IdPfjDest = entity.ID_PFJ, 
                            CodigoPfjDestinatario = entity.CODIGO_PFJ,
                            CnpjCpfDest = entity.CNPJ_CPF,
                            NomeFantasiaApelidoDest = entity.NOME_FANTASIA_APELIDO,
                            RazaoSocialNomeCompletoDest = entity.RAZAO_SOCIAL_NOME_COMPLETO,
                            IndicaFilial = entity.INDICA_FILIAL,
                            IdUfDestinatario = entity.GEO_UNIDADE_FEDERACAO.ID_UF,
                            IdRegimeTributarioDestinatario = entity.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
                            IdMunicipioDestinatario = entity.GEO_MUNICIPIO.ID_MUNICIPIO,
                            IdPaisDestinatario = entity.GEO_PAIS.ID_PAIS,
                            IdAgrupadorRegraDestinatario = entity.LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA,
                            IdIndicadorFiscalPfjDestinatario = entity.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ,
                                    });
            //Hook-Point: DomainService_LookingUpLookUpDestinatario 
            if (propertyName.InList("IdUfDestinatario"))
            {
                // For IdUfDestinatario, every field except the state ID is replaced by a constant,
                // and Distinct leaves one row per recipient state.
                result = result.Select(r => new LookUpDestinatario
                {
                    IdPfjDest = 0,
                    CodigoPfjDestinatario = "",
                    CnpjCpfDest = "",
                    NomeFantasiaApelidoDest = "",
                    RazaoSocialNomeCompletoDest = "",
                    IndicaFilial = false,
                    IdUfDestinatario = r.IdUfDestinatario,
                    IdRegimeTributarioDestinatario = null,
                    IdMunicipioDestinatario = null,
                    IdPaisDestinatario = null,
                    IdAgrupadorRegraDestinatario = null,
                    IdIndicadorFiscalPfjDestinatario = null,
                }).Distinct();
            }           
            // The recipient hook receives the query after the Distinct branch, together with the
            // property name and the filtered search, and may replace the query by reference.
            LnfNotaFiscalEntrada.OnLookingUpLookUpDestinatario(ref result, propertyName, entitySearch);
            return result;
        }

        //Lookup LookUpMvdDocumentoSerie
        [Ignore] 
        public IQueryable<LookUpMvdDocumentoSerie> GetAllLookUpMvdDocumentoSerie()
        {
            // Unfiltered series lookup over MVD_DOCUMENTO_SERIE, passed through the series hook
            // before it is returned.
            return GetLookUpMvdDocumentoSerie(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// A propertyName of "IdDocumentoTipo" or "IndicaNfPropria" on this path collapses the
        /// result to distinct pairs even without a value filter.
        /// </summary>
        [Ignore] 
        public IQueryable<LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerieByEntitySearch(string propertyName, string serializedEntitySearch)        
        {
            return GetLookUpMvdDocumentoSerie(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Projects each series with the ID of its document type and that type's fiscal model code.
        /// IdFilial is always 0 in this projection, and IndicaNfPropria comes from the document
        /// type's INDICA_SEQUENCIA_FILIAL column, not from a column of the series.
        /// </summary>
        [Ignore] 
        public IQueryable<LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerie(string propertyName, string serializedPropertyValue, string serializedEntitySearch)        
        {
            //DomainSource da LookUp
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ?
                                            new EntitySearch() { EdmEntityName = "MVD_DOCUMENTO_SERIE" } :
                                            SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMvdDocumentoSerie";
            // A filter value such as a document-type ID becomes an IdDocumentoTipo == value test
            // on the series search.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            //Chaves extras
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing '%' selects Like, for instance a partial series code.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string __query = string.Empty;
            List<ObjectParameter> __queryParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                //Incluindo o tratamento de chaves
                List<EntitySearch> entitySearches = new List<EntitySearch>() { entitySearch };
                // LookUpMvdDocumentoSerie is passed so the key handling is tied to the series
                // projection.
                entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpMvdDocumentoSerie));

                DbContextExtensions.GetEntityQueryExpression(entitySearches, ref __query, __queryParameters, alias: "it");
            } 
            // Without expressions the series query matches every row through the "true" predicate.
            if (__query.IsNullOrEmpty())
                __query = "true";

            //Sem filtro, mandar apenas as propriedades que devem ser consideradas (Query de Exists)
            var result = DbContext.MVD_DOCUMENTO_SERIE.Where(__query, __queryParameters.ToArray()).Select(entity =>
                        new LookUpMvdDocumentoSerie{ 
                            IdDocSerie = entity.ID_DOC_SERIE, 
                            CodSerie = entity.COD_SERIE,
                            DescSerie = entity.DESC_SERIE,
                            IdDocumentoTipo = entity.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO,
                            IdFilial = 0,
                            IndicaNfPropria = entity.MVD_DOCUMENTO_TIPO.INDICA_SEQUENCIA_FILIAL,
                            CodModeloFiscal = entity.LCF_MODELO_FISCAL.COD_MODELO_FISCAL,
                                    });
            //Hook-Point: DomainService_LookingUpLookUpMvdDocumentoSerie 
            if (propertyName.InList("IdDocumentoTipo", "IndicaNfPropria"))
            {
                // For these property names only the document-type ID and IndicaNfPropria survive,
                // and Distinct returns each combination once. Example: four series of one document
                // type whose flag is true collapse to a single row.
                result = result.Select(r => new LookUpMvdDocumentoSerie
                {
                    IdDocSerie = 0,
                    CodSerie = "",
                    DescSerie = "",
                    IdDocumentoTipo = r.IdDocumentoTipo,
                    IdFilial = 0,
                    IndicaNfPropria = r.IndicaNfPropria,
                    CodModeloFiscal = "",
                }).Distinct();
            }           
            // The series hook receives the query after any Distinct step and may replace it
            // through the reference parameter.
            LnfNotaFiscalEntrada.OnLookingUpLookUpMvdDocumentoSerie(ref result, propertyName, entitySearch);
            return result;
        }

        //Lookup LookUpLcfModeloFiscal
        [Ignore] 
        public IQueryable<LookUpLcfModeloFiscal> GetAllLookUpLcfModeloFiscal()
        {
            // All-empty arguments give the unfiltered fiscal-model lookup.
            return GetLookUpLcfModeloFiscal(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// The property value stays empty, so only the serialized search and the property name
        /// reach the fiscal-model lookup.
        /// </summary>
        [Ignore] 
        public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscalByEntitySearch(string propertyName, string serializedEntitySearch)        
        {
            return GetLookUpLcfModeloFiscal(propertyName, string.Empty, serializedEntitySearch);
        }
    }
}
