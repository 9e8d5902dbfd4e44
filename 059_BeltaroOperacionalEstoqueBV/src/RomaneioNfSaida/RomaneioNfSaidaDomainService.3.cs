/*
 * Builds the lookup queries of the romaneio domain service for clients, federation units,
 * operation purposes and transaction intermediaries. Each three-argument Get method deserializes
 * or creates an EntitySearch, adds an auto-complete condition from the property name and
 * serialized value, and turns the search into a where string with parameters. It then projects one
 * DbContext table into a lookup type, collapses rows to distinct values for some property names,
 * and passes the query by ref to a StkRomaneio hook before returning it. The GetAll and
 * ByEntitySearch wrappers only call the three-argument method with empty strings in place of the
 * arguments they lack.
 */
#pragma warning disable 1591

using System;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Documento.BM;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    public partial class RomaneioNfSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Client lookup over CRM_PFJ. The address columns come through the chain CEP,
        /// municipality, federation unit and country, so the lookup can also feed the address
        /// pickers. propertyName does two things: it names the field for the auto-complete filter,
        /// and it chooses how far rows are collapsed when grouping.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpCrmPfj> GetLookUpCrmPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            //Definição de entityName
            
            
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "CRM_PFJ" };
            // EntityName is set after deserialization, so it replaces whatever name the client
            // sent. EdmEntityName is set only when no search was sent; a deserialized search keeps
            // its own.
            entitySearch.EntityName = "LookUpCrmPfj";
            //Adição de expressão de busca através de auto-complete
            
            
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // propertyValue is null when either the property name or the serialized value is
            // empty. In that case no auto-complete condition is added and only the expressions of
            // the incoming search filter the rows.
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" connector goes in only when expressions already exist. This joins the
                // new condition to the client's filter without leaving the list starting with a
                // dangling connector.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                // The condition is a Field, Operator, Value triple, in that order. The where
                // builder reads the expressions as this sequence.
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string holding "%" becomes a Like pattern. Anything else is an equality test.
                // For example, "SAO%" gives Like, "SAO" gives ==, and a number such as 42 gives
                // ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            //Substituição do campo pelo seu respectivo DataKey
            
            
            var whereClause = string.Empty;
            // Starts empty and is filled by GetEntityQueryExpression alongside whereClause. The
            // placeholders in the where string refer to these parameters.
            List<ObjectParameter> parameters = new List<ObjectParameter>() { };
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>() { entitySearch };
                // The list is replaced by the result, which is built against the LookUpCrmPfj
                // type. Lookup property names in the expressions are mapped to the entity's data
                // key fields before the where string is made.
                entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpCrmPfj), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref whereClause, parameters);
            }
            // With no expressions, or when the builder produced nothing, the where string becomes
            // "true", so every CRM_PFJ row passes.
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            
            
            
            //Select da entidade
            
            
            var lookUpCrmPfj = DbContext.CRM_PFJ.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpCrmPfj
            {
                CodigoCrmPfj = entity.CODIGO_PFJ,
IdCrmPfj = entity.ID_CRM_PFJ,
NomeCliente = entity.NOME_CLIENTE,
RazaoSocialNomeCompletoCliente = entity.RAZAO_SOCIAL_NOME_COMPLETO,
Destinatario_Pais = entity.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.DESC_PAIS,
Destinatario_IdPais = entity.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS,
Destinatario_IdUf = entity.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF,
Destinatario_Uf = entity.GEO_CEP.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
Destinatario_Municipio = entity.GEO_CEP.GEO_MUNICIPIO.DESC_MUNICIPIO,
Destinatario_IdMunicipio = entity.GEO_CEP.GEO_MUNICIPIO.ID_MUNICIPIO,
Destinatario_IdCep = entity.GEO_CEP.ID_CEP,
Logradouro = entity.LOGRADOURO,
Destinatario_Logradouro = entity.GEO_CEP.LOGRADOURO,
Destinatario_IdRegimeTributario = entity.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
Destinatario_IdIndicadorFiscalPfj = entity.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ,
Destinatario_Bairro = entity.BAIRRO,
Destinatario_Cep = entity.CEP,
Destinatario_CNPJCPF = entity.CNPJ_CPF,
Destinatario_Complemento = entity.COMPLEMENTO,
Destinatario_DddFixo = entity.DDD,
Destinatario_Email = entity.ENDERECO_ELETRONICO,
Destinatario_Numero = entity.NUMERO,
Destinatario_FoneFixo = entity.TELEFONE,
DescPais = entity.DESC_PAIS,
DescUf = entity.DESC_UF,
Inativo = entity.INATIVO
            });
            

            //Agrupamento de registros
            
            
            if (propertyName.InList(new string[] { "Destinatario_IdCep", "Destinatario_Logradouro" }))
            {
                // CEP or street picker: the client fields are reset to constants ("" or 0 or null
                // or false) and only the country-to-street columns are kept. Distinct then leaves
                // one row per address. For example, three clients on the same CEP and street give
                // a single row.
                lookUpCrmPfj = lookUpCrmPfj.Select(r => new LookUpCrmPfj
                {
                    CodigoCrmPfj = "",
                    IdCrmPfj = 0,
                    NomeCliente = "",
                    RazaoSocialNomeCompletoCliente = "",
                    Destinatario_Pais = r.Destinatario_Pais,
                    Destinatario_IdPais = r.Destinatario_IdPais,
                    Destinatario_IdUf = r.Destinatario_IdUf,
                    Destinatario_Uf = r.Destinatario_Uf,
                    Destinatario_Municipio = r.Destinatario_Municipio,
                    Destinatario_IdMunicipio = r.Destinatario_IdMunicipio,
                    Destinatario_IdCep = r.Destinatario_IdCep,
                    Logradouro = "",
                    Destinatario_Logradouro = r.Destinatario_Logradouro,
                    Destinatario_IdRegimeTributario = null,
                    Destinatario_IdIndicadorFiscalPfj = null,
                    Destinatario_Bairro = "",
                    Destinatario_Cep = "",
                    Destinatario_CNPJCPF = "",
                    Destinatario_Complemento = "",
                    Destinatario_DddFixo = "",
                    Destinatario_Email = "",
                    Destinatario_Numero = "",
                    Destinatario_FoneFixo = "",
                    DescPais = "",
                    DescUf = "",
                    Inativo = false
 
                }).Distinct();
            }
            else if (propertyName.InList(new string[] { "Destinatario_Municipio", "Destinatario_IdMunicipio" }))
            {
                // Municipality picker: CEP and street are also blanked, so clients in one
                // municipality collapse into one row whatever their address. Two clients on
                // different streets of the same city give one row.
                lookUpCrmPfj = lookUpCrmPfj.Select(r => new LookUpCrmPfj
                {
                    CodigoCrmPfj = "",
                    IdCrmPfj = 0,
                    NomeCliente = "",
                    RazaoSocialNomeCompletoCliente = "",
                    Destinatario_Pais = r.Destinatario_Pais,
                    Destinatario_IdPais = r.Destinatario_IdPais,
                    Destinatario_IdUf = r.Destinatario_IdUf,
                    Destinatario_Uf = r.Destinatario_Uf,
                    Destinatario_Municipio = r.Destinatario_Municipio,
                    Destinatario_IdMunicipio = r.Destinatario_IdMunicipio,
                    Destinatario_IdCep = null,
                    Logradouro = "",
                    Destinatario_Logradouro = "",
                    Destinatario_IdRegimeTributario = null,
                    Destinatario_IdIndicadorFiscalPfj = null,
                    Destinatario_Bairro = "",
                    Destinatario_Cep = "",
                    Destinatario_CNPJCPF = "",
                    Destinatario_Complemento = "",
                    Destinatario_DddFixo = "",
                    Destinatario_Email = "",
                    Destinatario_Numero = "",
                    Destinatario_FoneFixo = "",
                    DescPais = "",
                    DescUf = "",
                    Inativo = false
 
                }).Distinct();
            }
            else if (propertyName.InList(new string[] { "Destinatario_IdUf", "Destinatario_Uf" }))
            {
                // Federation unit picker: municipality is blanked as well, so Distinct yields one
                // row for each federation unit and country pair that some client's CEP reaches.
                lookUpCrmPfj = lookUpCrmPfj.Select(r => new LookUpCrmPfj
                {
                    CodigoCrmPfj = "",
                    IdCrmPfj = 0,
                    NomeCliente = "",
                    RazaoSocialNomeCompletoCliente = "",
                    Destinatario_Pais = r.Destinatario_Pais,
                    Destinatario_IdPais = r.Destinatario_IdPais,
                    Destinatario_IdUf = r.Destinatario_IdUf,
                    Destinatario_Uf = r.Destinatario_Uf,
                    Destinatario_Municipio = "",
                    Destinatario_IdMunicipio = null,
                    Destinatario_IdCep = null,
                    Logradouro = "",
                    Destinatario_Logradouro = "",
                    Destinatario_IdRegimeTributario = null,
                    Destinatario_IdIndicadorFiscalPfj = null,
                    Destinatario_Bairro = "",
                    Destinatario_Cep = "",
                    Destinatario_CNPJCPF = "",
                    Destinatario_Complemento = "",
                    Destinatario_DddFixo = "",
                    Destinatario_Email = "",
                    Destinatario_Numero = "",
                    Destinatario_FoneFixo = "",
                    DescPais = "",
                    DescUf = "",
                    Inativo = false
 
                }).Distinct();
            }
            else if (propertyName.InList(new string[] { "Destinatario_Pais", "Destinatario_IdPais" }))
            {
                // Country picker: only country id and name survive, giving one row per country
                // found through the clients' CEPs. Names outside all four lists skip grouping and
                // return one row per client.
                lookUpCrmPfj = lookUpCrmPfj.Select(r => new LookUpCrmPfj
                {
                    CodigoCrmPfj = "",
                    IdCrmPfj = 0,
                    NomeCliente = "",
                    RazaoSocialNomeCompletoCliente = "",
                    Destinatario_Pais = r.Destinatario_Pais,
                    Destinatario_IdPais = r.Destinatario_IdPais,
                    Destinatario_IdUf = null,
                    Destinatario_Uf = "",
                    Destinatario_Municipio = "",
                    Destinatario_IdMunicipio = null,
                    Destinatario_IdCep = null,
                    Logradouro = "",
                    Destinatario_Logradouro = "",
                    Destinatario_IdRegimeTributario = null,
                    Destinatario_IdIndicadorFiscalPfj = null,
                    Destinatario_Bairro = "",
                    Destinatario_Cep = "",
                    Destinatario_CNPJCPF = "",
                    Destinatario_Complemento = "",
                    Destinatario_DddFixo = "",
                    Destinatario_Email = "",
                    Destinatario_Numero = "",
                    Destinatario_FoneFixo = "",
                    DescPais = "",
                    DescUf = "",
                    Inativo = false
 
                }).Distinct();
            }

            // The hook runs after grouping. It receives the already collapsed query together with
            // the final search, including the auto-complete triple. Because the query is passed by
            // ref, the hook may replace it outright, and the replacement is what gets returned.
            StkRomaneio.OnLookingUpLookUpCrmPfj(ref lookUpCrmPfj, propertyName, entitySearch);

            // Returned as an IQueryable, so paging or further filtering by the caller is added to
            // the same query.
            return (lookUpCrmPfj);
        }

        /// <summary>
        /// Empty strings for all three arguments: no auto-complete value and a default search with
        /// no expressions. The where string falls back to "true", so the lookup lists all
        /// federation units.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpGeoUnidadeFederacaoEmbarque> GetAllLookUpGeoUnidadeFederacaoEmbarque()
        {
            return GetLookUpGeoUnidadeFederacaoEmbarque(string.Empty, string.Empty, string.Empty);
        }

        
        /// <summary>
        /// No serialized value is passed, so only the supplied search filters the rows.
        /// propertyName still reaches grouping and the hook.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpGeoUnidadeFederacaoEmbarque> GetLookUpGeoUnidadeFederacaoEmbarqueByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpGeoUnidadeFederacaoEmbarque(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Federation unit lookup over GEO_UNIDADE_FEDERACAO, following the same steps as the
        /// client lookup. The country id comes through the GEO_PAIS navigation.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpGeoUnidadeFederacaoEmbarque> GetLookUpGeoUnidadeFederacaoEmbarque(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            //Definição de entityName
            
            
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "GEO_UNIDADE_FEDERACAO" };
            // The lookup name is forced here as well, while a deserialized search keeps its own
            // EdmEntityName.
            entitySearch.EntityName = "LookUpGeoUnidadeFederacaoEmbarque";
            //Adição de expressão de busca através de auto-complete
            
            
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // A deserialized value that IsNullOrEmpty rejects adds no condition. This gives the
            // same result as sending no value.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The same rule decides the operator here: a string containing "%" gives Like, and
                // any other value gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            //Substituição do campo pelo seu respectivo DataKey
            
            
            var whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>() { };
            // The data key mapping uses this lookup's type, so field names are resolved against
            // LookUpGeoUnidadeFederacaoEmbarque.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>() { entitySearch };
                entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpGeoUnidadeFederacaoEmbarque), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref whereClause, parameters);
            }
            // "true" keeps the dynamic Where valid when there is nothing to filter.
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            
            
            
            //Select da entidade
            
            
            var lookUpGeoUnidadeFederacaoEmbarque = DbContext.GEO_UNIDADE_FEDERACAO.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpGeoUnidadeFederacaoEmbarque
            {
                SiglaUf = entity.SIGLA_UF,
DescUf = entity.DESC_UF,
IdUf = entity.ID_UF,
IdPais = entity.GEO_PAIS.ID_PAIS
            });
            

            //Agrupamento de registros
            
            
            if (propertyName.InList(new string[] { "IdPais" }))
            {
                // Country grouping: every field except IdPais becomes a constant, so Distinct
                // returns one row per country that has federation units. For example, 27 units
                // under one country give a single row.
                lookUpGeoUnidadeFederacaoEmbarque = lookUpGeoUnidadeFederacaoEmbarque.Select(r => new LookUpGeoUnidadeFederacaoEmbarque
                {
                    SiglaUf = "",
                    DescUf = "",
                    IdUf = 0,
                    IdPais = r.IdPais
 
                }).Distinct();
            }

            // The hook gets the grouped query and may replace it through the ref parameter.
            StkRomaneio.OnLookingUpLookUpGeoUnidadeFederacaoEmbarque(ref lookUpGeoUnidadeFederacaoEmbarque, propertyName, entitySearch);

            // The query goes back to the caller as an IQueryable.
            return (lookUpGeoUnidadeFederacaoEmbarque);
        }

        /// <summary>
        /// Unfiltered list of operation-purpose rows, with no grouping.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }

        
        /// <summary>
        /// Search-only variant; no auto-complete value is added.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Operation-purpose lookup over LCF_OPERACAO_FINALIDADE. Operation and purpose
        /// descriptions and ids are pulled through their navigations, and stock movement factors
        /// and flags come from the row itself.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            //Definição de entityName
            
            
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };
            // The lookup name is set after deserialization, so it replaces any name the client
            // sent.
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";
            //Adição de expressão de busca através de auto-complete
            
            
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // Without both a property name and a serialized value, the filter is only what the
            // incoming search already holds.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A "%" inside a string value selects Like; any other value, string or not,
                // selects ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            //Substituição do campo pelo seu respectivo DataKey
            
            
            var whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>() { };
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>() { entitySearch };
                // The mapping is done against LookUpLcfOperacaoFinalidade, so field names are
                // translated to this entity's data keys.
                entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpLcfOperacaoFinalidade), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref whereClause, parameters);
            }
            if (whereClause.IsNullOrEmpty())
            {
                // The fallback "true" returns every row when no filter was built.
                whereClause = "true";
            }
            
            
            
            //Select da entidade
            
            
            var lookUpLcfOperacaoFinalidade = DbContext.LCF_OPERACAO_FINALIDADE.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidade
            {
                DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO,
DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE,
IdFinalidade = entity.LCF_FINALIDADE.ID_FINALIDADE,
IdOperacao = entity.LCF_OPERACAO.ID_OPERACAO,
IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
Inativo = entity.INATIVO,
LxFatorStkMovQtde = entity.LX_FATOR_STK_MOV_QTDE,
LxFatorStkMovValor = entity.LX_FATOR_STK_MOV_VALOR,
LxTipoOperacao = entity.LX_TIPO_OPERACAO,
IndicaFinanceiro = entity.INDICA_FINANCEIRO
            });
            

            //Agrupamento de registros
            
            
            if (propertyName.InList(new string[] { "DescOperacao", "IdOperacao" }))
            {
                // Operation picker: purpose fields, flags and factors are set to 0 or "" or false,
                // so Distinct gives one row per operation. For example, an operation linked to
                // four purposes comes back once.
                lookUpLcfOperacaoFinalidade = lookUpLcfOperacaoFinalidade.Select(r => new LookUpLcfOperacaoFinalidade
                {
                    DescOperacaoFinalidade = "",
                    DescOperacao = r.DescOperacao,
                    DescFinalidade = "",
                    IdFinalidade = 0,
                    IdOperacao = r.IdOperacao,
                    IdOperacaoFinalidade = 0,
                    Inativo = false,
                    LxFatorStkMovQtde = 0,
                    LxFatorStkMovValor = 0,
                    LxTipoOperacao = 0,
                    IndicaFinanceiro = false
 
                }).Distinct();
            }

            // Any change the hook makes through the ref argument is what the caller receives.
            StkRomaneio.OnLookingUpLookUpLcfOperacaoFinalidade(ref lookUpLcfOperacaoFinalidade, propertyName, entitySearch);

            return (lookUpLcfOperacaoFinalidade);
        }

        /// <summary>
        /// Lists all intermediaries with no filter.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcIntermediadorTransacao> GetAllLookUpTbcIntermediadorTransacao()
        {
            return GetLookUpTbcIntermediadorTransacao(string.Empty, string.Empty, string.Empty);
        }

        
        /// <summary>
        /// Filters only by the supplied search, with no auto-complete value.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcIntermediadorTransacao> GetLookUpTbcIntermediadorTransacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcIntermediadorTransacao(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Intermediary lookup over TBC_INTERMEDIADOR_TRANSACAO. It has no grouping step, so
        /// propertyName only drives the auto-complete field and is passed to the hook.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcIntermediadorTransacao> GetLookUpTbcIntermediadorTransacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            //Definição de entityName
            
            
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_INTERMEDIADOR_TRANSACAO" };
            // The lookup name is set after deserialization and replaces any name sent by the
            // client.
            entitySearch.EntityName = "LookUpTbcIntermediadorTransacao";
            //Adição de expressão de busca através de auto-complete
            
            
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // The condition is added only when a value was both supplied and deserialized to
            // something IsNullOrEmpty accepts.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string with "%" uses Like; all other values use equality.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            //Substituição do campo pelo seu respectivo DataKey
            
            
            var whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>() { };
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>() { entitySearch };
                // Field names are mapped to data keys of LookUpTbcIntermediadorTransacao before
                // the where string is built.
                entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpTbcIntermediadorTransacao), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchs, ref whereClause, parameters);
            }
            if (whereClause.IsNullOrEmpty())
            {
                // With nothing to filter, "true" returns every intermediary.
                whereClause = "true";
            }
            
            
            
            //Select da entidade
            
            
            var lookUpTbcIntermediadorTransacao = DbContext.TBC_INTERMEDIADOR_TRANSACAO.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpTbcIntermediadorTransacao
            {
                CnpjIntermediador = entity.CNPJ_INTERMEDIADOR,
IdCadIntermediador = entity.ID_CAD_INTERMEDIADOR,
IdFornecedor = entity.ID_FORNECEDOR,
IdIntermediadorTransacao = entity.ID_INTERMEDIADOR_TRANSACAO,
NomeIntermediador = entity.NOME_INTERMEDIADOR
            });
            

            // With no grouping, the hook receives the plain projection, one row per intermediary,
            // and may replace it by ref.
            StkRomaneio.OnLookingUpLookUpTbcIntermediadorTransacao(ref lookUpTbcIntermediadorTransacao, propertyName, entitySearch);

            // The query goes back to the caller as an IQueryable.
            return (lookUpTbcIntermediadorTransacao);
        }

        /// <summary>
        /// Calls the cost lookup with empty strings for property, value and search.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpStkCusto> GetAllLookUpStkCusto()
        {
            return GetLookUpStkCusto(string.Empty, string.Empty, string.Empty);
        }
    }
}
