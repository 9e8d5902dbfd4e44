/*
 * Builds lookup queries for the outbound invoice domain service. Each three-argument GetLookUp
 * method turns an optional serialized EntitySearch, plus an optional single property/value filter,
 * into a dynamic where string with parameters. It runs that filter against a DbContext table and
 * projects the rows into a lookup type. The GetAll and ByEntitySearch wrappers delegate to the
 * three-argument methods, passing empty strings for the parts they do not supply. The results are
 * IQueryable, so the database is hit only when the caller enumerates them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.Proxy;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this method out of the operations RIA Services exposes to
        /// clients, so it is reached through the wrappers and other server code.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpEmissor> GetLookUpEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search a fresh EntitySearch targeting TBC_PFJ is created;
            // otherwise the caller's search is deserialized. In both cases EntityName is then
            // overwritten with the lookup type's name.
            Beltaro.Tools.EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "TBC_PFJ" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpEmissor";
            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty. Otherwise it stays null and the single-value filter below is skipped
            // entirely.
            object propertyValue = (string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue)) ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // An "&&" Condition is inserted only when expressions already exist, so the new
                // clause is ANDed onto them without leaving a leading operator on an empty search.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                // The operator is chosen from the value. A string containing % such as "12.345%"
                // gets Like, while any other value, such as 42 or "SP", gets ==.
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }

            // strWhere and parametros start empty and are filled by reference in the block below;
            // they stay empty when the search has no expressions.
            string strWhere = string.Empty; System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parametros = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<Beltaro.Tools.EntitySearch>(); entitySearches.Add(entitySearch);
                // Field names in the search are mapped to filterable data keys using the
                // LookUpEmissor type before GetEntityQueryExpression writes the where text and its
                // ObjectParameters.
                var entitySearchesDataKeyReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpEmissor), true);
                entitySearchesDataKeyReplaced.GetEntityQueryExpression(ref strWhere, parametros);
            }
            // When no filter was produced, "true" keeps the dynamic Where call valid, and it then
            // matches every row.
            if (strWhere.IsNullOrEmpty()) strWhere = "true";

            IQueryable<LookUpEmissor> returnQuery;
            // Navigation properties are flattened to their id columns so the lookup carries plain
            // keys for UF, tax regime, municipality, country, rule grouper and fiscal indicator.
            returnQuery = DbContext.TBC_PFJ.Where(strWhere, parametros.ToArray())
                .Select(entity => new LookUpEmissor()
                {
                    IdPfjEmiss = entity.ID_PFJ,
                    CodigoPfjEmissor = entity.CODIGO_PFJ,
                    CnpjCpfEmiss = entity.CNPJ_CPF,
                    RazaoSocialNomeCompletoEmiss = entity.RAZAO_SOCIAL_NOME_COMPLETO,
                    NomeFantasiaApelidoEmiss = entity.NOME_FANTASIA_APELIDO,
                    IndicaFilial = entity.INDICA_FILIAL,
                    IdUf = entity.GEO_UNIDADE_FEDERACAO.ID_UF,
                    IdRegimeTributario = entity.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO,
                    IdMunicipio = entity.GEO_MUNICIPIO.ID_MUNICIPIO,
                    IdPais = entity.GEO_PAIS.ID_PAIS,
                    IdAgrupadorRegra = entity.LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA,
                    IdIndicadorFiscalPfj = entity.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ,
                    UfEmiss = entity.UF,
                }
                );
            // For an IdUf lookup every column except IdUf is replaced by a constant, so Distinct
            // leaves one row per UF. Five emitters spread over two UFs therefore return two rows.
            if (propertyName.InList("IdUf"))
            {
                returnQuery = returnQuery.Select(r => new LookUpEmissor()
                {
                    IdPfjEmiss = 0,
                    CodigoPfjEmissor = "",
                    CnpjCpfEmiss = "",
                    RazaoSocialNomeCompletoEmiss = "",
                    NomeFantasiaApelidoEmiss = "",
                    IndicaFilial = false,
                    IdUf = r.IdUf,
                    IdRegimeTributario = null,
                    IdMunicipio = null,
                    IdPais = null,
                    IdAgrupadorRegra = null,
                    IdIndicadorFiscalPfj = null,
                    UfEmiss = "",
                }
                ).Distinct();
            }
            // The hook gets the query by ref and may replace it, after the IdUf reduction. This is
            // the only lookup in this part that passes through such a hook.
            LnfNotaFiscalSaida.OnLookingUpLookUpEmissor(ref returnQuery, propertyName, entitySearch);
            return returnQuery;
        }

        [Ignore]
        public System.Linq.IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            // Empty strings for all three arguments mean no property filter and a default search,
            // so the full unfiltered lookup is returned.
            return this.GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public System.Linq.IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // An empty serializedPropertyValue leaves the property value null, so only the
            // supplied entity search filters; propertyName is still passed through.
            return this.GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public System.Linq.IQueryable<LookUpRedespacho> GetAllLookUpRedespacho()
        {
            // Returns every carrier row projected as a LookUpRedespacho.
            return this.GetLookUpRedespacho(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public System.Linq.IQueryable<LookUpRedespacho> GetLookUpRedespachoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // propertyName is not used for filtering here, but it still decides whether the
            // Distinct branch in GetLookUpRedespacho runs.
            return this.GetLookUpRedespacho(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpRedespacho> GetLookUpRedespacho(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets TBC_TRANSPORTADORA, the same table used by the
            // Transportadora lookup below.
            Beltaro.Tools.EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "TBC_TRANSPORTADORA" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpRedespacho";
            object propertyValue = (string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue)) ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                // Same rule as the other lookups: a string containing % gives Like, anything else
                // gives ==.
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }

            string strWhere = string.Empty; System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parametros = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<Beltaro.Tools.EntitySearch>(); entitySearches.Add(entitySearch);
                // Field-to-key mapping is resolved against LookUpRedespacho's properties, so
                // propertyName must name one of them.
                var entitySearchesDataKeyReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpRedespacho), true);
                entitySearchesDataKeyReplaced.GetEntityQueryExpression(ref strWhere, parametros);
            }
            // The "true" fallback returns all carriers when no expression was built.
            if (strWhere.IsNullOrEmpty()) strWhere = "true";

            IQueryable<LookUpRedespacho> returnQuery;
            // The intermediate anonymous type pairs each carrier with its linked TBC_PFJ row. The
            // id comes from the carrier, while code, document and names come from the PFJ.
            returnQuery = DbContext.TBC_TRANSPORTADORA.Where(strWhere, parametros.ToArray())
                .Select(entity => new
                {
                    entity,
                    entityAl1 = entity.TBC_PFJ
                }
                ).Select(entity => new LookUpRedespacho()
                {
                    IdTransportadoraRedesp = entity.entity.ID_TRANSPORTADORA,
                    CodigoPfjRedespacho = entity.entityAl1.CODIGO_PFJ,
                    CnpjCpfRedesp = entity.entityAl1.CNPJ_CPF,
                    RazaoSocialNomeCompletoRedesp = entity.entityAl1.RAZAO_SOCIAL_NOME_COMPLETO,
                    NomeFantasiaApelidoRedesp = entity.entityAl1.NOME_FANTASIA_APELIDO,
                }
                );
            // When looking up by one of the four PFJ-derived text columns, the rows are copied
            // field for field and passed through Distinct. Because the id is kept, only rows that
            // are fully identical collapse.
            if (propertyName.InList("CodigoPfjRedespacho", "CnpjCpfRedesp", "RazaoSocialNomeCompletoRedesp", "NomeFantasiaApelidoRedesp"))
            {
                returnQuery = returnQuery.Select(r => new LookUpRedespacho()
                {
                    IdTransportadoraRedesp = r.IdTransportadoraRedesp,
                    CodigoPfjRedespacho = r.CodigoPfjRedespacho,
                    CnpjCpfRedesp = r.CnpjCpfRedesp,
                    RazaoSocialNomeCompletoRedesp = r.RazaoSocialNomeCompletoRedesp,
                    NomeFantasiaApelidoRedesp = r.NomeFantasiaApelidoRedesp,
                }
                ).Distinct();
            }
            // No lookup hook is applied here, unlike the emitter lookup.
            return returnQuery;
        }

        [Ignore]
        public System.Linq.IQueryable<LookUpTransportadora> GetAllLookUpTransportadora()
        {
            // Unfiltered carrier lookup through the three-argument method.
            return this.GetLookUpTransportadora(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public System.Linq.IQueryable<LookUpTransportadora> GetLookUpTransportadoraByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Filters only by the entity search; propertyName still selects the Distinct branch.
            return this.GetLookUpTransportadora(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpTransportadora> GetLookUpTransportadora(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Starts from TBC_TRANSPORTADORA, or from the caller's deserialized search, and
            // renames it to LookUpTransportadora.
            Beltaro.Tools.EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "TBC_TRANSPORTADORA" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTransportadora";
            object propertyValue = (string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue)) ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                // A % inside a string value switches the comparison to Like.
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }

            string strWhere = string.Empty; System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parametros = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<Beltaro.Tools.EntitySearch>(); entitySearches.Add(entitySearch);
                // Keys are resolved against LookUpTransportadora, so the same carrier fields carry
                // the Transp property names here.
                var entitySearchesDataKeyReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpTransportadora), true);
                entitySearchesDataKeyReplaced.GetEntityQueryExpression(ref strWhere, parametros);
            }
            if (strWhere.IsNullOrEmpty()) strWhere = "true";

            IQueryable<LookUpTransportadora> returnQuery;
            // Same join and projection shape as the Redespacho lookup, filling the Transportadora
            // property names instead.
            returnQuery = DbContext.TBC_TRANSPORTADORA.Where(strWhere, parametros.ToArray())
                .Select(entity => new
                {
                    entity,
                    entityAl1 = entity.TBC_PFJ
                }
                ).Select(entity => new LookUpTransportadora()
                {
                    CnpjCpfTransp = entity.entityAl1.CNPJ_CPF,
                    CodigoPfjTransportadora = entity.entityAl1.CODIGO_PFJ,
                    IdTransportadora = entity.entity.ID_TRANSPORTADORA,
                    NomeFantasiaApelidoTransp = entity.entityAl1.NOME_FANTASIA_APELIDO,
                    RazaoSocialNomeCompletoTransp = entity.entityAl1.RAZAO_SOCIAL_NOME_COMPLETO,
                }
                );
            // Distinct is applied only for lookups on the four PFJ-derived text columns;
            // IdTransportadora is kept, so distinct carriers stay separate.
            if (propertyName.InList("CnpjCpfTransp", "CodigoPfjTransportadora", "NomeFantasiaApelidoTransp", "RazaoSocialNomeCompletoTransp"))
            {
                returnQuery = returnQuery.Select(r => new LookUpTransportadora()
                {
                    CnpjCpfTransp = r.CnpjCpfTransp,
                    CodigoPfjTransportadora = r.CodigoPfjTransportadora,
                    IdTransportadora = r.IdTransportadora,
                    NomeFantasiaApelidoTransp = r.NomeFantasiaApelidoTransp,
                    RazaoSocialNomeCompletoTransp = r.RazaoSocialNomeCompletoTransp,
                }
                ).Distinct();
            }
            // Returned without any hook, still unexecuted.
            return returnQuery;
        }

        [Ignore]
        public System.Linq.IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            // Delegates with all arguments empty for the full document-type lookup.
            return this.GetLookUpMvdDocumentoTipo(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public System.Linq.IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Supplies no property value, so only the serialized entity search filters the
            // document types.
            return this.GetLookUpMvdDocumentoTipo(propertyName, string.Empty, serializedEntitySearch);
        }
    }
}
