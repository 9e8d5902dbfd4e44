/*
 * Each method here builds a filtered, projected query for one lookup type, drawn from the address
 * view W_GEO_ENDERECO or from the tax tables LCF_CODIGO_FISCAL_OPERACAO, LCF_ENQUADRAMENTO_LEGAL
 * and LCF_NATUREZA_RECEITA. The full GetLookUp methods start from an optional serialized
 * EntitySearch and may append one property/value condition to it. They turn that search into a
 * string filter with ObjectParameters, apply it to the table and map the columns onto the lookup
 * type. The GetAll and ByEntitySearch overloads only forward to the full method, passing empty
 * strings for the inputs they lack. The two address lookups also collapse rows to municipality,
 * state or country level according to the property name they receive.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{

    // Implements application logic using the BeltaroAdministrativo context.
    public partial class RegraImpostoLocalDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Builds the query in four steps: search object, optional extra condition, filter string,
        /// then projection with optional collapse to a coarser address level. The query comes back
        /// unexecuted, so callers can still compose onto it.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpWGeoEnderecoOrigem> GetLookUpWGeoEnderecoOrigem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A caller-supplied search is reused as sent and keeps its own EdmEntityName. Without
            // one, an empty search aimed at W_GEO_ENDERECO is created, so Expressions starts with
            // no entries.
            var entityEntitySearch = !serializedEntitySearch.IsNullOrEmpty()
                                     ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
                                     : new EntitySearch { EdmEntityName = "W_GEO_ENDERECO" };
            // EntityName is overwritten in both cases, so a deserialized search always ends up
            // describing the origin lookup type.
            entityEntitySearch.EntityName = typeof(LookUpWGeoEnderecoOrigem).Name;
            // The value is deserialized only when both the property name and the serialized value
            // are present. If either one is empty, propertyDynamicType stays null and no extra
            // condition is added.
            object propertyDynamicType = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyDynamicType.IsNullOrEmpty())
            {
                // The "&&" joiner goes in only when earlier expressions exist, so a chain never
                // starts with a bare condition. For example, a search holding one clause becomes
                // clause && propertyName == value.
                if (entityEntitySearch.Expressions.Count > 0)
                    entityEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                // The four expressions go in a fixed order (optional Condition, then Field,
                // Operator, Value), and the filter builder reads them as a sequence, so that order
                // must hold.
                entityEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only a string containing "%" switches to Like. "SAO%" gives Like, while "SP" or
                // a numeric 35 gives ==, so wildcard matching needs the caller to put the percent
                // sign in.
                entityEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyDynamicType is string && ((string)propertyDynamicType).Contains("%")) ? "Like" : "=="));
                entityEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyDynamicType));
            }
            // The filter string and parameter list are filled in place by GetEntityQueryExpression
            // through ref and the shared list. They stay empty when there are no expressions.
            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            // With no expressions at all (no serialized search and no property value), this block
            // is skipped entirely.
            if (entityEntitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch> { entityEntitySearch };
                // The single search is wrapped in a list because both helpers take a list. The
                // result of ReplaceFieldToFilterDataKey is reassigned, so the rewritten list, not
                // the original, feeds the filter builder.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpWGeoEnderecoOrigem), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, parameters);
            }
            // The Where call always receives a predicate. An empty filter becomes the literal
            // "true", so every row passes and the parameter array stays empty.
            if (filter.IsNullOrEmpty())
                filter = "true";

            // The filter runs against the raw table before this Select, and the values travel as
            // parameters rather than inside the filter text. The Select only renames the columns
            // onto the lookup properties.
            var result = DbContext.W_GEO_ENDERECO.Where(filter, parameters.ToArray()).Select(entity => new LookUpWGeoEnderecoOrigem
            {
                Cep = entity.CEP,
                LxTipoLogradouro = entity.LX_TIPO_LOGRADOURO,
                Logradouro = entity.LOGRADOURO,
                Bairro = entity.BAIRRO,
                DescMunicipio = entity.DESC_MUNICIPIO,
                SiglaUf = entity.SIGLA_UF,
                DescUf = entity.DESC_UF,
                DescPais = entity.DESC_PAIS,
                CodMunicipioIbge = entity.COD_MUNICIPIO_IBGE,
                SiglaPais = entity.SIGLA_PAIS,
                IdCep = entity.ID_CEP,
                IdMunicipio = entity.ID_MUNICIPIO,
                IdPais = entity.ID_PAIS,
                IdUf = entity.ID_UF,
                InativoCep = entity.INATIVO_CEP,
                InativoMunicipio = entity.INATIVO_MUNICIPIO,
                InativoUf = entity.INATIVO_UF,
                InativoPais = entity.INATIVO_PAIS,
                Obs = entity.OBS
            });
            // The property name picks a grouping level even when no value was given. Municipality
            // fields keep everything from municipality up, with the street-level columns blanked.
            if (propertyName.InList("DescMunicipio", "CodMunicipioIbge", "IdMunicipio", "InativoMunicipio"))
            {
                // The CEP, street, district and note columns are set to constants so that Distinct
                // can merge rows. For example, three CEP rows in the same municipality become one
                // municipality row.
                result = result.Select(r => new LookUpWGeoEnderecoOrigem
                {
                    Cep = "",
                    LxTipoLogradouro = null,
                    Logradouro = "",
                    Bairro = "",
                    DescMunicipio = r.DescMunicipio,
                    SiglaUf = r.SiglaUf,
                    DescUf = r.DescUf,
                    DescPais = r.DescPais,
                    CodMunicipioIbge = r.CodMunicipioIbge,
                    SiglaPais = r.SiglaPais,
                    IdCep = null,
                    IdMunicipio = r.IdMunicipio,
                    IdPais = r.IdPais,
                    IdUf = r.IdUf,
                    InativoCep = null,
                    InativoMunicipio = r.InativoMunicipio,
                    InativoUf = r.InativoUf,
                    InativoPais = r.InativoPais,
                    Obs = ""
                }).Distinct();
            }
            else if (propertyName.InList("SiglaUf", "DescUf", "IdUf", "InativoUf"))
            {
                // For state-level fields, the municipality columns are blanked as well. Every
                // address in one state then reduces to a single row per distinct state/country
                // combination.
                result = result.Select(r => new LookUpWGeoEnderecoOrigem
                {
                    Cep = "",
                    LxTipoLogradouro = null,
                    Logradouro = "",
                    Bairro = "",
                    DescMunicipio = "",
                    SiglaUf = r.SiglaUf,
                    DescUf = r.DescUf,
                    DescPais = r.DescPais,
                    CodMunicipioIbge = "",
                    SiglaPais = r.SiglaPais,
                    IdCep = null,
                    IdMunicipio = null,
                    IdPais = r.IdPais,
                    IdUf = r.IdUf,
                    InativoCep = null,
                    InativoMunicipio = null,
                    InativoUf = r.InativoUf,
                    InativoPais = r.InativoPais,
                    Obs = ""
                }).Distinct();
            }
            else if (propertyName.InList("DescPais", "SiglaPais", "IdPais", "InativoPais"))
            {
                // For country-level fields, only the country columns survive, so Distinct yields
                // one row per distinct country value set. A property name outside all three lists,
                // or an empty one, leaves full address rows.
                result = result.Select(r => new LookUpWGeoEnderecoOrigem
                {
                    Cep = "",
                    LxTipoLogradouro = null,
                    Logradouro = "",
                    Bairro = "",
                    DescMunicipio = "",
                    SiglaUf = "",
                    DescUf = "",
                    DescPais = r.DescPais,
                    CodMunicipioIbge = "",
                    SiglaPais = r.SiglaPais,
                    IdCep = null,
                    IdMunicipio = null,
                    IdPais = r.IdPais,
                    IdUf = null,
                    InativoCep = null,
                    InativoMunicipio = null,
                    InativoUf = null,
                    InativoPais = r.InativoPais,
                    Obs = ""
                }).Distinct();
            }
            // The query may be either the plain projection or the collapsed, distinct projection,
            // depending on the branch taken above.
            return result;
        }
        /// <summary>
        /// Lists every destination address. All three inputs are empty, so the filter falls back to
        /// "true" and no level collapse applies.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpWGeoEnderecoDestino> GetAllLookUpWGeoEnderecoDestino()
        {
            // Forwarding empty strings relies on the full method treating empty inputs as "no
            // search" and "no value".
            return GetLookUpWGeoEnderecoDestino(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters by the serialized search only. The property name is still passed on, so it still
        /// selects the municipality, state or country collapse even though no value is added.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpWGeoEnderecoDestino> GetLookUpWGeoEnderecoDestinoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The empty value keeps propertyDynamicType null, so the search expressions are used
            // exactly as deserialized.
            return GetLookUpWGeoEnderecoDestino(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Follows the same steps as the origin lookup, but typed to LookUpWGeoEnderecoDestino.
        /// Changes to the search, filter or collapse rules have to be made in both methods to keep
        /// them consistent.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpWGeoEnderecoDestino> GetLookUpWGeoEnderecoDestino(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entityEntitySearch = !serializedEntitySearch.IsNullOrEmpty()
                                     ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
                                     : new EntitySearch { EdmEntityName = "W_GEO_ENDERECO" };
            // Setting EntityName to the destination type ties the search to this lookup's
            // properties, whatever name the serialized search carried.
            entityEntitySearch.EntityName = typeof(LookUpWGeoEnderecoDestino).Name;
            object propertyDynamicType = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyDynamicType.IsNullOrEmpty())
            {
                if (entityEntitySearch.Expressions.Count > 0)
                    entityEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entityEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Operator choice matches the origin lookup: Like only for a string containing
                // "%", == for anything else.
                entityEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyDynamicType is string && ((string)propertyDynamicType).Contains("%")) ? "Like" : "=="));
                entityEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyDynamicType));
            }
            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entityEntitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch> { entityEntitySearch };
                // The destination type is passed here, so field rewriting uses this lookup's
                // property set.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpWGeoEnderecoDestino), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, parameters);
            }
            // An empty filter becomes "true" so the Where call never gets a blank predicate.
            if (filter.IsNullOrEmpty())
                filter = "true";

            var result = DbContext.W_GEO_ENDERECO.Where(filter, parameters.ToArray()).Select(entity => new LookUpWGeoEnderecoDestino
            {
                Cep = entity.CEP,
                LxTipoLogradouro = entity.LX_TIPO_LOGRADOURO,
                Logradouro = entity.LOGRADOURO,
                Bairro = entity.BAIRRO,
                DescMunicipio = entity.DESC_MUNICIPIO,
                SiglaUf = entity.SIGLA_UF,
                DescUf = entity.DESC_UF,
                DescPais = entity.DESC_PAIS,
                CodMunicipioIbge = entity.COD_MUNICIPIO_IBGE,
                SiglaPais = entity.SIGLA_PAIS,
                IdCep = entity.ID_CEP,
                IdMunicipio = entity.ID_MUNICIPIO,
                IdPais = entity.ID_PAIS,
                IdUf = entity.ID_UF,
                InativoCep = entity.INATIVO_CEP,
                InativoMunicipio = entity.INATIVO_MUNICIPIO,
                InativoUf = entity.INATIVO_UF,
                InativoPais = entity.INATIVO_PAIS,
                Obs = entity.OBS
            });
            // The property name decides the grouping level. Municipality fields drop the
            // street-level data and deduplicate.
            if (propertyName.InList("DescMunicipio", "CodMunicipioIbge", "IdMunicipio", "InativoMunicipio"))
            {
                result = result.Select(r => new LookUpWGeoEnderecoDestino
                {
                    Cep = "",
                    LxTipoLogradouro = null,
                    Logradouro = "",
                    Bairro = "",
                    DescMunicipio = r.DescMunicipio,
                    SiglaUf = r.SiglaUf,
                    DescUf = r.DescUf,
                    DescPais = r.DescPais,
                    CodMunicipioIbge = r.CodMunicipioIbge,
                    SiglaPais = r.SiglaPais,
                    IdCep = null,
                    IdMunicipio = r.IdMunicipio,
                    IdPais = r.IdPais,
                    IdUf = r.IdUf,
                    InativoCep = null,
                    InativoMunicipio = r.InativoMunicipio,
                    InativoUf = r.InativoUf,
                    InativoPais = r.InativoPais,
                    Obs = ""
                }).Distinct();
            }
            else if (propertyName.InList("SiglaUf", "DescUf", "IdUf", "InativoUf"))
            {
                // State-level fields also blank the municipality columns before Distinct.
                result = result.Select(r => new LookUpWGeoEnderecoDestino
                {
                    Cep = "",
                    LxTipoLogradouro = null,
                    Logradouro = "",
                    Bairro = "",
                    DescMunicipio = "",
                    SiglaUf = r.SiglaUf,
                    DescUf = r.DescUf,
                    DescPais = r.DescPais,
                    CodMunicipioIbge = "",
                    SiglaPais = r.SiglaPais,
                    IdCep = null,
                    IdMunicipio = null,
                    IdPais = r.IdPais,
                    IdUf = r.IdUf,
                    InativoCep = null,
                    InativoMunicipio = null,
                    InativoUf = r.InativoUf,
                    InativoPais = r.InativoPais,
                    Obs = ""
                }).Distinct();
            }
            else if (propertyName.InList("DescPais", "SiglaPais", "IdPais", "InativoPais"))
            {
                // Country-level fields keep only country columns, so Distinct gives one row per
                // country value set.
                result = result.Select(r => new LookUpWGeoEnderecoDestino
                {
                    Cep = "",
                    LxTipoLogradouro = null,
                    Logradouro = "",
                    Bairro = "",
                    DescMunicipio = "",
                    SiglaUf = "",
                    DescUf = "",
                    DescPais = r.DescPais,
                    CodMunicipioIbge = "",
                    SiglaPais = r.SiglaPais,
                    IdCep = null,
                    IdMunicipio = null,
                    IdPais = r.IdPais,
                    IdUf = null,
                    InativoCep = null,
                    InativoMunicipio = null,
                    InativoUf = null,
                    InativoPais = r.InativoPais,
                    Obs = ""
                }).Distinct();
            }
            // Other property names return one row per address record, uncollapsed.
            return result;
        }
        /// <summary>
        /// Lists every row of the fiscal operation code table, unfiltered, under the exterior
        /// lookup names.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpIdCfopExteriorS> GetAllLookUpIdCfopExteriorS()
        {
            // Empty inputs leave the filter at "true".
            return GetLookUpIdCfopExteriorS(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters only by the serialized search. The property name is forwarded, but this lookup
        /// has no level collapse, so it matters only when a value is present.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpIdCfopExteriorS> GetLookUpIdCfopExteriorSByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpIdCfopExteriorS(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Uses the same search-to-filter steps as the address lookups, but with no Distinct or
        /// collapse. Each matching table row gives one lookup row.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpIdCfopExteriorS> GetLookUpIdCfopExteriorS(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets LCF_CODIGO_FISCAL_OPERACAO, the same table the interstate
            // lookup reads.
            var entityEntitySearch = !serializedEntitySearch.IsNullOrEmpty()
                                     ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
                                     : new EntitySearch { EdmEntityName = "LCF_CODIGO_FISCAL_OPERACAO" };
            entityEntitySearch.EntityName = typeof(LookUpIdCfopExteriorS).Name;
            // A value is deserialized only when a property name accompanies it.
            object propertyDynamicType = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyDynamicType.IsNullOrEmpty())
            {
                if (entityEntitySearch.Expressions.Count > 0)
                    entityEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entityEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A "%" inside a string value selects Like. Any other value compares with ==.
                entityEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyDynamicType is string && ((string)propertyDynamicType).Contains("%")) ? "Like" : "=="));
                entityEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyDynamicType));
            }
            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entityEntitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch> { entityEntitySearch };
                // The exterior lookup type is passed, so field rewriting follows its property
                // names rather than the interstate ones.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpIdCfopExteriorS), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, parameters);
            }
            // With no conditions, the literal "true" lets every code through.
            if (filter.IsNullOrEmpty())
                filter = "true";

            // No filter on region or type is added here. Any narrowing of the codes has to come
            // from the caller's search or property value.
            var result = DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(filter, parameters.ToArray()).Select(entity => new LookUpIdCfopExteriorS
            {
                IdCfopExterior = entity.ID_CFOP,
                CodCfopExterior = entity.COD_CFOP,
                DescCfopExterior = entity.DESC_CFOP,
                LxRegiaoCfop = entity.LX_REGIAO_CFOP,
                LxTipoCfop = entity.LX_TIPO_CFOP
            });
            // The query is returned unexecuted for the caller to compose and run.
            return result;
        }
        /// <summary>
        /// Returns all fiscal operation codes under the interstate lookup names.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpIdCfopInterestadualS> GetAllLookUpIdCfopInterestadualS()
        {
            return GetLookUpIdCfopInterestadualS(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Search-only variant: the property value stays empty, so only the serialized search
        /// filters.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpIdCfopInterestadualS> GetLookUpIdCfopInterestadualSByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpIdCfopInterestadualS(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Reads the same table as the exterior lookup. Only the lookup type, and so the property
        /// names used in filtering and projection, differ.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpIdCfopInterestadualS> GetLookUpIdCfopInterestadualS(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entityEntitySearch = !serializedEntitySearch.IsNullOrEmpty()
                                     ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
                                     : new EntitySearch { EdmEntityName = "LCF_CODIGO_FISCAL_OPERACAO" };
            entityEntitySearch.EntityName = typeof(LookUpIdCfopInterestadualS).Name;
            object propertyDynamicType = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyDynamicType.IsNullOrEmpty())
            {
                if (entityEntitySearch.Expressions.Count > 0)
                    entityEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entityEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Operator selection is the same as elsewhere: Like for a string containing "%",
                // otherwise ==.
                entityEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyDynamicType is string && ((string)propertyDynamicType).Contains("%")) ? "Like" : "=="));
                entityEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyDynamicType));
            }
            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entityEntitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch> { entityEntitySearch };
                // Passing LookUpIdCfopInterestadualS makes field rewriting use the interstate
                // property names.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpIdCfopInterestadualS), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, parameters);
            }
            if (filter.IsNullOrEmpty())
                filter = "true";

            // The three CFOP columns map to interstate-named properties, while region and type
            // keep the same names as in the exterior lookup.
            var result = DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(filter, parameters.ToArray()).Select(entity => new LookUpIdCfopInterestadualS
            {
                IdCfopInterestadual = entity.ID_CFOP,
                CodCfopInterestadual = entity.COD_CFOP,
                DescCfopInterestadual = entity.DESC_CFOP,
                LxRegiaoCfop = entity.LX_REGIAO_CFOP,
                LxTipoCfop = entity.LX_TIPO_CFOP
            });
            // One lookup row is returned per matching code, with no deduplication.
            return result;
        }
        /// <summary>
        /// Lists every legal classification row without filtering.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfEnquadramentoLegal> GetAllLookUpLcfEnquadramentoLegal()
        {
            return GetLookUpLcfEnquadramentoLegal(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters only by the serialized search against the legal classification table.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfEnquadramentoLegal> GetLookUpLcfEnquadramentoLegalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfEnquadramentoLegal(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Applies the shared search-to-filter steps to LCF_ENQUADRAMENTO_LEGAL and projects four
        /// columns, with no collapse.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfEnquadramentoLegal> GetLookUpLcfEnquadramentoLegal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entityEntitySearch = !serializedEntitySearch.IsNullOrEmpty()
                                     ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
                                     : new EntitySearch { EdmEntityName = "LCF_ENQUADRAMENTO_LEGAL" };
            entityEntitySearch.EntityName = typeof(LookUpLcfEnquadramentoLegal).Name;
            // Without both a property name and a serialized value, no extra condition is built.
            object propertyDynamicType = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyDynamicType.IsNullOrEmpty())
            {
                if (entityEntitySearch.Expressions.Count > 0)
                    entityEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entityEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // "%" in a string value selects Like. Any other value uses ==.
                entityEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyDynamicType is string && ((string)propertyDynamicType).Contains("%")) ? "Like" : "=="));
                entityEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyDynamicType));
            }
            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entityEntitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch> { entityEntitySearch };
                // Field rewriting uses the legal classification lookup's property names.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfEnquadramentoLegal), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, parameters);
            }
            // An empty filter defaults to "true", so every row is returned.
            if (filter.IsNullOrEmpty())
                filter = "true";

            // Each matching row maps to one lookup row carrying code, description, id and the CST
            // group column.
            var result = DbContext.LCF_ENQUADRAMENTO_LEGAL.Where(filter, parameters.ToArray()).Select(entity => new LookUpLcfEnquadramentoLegal
            {
                CodEnquadramentoLegal = entity.COD_ENQUADRAMENTO_LEGAL,
                DescEnquadramentoLegal = entity.DESC_ENQUADRAMENTO_LEGAL,
                IdEnquadramentoLegal = entity.ID_ENQUADRAMENTO_LEGAL,
                LxGrupoCst = entity.LX_GRUPO_CST
            });
            // The projection is returned unexecuted.
            return result;
        }
        /// <summary>
        /// Lists every revenue nature row without filtering.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfNaturezaReceita> GetAllLookUpLcfNaturezaReceita()
        {
            return GetLookUpLcfNaturezaReceita(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Search-only variant that forwards an empty property value.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfNaturezaReceita> GetLookUpLcfNaturezaReceitaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfNaturezaReceita(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Applies the shared steps to LCF_NATUREZA_RECEITA and keeps the tax id column, so callers
        /// can narrow results by tax through the search.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfNaturezaReceita> GetLookUpLcfNaturezaReceita(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entityEntitySearch = !serializedEntitySearch.IsNullOrEmpty()
                                     ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
                                     : new EntitySearch { EdmEntityName = "LCF_NATUREZA_RECEITA" };
            entityEntitySearch.EntityName = typeof(LookUpLcfNaturezaReceita).Name;
            // The value is deserialized only when a property name is present too.
            object propertyDynamicType = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyDynamicType.IsNullOrEmpty())
            {
                if (entityEntitySearch.Expressions.Count > 0)
                    entityEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entityEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is chosen only for string values containing "%".
                entityEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyDynamicType is string && ((string)propertyDynamicType).Contains("%")) ? "Like" : "=="));
                entityEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyDynamicType));
            }
            string filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entityEntitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch> { entityEntitySearch };
                // Field rewriting uses the revenue nature lookup's property set.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfNaturezaReceita), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, parameters);
            }
            // No conditions means the literal "true" filter, so every row passes.
            if (filter.IsNullOrEmpty())
                filter = "true";

            // Each matching row maps to id, tax id, code and description, with no deduplication.
            var result = DbContext.LCF_NATUREZA_RECEITA.Where(filter, parameters.ToArray()).Select(entity => new LookUpLcfNaturezaReceita
            {
                IdNaturezaReceita = entity.ID_NATUREZA_RECEITA,
                IdImposto = entity.ID_IMPOSTO,
                CodNaturezaReceita = entity.COD_NATUREZA_RECEITA,
                DescNaturezaReceita = entity.DESC_NATUREZA_RECEITA
            });
            // The query is returned for the caller to compose further or run.
            return result;
        }
    }
}
