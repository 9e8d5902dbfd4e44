/*
 * Serves lookup queries over address, fiscal-operation-code, legal-framework and purpose tables
 * for the tax-rule domain service. Each three-argument method builds a filter from two optional
 * inputs: a serialized EntitySearch and a single property/value pair. It turns that filter into a
 * string predicate with ObjectParameter values, applies it to one DbContext set and copies each
 * row into a lookup type. The wrappers with no arguments, or with a property name and a search,
 * call the three-argument form and pass empty strings for what they lack. For the two address
 * lookups the property name also narrows the output to municipality, state or country columns and
 * removes duplicate rows. Every method returns an unexecuted IQueryable, so the database is only
 * queried when the caller enumerates it.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;
    using Beltaro.Federado.BM;

    public partial class RegraImpostoDomainService : DomainService, IDataServiceContext {
    
        /// <summary>
        /// Builds the destination-address lookup over W_GEO_ENDERECO. propertyName with
        /// serializedPropertyValue adds one field test, and serializedEntitySearch carries earlier
        /// criteria; an empty string skips its part.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpWGeoEnderecoDestino> GetLookUpWGeoEnderecoDestino(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Reuses the caller's search when one is sent. Otherwise it starts an empty search
            // bound to W_GEO_ENDERECO, so the later steps always have an object to append to.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "W_GEO_ENDERECO" };
            // The entity name is overwritten even on a deserialized search, so the search is
            // always labeled with this lookup type whatever the client sent.
            entitySearch.EntityName = "LookUpWGeoEnderecoDestino";
            // A value is deserialized only when both a property name and a serialized value are
            // given. If either is empty, propertyValue stays null and no extra field test is
            // appended.
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue): null;
            if (!propertyValue.IsNullOrEmpty()) {
                // The && joiner is added only when earlier expressions exist, so a fresh search
                // begins with a Field entry. Example: a sent search holding 4 entries grows to 8
                // (&&, Field, Operator, Value).
                entitySearch.Expressions.AddIf((entitySearch.Expressions.Count > 0), new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % is matched with Like, and anything else with ==.
                // Example: "SAO%" gives Like, "SAO" gives ==, and a number such as 35 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            // The predicate text and its parameter list start empty and are filled only when the
            // search has at least one expression.
            string filterCommand = string.Empty;
            var filterParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) {
                // The search is wrapped in a one-item list because both the field mapping and the
                // expression builder take and return lists.
                var list = new List<EntitySearch> { entitySearch };
                // Field names are mapped against this method's lookup type before any text is
                // built, and the returned list replaces the local one.
                list = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpWGeoEnderecoDestino));
                // filterCommand comes back through ref and filterParameters is filled in place, so
                // after this call both hold the predicate and its values.
                DbContextExtensions.GetEntityQueryExpression(list, ref filterCommand, filterParameters);
            }
            // An empty predicate becomes the literal true, so Where receives a valid filter that
            // keeps every row.
            if (filterCommand.IsNullOrEmpty()) filterCommand = "true";
                	
            // The filter is applied to the table columns, then each matching row is copied field
            // by field into the lookup type. Nothing runs against the database at this point.
            IQueryable<LookUpWGeoEnderecoDestino> listLookUpWGeoEnderecoDestino = this.DbContext.W_GEO_ENDERECO.Where(filterCommand, filterParameters.ToArray()).
	           	Select(entity => new LookUpWGeoEnderecoDestino() {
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
                
            // When the lookup is keyed by a municipality column, street-level fields are blanked
            // and Distinct merges rows that are now equal. Example: three addresses with different
            // CEPs in one municipality become one row.
            if (propertyName.InList("DescMunicipio", "CodMunicipioIbge", "IdMunicipio", "InativoMunicipio")) {
                listLookUpWGeoEnderecoDestino = listLookUpWGeoEnderecoDestino.Select(r => new LookUpWGeoEnderecoDestino() {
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
            } else if (propertyName.InList("SiglaUf", "DescUf", "IdUf", "InativoUf")) {
                // For state columns the municipality fields are blanked as well. One row is left
                // for each distinct combination of state, country and status values.
                listLookUpWGeoEnderecoDestino = listLookUpWGeoEnderecoDestino.Select(r => new LookUpWGeoEnderecoDestino() {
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
                
            } else if (propertyName.InList("DescPais", "SiglaPais", "IdPais", "InativoPais")) {
                // For country columns only the country fields keep their values. Any other
                // property name, including an empty one, leaves the full address rows unchanged.
                listLookUpWGeoEnderecoDestino = listLookUpWGeoEnderecoDestino.Select(r => new LookUpWGeoEnderecoDestino() {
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
              
            // The filter, the projection and any Distinct are sent to the database together when
            // the caller enumerates the result.
            return listLookUpWGeoEnderecoDestino;	
		}
        /// <summary>
        /// Returns every address row. The empty arguments mean no field test is added and the
        /// predicate falls back to true.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpWGeoEndereco> GetAllLookUpWGeoEndereco() {
            return this.GetLookUpWGeoEndereco("", "", "");
        }
    
        /// <summary>
        /// Filters only by the serialized search. The empty value means no extra field test, but
        /// propertyName still picks the narrowed projection inside the called method.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpWGeoEndereco> GetLookUpWGeoEnderecoByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpWGeoEndereco(propertyName, "", serializedEntitySearch);
        }
    
        /// <summary>
        /// Follows the same steps as GetLookUpWGeoEnderecoDestino over the same table and differs
        /// only in the lookup type. A change to the filter or projections in one method does not
        /// reach the other.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpWGeoEndereco> GetLookUpWGeoEndereco(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Without a sent search, a fresh one is bound to W_GEO_ENDERECO.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "W_GEO_ENDERECO" };
            // Labels the search with this type, replacing any name the client sent.
            entitySearch.EntityName = "LookUpWGeoEndereco";
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue): null;
            if (!propertyValue.IsNullOrEmpty()) {
                // Field, Operator and Value are appended in that order, preceded by && when
                // criteria already exist. A % inside a string value switches the operator to Like.
                entitySearch.Expressions.AddIf((entitySearch.Expressions.Count > 0), new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            string filterCommand = string.Empty;
            var filterParameters = new List<ObjectParameter>();
            // Only a non-empty search is turned into predicate text; otherwise the text stays
            // empty.
            if (entitySearch.Expressions.Count > 0) {
                var list = new List<EntitySearch> { entitySearch };
                list = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpWGeoEndereco));
                DbContextExtensions.GetEntityQueryExpression(list, ref filterCommand, filterParameters);
            }
            // Falls back to true when no expression text was produced.
            if (filterCommand.IsNullOrEmpty()) filterCommand = "true";
                	
            // Every address column is copied, so results that are not narrowed below hold one row
            // for each matching table row.
            IQueryable<LookUpWGeoEndereco> listLookUpWGeoEndereco = this.DbContext.W_GEO_ENDERECO.Where(filterCommand, filterParameters.ToArray()).
	           	Select(entity => new LookUpWGeoEndereco() {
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
                
            // Municipality keys keep the municipality, state and country fields and merge
            // duplicates with Distinct.
            if (propertyName.InList("DescMunicipio", "CodMunicipioIbge", "IdMunicipio", "InativoMunicipio")) {
                listLookUpWGeoEndereco = listLookUpWGeoEndereco.Select(r => new LookUpWGeoEndereco() {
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
            } else if (propertyName.InList("SiglaUf", "DescUf", "IdUf", "InativoUf")) {
                // State keys also blank the municipality fields before Distinct.
                listLookUpWGeoEndereco = listLookUpWGeoEndereco.Select(r => new LookUpWGeoEndereco() {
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
                
            } else if (propertyName.InList("DescPais", "SiglaPais", "IdPais", "InativoPais")) {
                // Country keys keep only the country fields, leaving one row for each distinct
                // country and status.
                listLookUpWGeoEndereco = listLookUpWGeoEndereco.Select(r => new LookUpWGeoEndereco() {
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
              
            // The query stays deferred until the caller reads it.
            return listLookUpWGeoEndereco;		                     
        }
        /// <summary>
        /// Lists every fiscal-operation-code row through the three-argument method, with no filter.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpIdCfopExteriorS> GetAllLookUpIdCfopExteriorS() {
            return this.GetLookUpIdCfopExteriorS("", "", "");
        }
    
        /// <summary>
        /// Uses only the serialized search; the empty value skips the single-field test.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpIdCfopExteriorS> GetLookUpIdCfopExteriorSByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpIdCfopExteriorS(propertyName, "", serializedEntitySearch);
        }
    
        /// <summary>
        /// Lookup over LCF_CODIGO_FISCAL_OPERACAO that exposes the code columns under
        /// Exterior-suffixed names. The filter is built the same way as in the address lookups, and
        /// no narrowing or Distinct is applied.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpIdCfopExteriorS> GetLookUpIdCfopExteriorS(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A fresh search is bound to LCF_CODIGO_FISCAL_OPERACAO, the same set the interstate
            // lookup reads.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_CODIGO_FISCAL_OPERACAO" };
            // The entity name is set to this type even when the search came from the client.
            entitySearch.EntityName = "LookUpIdCfopExteriorS";
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue): null;
            if (!propertyValue.IsNullOrEmpty()) {
                entitySearch.Expressions.AddIf((entitySearch.Expressions.Count > 0), new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string with % selects Like; any other value, including non-strings, uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            string filterCommand = string.Empty;
            var filterParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) {
                var list = new List<EntitySearch> { entitySearch };
                // The lookup type passed here is this method's own, not the interstate type that
                // reads the same table.
                list = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpIdCfopExteriorS));
                DbContextExtensions.GetEntityQueryExpression(list, ref filterCommand, filterParameters);
            }
            // With no criteria the predicate true keeps every code.
            if (filterCommand.IsNullOrEmpty()) filterCommand = "true";
                	
            // ID_CFOP, COD_CFOP and DESC_CFOP fill the Exterior-named fields, while the region and
            // type columns keep their names.
            IQueryable<LookUpIdCfopExteriorS> listLookUpIdCfopExteriorS = this.DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(filterCommand, filterParameters.ToArray()).
	           	Select(entity => new LookUpIdCfopExteriorS() {
                  IdCfopExterior = entity.ID_CFOP,
                  CodCfopExterior = entity.COD_CFOP,
                  DescCfopExterior = entity.DESC_CFOP,
                  LxRegiaoCfop = entity.LX_REGIAO_CFOP,
                  LxTipoCfop = entity.LX_TIPO_CFOP
                  });	
              
            // One row per matching table row, since no Distinct is applied.
            return listLookUpIdCfopExteriorS;		                     
        }
        /// <summary>
        /// Lists every fiscal-operation-code row under the interstate lookup type.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpIdCfopInterestadualS> GetAllLookUpIdCfopInterestadualS() {
            return this.GetLookUpIdCfopInterestadualS("", "", "");
        }
    
        /// <summary>
        /// Filters by the serialized search only, with no single-field test.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpIdCfopInterestadualS> GetLookUpIdCfopInterestadualSByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpIdCfopInterestadualS(propertyName, "", serializedEntitySearch);
        }
    
        /// <summary>
        /// Same table and same filter building as GetLookUpIdCfopExteriorS; only the lookup type
        /// and its field names differ.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpIdCfopInterestadualS> GetLookUpIdCfopInterestadualS(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A fresh search is bound to LCF_CODIGO_FISCAL_OPERACAO.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_CODIGO_FISCAL_OPERACAO" };
            // Labels the search with this type whatever the client sent.
            entitySearch.EntityName = "LookUpIdCfopInterestadualS";
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue): null;
            if (!propertyValue.IsNullOrEmpty()) {
                // && is inserted only when the search already holds expressions, so the new test
                // is joined to them.
                entitySearch.Expressions.AddIf((entitySearch.Expressions.Count > 0), new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            string filterCommand = string.Empty;
            var filterParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) {
                var list = new List<EntitySearch> { entitySearch };
                // Field names are mapped against LookUpIdCfopInterestadualS before the predicate
                // text is built.
                list = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpIdCfopInterestadualS));
                DbContextExtensions.GetEntityQueryExpression(list, ref filterCommand, filterParameters);
            }
            // An empty predicate becomes true, so no row is excluded.
            if (filterCommand.IsNullOrEmpty()) filterCommand = "true";
                	
            // The three code columns are exposed with an Interestadual suffix; region and type
            // keep their names.
            IQueryable<LookUpIdCfopInterestadualS> listLookUpIdCfopInterestadualS = this.DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(filterCommand, filterParameters.ToArray()).
	           	Select(entity => new LookUpIdCfopInterestadualS() {
                  IdCfopInterestadual = entity.ID_CFOP,
                  CodCfopInterestadual = entity.COD_CFOP,
                  DescCfopInterestadual = entity.DESC_CFOP,
                  LxRegiaoCfop = entity.LX_REGIAO_CFOP,
                  LxTipoCfop = entity.LX_TIPO_CFOP
                  });	
              
            // Returned unexecuted, one row per matching table row.
            return listLookUpIdCfopInterestadualS;		                     
        }
        /// <summary>
        /// Lists every legal-framework row with no filter.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfEnquadramentoLegal> GetAllLookUpLcfEnquadramentoLegal() {
            return this.GetLookUpLcfEnquadramentoLegal("", "", "");
        }
    
        /// <summary>
        /// Filters by the serialized search only.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfEnquadramentoLegal> GetLookUpLcfEnquadramentoLegalByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpLcfEnquadramentoLegal(propertyName, "", serializedEntitySearch);
        }
    
        /// <summary>
        /// Lookup over LCF_ENQUADRAMENTO_LEGAL returning the code, description, id and CST group
        /// columns, with the same filter building as the methods above.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfEnquadramentoLegal> GetLookUpLcfEnquadramentoLegal(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A fresh search is bound to LCF_ENQUADRAMENTO_LEGAL.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_ENQUADRAMENTO_LEGAL" };
            entitySearch.EntityName = "LookUpLcfEnquadramentoLegal";
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue): null;
            // A single-field test is appended only when a property value was deserialized.
            if (!propertyValue.IsNullOrEmpty()) {
                entitySearch.Expressions.AddIf((entitySearch.Expressions.Count > 0), new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            string filterCommand = string.Empty;
            var filterParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) {
                var list = new List<EntitySearch> { entitySearch };
                // Field names are mapped against LookUpLcfEnquadramentoLegal.
                list = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpLcfEnquadramentoLegal));
                DbContextExtensions.GetEntityQueryExpression(list, ref filterCommand, filterParameters);
            }
            // Falls back to true when no criteria were given.
            if (filterCommand.IsNullOrEmpty()) filterCommand = "true";
                	
            // Copies the four columns one to one; no Distinct, so duplicates in the table stay
            // duplicated.
            IQueryable<LookUpLcfEnquadramentoLegal> listLookUpLcfEnquadramentoLegal = this.DbContext.LCF_ENQUADRAMENTO_LEGAL.Where(filterCommand, filterParameters.ToArray()).
	           	Select(entity => new LookUpLcfEnquadramentoLegal() {
                  CodEnquadramentoLegal = entity.COD_ENQUADRAMENTO_LEGAL,
                  DescEnquadramentoLegal = entity.DESC_ENQUADRAMENTO_LEGAL,
                  IdEnquadramentoLegal = entity.ID_ENQUADRAMENTO_LEGAL,
                  LxGrupoCst = entity.LX_GRUPO_CST
                  });	
              
            // Deferred until the caller enumerates it.
            return listLookUpLcfEnquadramentoLegal;		                     
        }
        /// <summary>
        /// Lists every purpose row with no filter.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfFinalidade> GetAllLookUpLcfFinalidade() {
            return this.GetLookUpLcfFinalidade("", "", "");
        }
    
        /// <summary>
        /// Filters by the serialized search only.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpLcfFinalidade(propertyName, "", serializedEntitySearch);
        }
    
        /// <summary>
        /// Lookup over LCF_FINALIDADE returning only the description and id.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A fresh search is bound to LCF_FINALIDADE.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_FINALIDADE" };
            entitySearch.EntityName = "LookUpLcfFinalidade";
            object propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue): null;
            // The Field, Operator and Value entries are appended only when a value was supplied
            // along with a property name.
            if (!propertyValue.IsNullOrEmpty()) {
                entitySearch.Expressions.AddIf((entitySearch.Expressions.Count > 0), new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            
            string filterCommand = string.Empty;
            var filterParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0) {
                var list = new List<EntitySearch> { entitySearch };
                // Field names are mapped against LookUpLcfFinalidade.
                list = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpLcfFinalidade));
                DbContextExtensions.GetEntityQueryExpression(list, ref filterCommand, filterParameters);
            }
            // An empty predicate becomes true, so every purpose row is kept.
            if (filterCommand.IsNullOrEmpty()) filterCommand = "true";
                	
            // Only the two columns are copied, one row per matching table row.
            IQueryable<LookUpLcfFinalidade> listLookUpLcfFinalidade = this.DbContext.LCF_FINALIDADE.Where(filterCommand, filterParameters.ToArray()).
	           	Select(entity => new LookUpLcfFinalidade() {
                  DescFinalidade = entity.DESC_FINALIDADE,
                  IdFinalidade = entity.ID_FINALIDADE
                  });	
              
            // Returned unexecuted for the caller to enumerate.
            return listLookUpLcfFinalidade;		                     
        }
        /// <summary>
        /// Passes empty strings for all three arguments, so no field test or sent search is used.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfNaturezaReceita> GetAllLookUpLcfNaturezaReceita() {
            return this.GetLookUpLcfNaturezaReceita("", "", "");
        }
    
        /// <summary>
        /// Passes an empty value, so only the serialized search and the property name reach the
        /// three-argument method.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfNaturezaReceita> GetLookUpLcfNaturezaReceitaByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpLcfNaturezaReceita(propertyName, "", serializedEntitySearch);
        }
    }
}
