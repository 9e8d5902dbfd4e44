/*
 * Builds the lookup queries that this domain service exposes for note-receipt screens. Each
 * three-argument GetLookUp* method takes an optional serialized EntitySearch and an optional
 * single property/value pair, merges them into one search, and turns that into a string predicate
 * with ObjectParameters. It runs the predicate against a DbContext entity set and projects the
 * rows into a lookup type. GetAll* and *ByEntitySearch overloads pass empty strings in place of
 * the arguments they lack. Several methods then collapse the rows to distinct parent-level values
 * when the looked-up property belongs to a parent entity. Every method returns a deferred
 * IQueryable, so no query runs until the caller enumerates it.
 */
using System;

namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF {
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Administrativo.BM;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Ensemble.Component;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;

    [EnableClientAccess]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewMonitorRecebimentoNFDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MonitorRecebimentoNFDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// Romaneio lookup that projects only the id. When the serialized search is empty, it
        /// starts from an empty search bound to the LNF_NOTA_FISCAL_ENTRADA_ROMANEIO entity. With
        /// no expressions at all it returns every row.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalEntradaRomaneio> GetLookUpLnfNotaFiscalEntradaRomaneio(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A supplied search keeps whatever EdmEntityName and expressions it was serialized
            // with. Only a missing search gets the default entity name here.
            var filterEntity = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LNF_NOTA_FISCAL_ENTRADA_ROMANEIO" };
            // EntityName is overwritten even on a deserialized search, so the rest of the method
            // always works against this lookup type.
            filterEntity.EntityName = "LookUpLnfNotaFiscalEntradaRomaneio";
            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty. If either is empty, propertyValue is null and no field condition is
            // added below.
            var propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty()) {
                // A Condition "&&" joins the new field test to any existing expressions, so a
                // search already holding a filter is narrowed, not replaced. With an empty search
                // no leading connector is written.
                if (filterEntity.Expressions.Count > 0)
                    filterEntity.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                filterEntity.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only a string containing % switches the operator to Like. For example "SAO%"
                // gives Like, "SAO" gives ==, and a numeric 42 gives ==.
                filterEntity.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                filterEntity.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty;
            var parameter = new List<ObjectParameter>();
            // When the search has no expressions, building is skipped and where stays empty.
            if (filterEntity.Expressions.Count > 0) {
                var searchoperation = new List<EntitySearch> { filterEntity };
                // The rewriter receives the lookup type and true, and its returned list replaces
                // the original. The expression is therefore built from the rewritten search, not
                // the deserialized one.
                searchoperation = EntitySearch.ReplaceFieldToFilterDataKey(searchoperation, typeof(LookUpLnfNotaFiscalEntradaRomaneio), true);
                // Fills where by reference and appends the matching ObjectParameters to parameter,
                // using an empty prefix, the alias "it" and a starting index of 0. The predicate
                // text and the parameter list must stay paired for the Where call below.
                searchoperation.GetEntityQueryExpression(ref where, parameter, "", "it", 0);
            }
            // An empty predicate becomes "true" so the Where call still gets valid text and
            // matches all rows.
            if (where.IsNullOrEmpty()) where = "true";
            var queryLookUp = this.DbContext.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO.Where(where, parameter.ToArray()).Select(entity => new LookUpLnfNotaFiscalEntradaRomaneio {
                IdNotaFiscalEntradaRomaneio = entity.ID_NOTA_FISCAL_ENTRADA_ROMANEIO
            });
            return queryLookUp;
        }


        /// <summary>
        /// Lookup over every municipality. Empty strings mean no deserialized value and no Distinct
        /// collapse.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoMunicipio> GetAllLookUpGeoMunicipio() {
            return this.GetLookUpGeoMunicipio(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// serializedPropertyValue is always empty here, so only the serialized search filters.
        /// propertyName is still used below to choose the Distinct collapse level.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipioByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpGeoMunicipio(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same filter-building steps as the romaneio lookup, run against GEO_MUNICIPIO. Afterwards
        /// the rows may be reduced to state or country level depending on propertyName.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipio(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            var filterEntity = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "GEO_MUNICIPIO" };
            filterEntity.EntityName = "LookUpGeoMunicipio";
            var propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty()) {
                if (filterEntity.Expressions.Count > 0)
                    filterEntity.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                filterEntity.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                filterEntity.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                filterEntity.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty;
            var parameter = new List<ObjectParameter>();
            if (filterEntity.Expressions.Count > 0) {
                var searchoperation = new List<EntitySearch> { filterEntity };
                searchoperation = EntitySearch.ReplaceFieldToFilterDataKey(searchoperation, typeof(LookUpGeoMunicipio), true);
                searchoperation.GetEntityQueryExpression(ref where, parameter, "", "it", 0);
            }
            if (where.IsNullOrEmpty()) where = "true";
            // Each row carries its state and country through the GEO_UNIDADE_FEDERACAO and
            // GEO_PAIS navigation chain.
            var queryLookUp = this.DbContext.GEO_MUNICIPIO.Where(where, parameter.ToArray()).Select(entity => new LookUpGeoMunicipio {
                /*Campos Disponiveis para LookUp*/
                DescMunicipio = entity.DESC_MUNICIPIO,
                SiglaUf = entity.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                DescUf = entity.GEO_UNIDADE_FEDERACAO.DESC_UF,
                DescPais = entity.GEO_UNIDADE_FEDERACAO.GEO_PAIS.DESC_PAIS,
                IdPais = entity.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS,
                IdUf = entity.GEO_UNIDADE_FEDERACAO.ID_UF,
                IdMunicipio = entity.ID_MUNICIPIO
            });
            // For a state-level property, municipality fields are blanked and IdMunicipio is set
            // to 0 so Distinct keeps one row per state. For example, three municipalities in the
            // same UF become a single row.
            if (propertyName.InList("SiglaUf", "DescUf", "IdUf")) {
                queryLookUp = queryLookUp.Select(r => new LookUpGeoMunicipio { DescMunicipio = "", SiglaUf = r.SiglaUf, DescUf = r.DescUf, DescPais = r.DescPais, IdPais = r.IdPais, IdUf = r.IdUf, IdMunicipio = 0 }).Distinct();
            }
            else if (propertyName.InList("DescPais", "IdPais")) {
                // For a country-level property, state fields are also blanked, leaving one row per
                // country.
                queryLookUp = queryLookUp.Select(r => new LookUpGeoMunicipio { DescMunicipio = "", SiglaUf = "", DescUf = "", DescPais = r.DescPais, IdPais = r.IdPais, IdUf = 0, IdMunicipio = 0 }).Distinct();
            }
            return queryLookUp;
        }


        /// <summary>
        /// Lookup over every postal code, with no filter and no collapse.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoCep> GetAllLookUpGeoCep() {
            return this.GetLookUpGeoCep(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters by the serialized search only. propertyName selects the municipality, state or
        /// country collapse.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoCep> GetLookUpGeoCepByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpGeoCep(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same filter-building steps, run against GEO_CEP. The projection reaches municipality,
        /// state and country through navigation properties.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGeoCep> GetLookUpGeoCep(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            var filterEntity = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "GEO_CEP" };
            filterEntity.EntityName = "LookUpGeoCep";
            var propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty()) {
                if (filterEntity.Expressions.Count > 0)
                    filterEntity.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                filterEntity.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                filterEntity.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                filterEntity.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty;
            var parameter = new List<ObjectParameter>();
            if (filterEntity.Expressions.Count > 0) {
                var searchoperation = new List<EntitySearch> { filterEntity };
                searchoperation = EntitySearch.ReplaceFieldToFilterDataKey(searchoperation, typeof(LookUpGeoCep), true);
                searchoperation.GetEntityQueryExpression(ref where, parameter, "", "it", 0);
            }
            if (where.IsNullOrEmpty()) where = "true";
            var queryLookUp = this.DbContext.GEO_CEP.Where(where, parameter.ToArray()).Select(entity => new LookUpGeoCep {
                /*Campos Disponiveis para LookUp*/
                Cep = entity.CEP,
                Logradouro = entity.LOGRADOURO,
                Bairro = entity.BAIRRO,
                DescMunicipio = entity.GEO_MUNICIPIO.DESC_MUNICIPIO,
                SiglaUf = entity.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                DescUf = entity.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.DESC_UF,
                DescPais = entity.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.DESC_PAIS,
                IdPais = entity.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS,
                IdUf = entity.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.ID_UF,
                IdMunicipio = entity.GEO_MUNICIPIO.ID_MUNICIPIO,
                IdCep = entity.ID_CEP
            });
            // For a municipality-level property, the address fields are blanked and IdCep is set
            // to 0. Distinct then yields one row per municipality rather than one per postal code.
            if (propertyName.InList("DescMunicipio", "IdMunicipio")) {
                queryLookUp = queryLookUp.Select(r => new LookUpGeoCep { Cep = "", Logradouro = "", Bairro = "", DescMunicipio = r.DescMunicipio, SiglaUf = r.SiglaUf, DescUf = r.DescUf, DescPais = r.DescPais, IdPais = r.IdPais, IdUf = r.IdUf, IdMunicipio = r.IdMunicipio, IdCep = 0 }).Distinct();
            }
            else if (propertyName.InList("SiglaUf", "DescUf", "IdUf")) {
                // At state level IdMunicipio is null instead of 0, while IdCep stays 0. Distinct
                // leaves one row per state.
                queryLookUp = queryLookUp.Select(r => new LookUpGeoCep { Cep = "", Logradouro = "", Bairro = "", DescMunicipio = "", SiglaUf = r.SiglaUf, DescUf = r.DescUf, DescPais = r.DescPais, IdPais = r.IdPais, IdUf = r.IdUf, IdMunicipio = null, IdCep = 0 }).Distinct();
            }
            else if (propertyName.InList("DescPais", "IdPais")) {
                // At country level IdUf and IdMunicipio are also null, giving one row per country.
                queryLookUp = queryLookUp.Select(r => new LookUpGeoCep { Cep = "", Logradouro = "", Bairro = "", DescMunicipio = "", SiglaUf = "", DescUf = "", DescPais = r.DescPais, IdPais = r.IdPais, IdUf = null, IdMunicipio = null, IdCep = 0 }).Distinct();
            }
            return queryLookUp;
        }


        /// <summary>
        /// Lookup over every supplier, unfiltered.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor() {
            return this.GetLookUpTbcFornecedor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters by the serialized search only. propertyName still picks the re-projection below.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpTbcFornecedor(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same filter-building steps, run against TBC_FORNECEDOR.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            var filterEntity = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "TBC_FORNECEDOR" };
            filterEntity.EntityName = "LookUpTbcFornecedor";
            var propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty()) {
                if (filterEntity.Expressions.Count > 0)
                    filterEntity.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                filterEntity.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                filterEntity.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                filterEntity.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty;
            var parameter = new List<ObjectParameter>();
            if (filterEntity.Expressions.Count > 0) {
                var searchoperation = new List<EntitySearch> { filterEntity };
                searchoperation = EntitySearch.ReplaceFieldToFilterDataKey(searchoperation, typeof(LookUpTbcFornecedor), true);
                searchoperation.GetEntityQueryExpression(ref where, parameter, "", "it", 0);
            }
            if (where.IsNullOrEmpty()) where = "true";
            // Address and identity fields come from the related TBC_PFJ record. The four ids come
            // from its GEO_CEP, GEO_UNIDADE_FEDERACAO, GEO_MUNICIPIO and GEO_PAIS navigations.
            var queryLookUp = this.DbContext.TBC_FORNECEDOR.Where(where, parameter.ToArray()).Select(entity => new LookUpTbcFornecedor {
                IdCep = entity.TBC_PFJ.GEO_CEP.ID_CEP,
                IdUf = entity.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF,
                IdMunicipio = entity.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO,
                IdPais = entity.TBC_PFJ.GEO_PAIS.ID_PAIS,

                /*Campos Disponiveis para LookUp*/
                Bairro = entity.TBC_PFJ.BAIRRO,
                Cep = entity.TBC_PFJ.CEP,
                NomeFantasiaApelido = entity.TBC_PFJ.NOME_FANTASIA_APELIDO,
                CnpjCpf = entity.TBC_PFJ.CNPJ_CPF,
                InscrEstadual = entity.TBC_PFJ.INSCR_ESTADUAL,
                IndicaEstrangeiro = entity.TBC_PFJ.INDICA_ESTRANGEIRO,
                Complemento = entity.TBC_PFJ.COMPLEMENTO,
                Email = entity.TBC_PFJ.EMAIL,
                Logradouro = entity.TBC_PFJ.LOGRADOURO,
                Municipio = entity.TBC_PFJ.MUNICIPIO,
                Numero = entity.TBC_PFJ.NUMERO,
                ObsEndereco = entity.TBC_PFJ.OBS_ENDERECO,
                Pais = entity.TBC_PFJ.PAIS,
                Uf = entity.TBC_PFJ.UF,
                IdFornecedor = entity.ID_FORNECEDOR
            });
            // For these properties every field, IdFornecedor included, is copied unchanged before
            // Distinct. Only rows identical in all fields are merged.
            if (propertyName.InList("Bairro", "Cep", "NomeFantasiaApelido", "CnpjCpf", "InscrEstadual", "IndicaEstrangeiro", "Complemento", "Email", "Logradouro", "Municipio", "Numero", "ObsEndereco", "Pais", "Uf")) {
                queryLookUp = queryLookUp.Select(r => new LookUpTbcFornecedor { IdCep = r.IdCep, IdUf = r.IdUf, IdMunicipio = r.IdMunicipio, IdPais = r.IdPais, Bairro = r.Bairro, Cep = r.Cep, NomeFantasiaApelido = r.NomeFantasiaApelido, CnpjCpf = r.CnpjCpf, InscrEstadual = r.InscrEstadual, IndicaEstrangeiro = r.IndicaEstrangeiro, Complemento = r.Complemento, Email = r.Email, Logradouro = r.Logradouro, Municipio = r.Municipio, Numero = r.Numero, ObsEndereco = r.ObsEndereco, Pais = r.Pais, Uf = r.Uf, IdFornecedor = r.IdFornecedor }).Distinct();
            }
            else if (propertyName.InList("IdCep")) {
                // For IdCep every other field is blanked, with nulls, empty strings, false and 0.
                // The result is one row per distinct IdCep.
                queryLookUp = queryLookUp.Select(r => new LookUpTbcFornecedor { IdCep = r.IdCep, IdUf = null, IdMunicipio = null, IdPais = null, Bairro = "", Cep = "", NomeFantasiaApelido = "", CnpjCpf = "", InscrEstadual = "", IndicaEstrangeiro = false, Complemento = "", Email = "", Logradouro = "", Municipio = "", Numero = "", ObsEndereco = "", Pais = "", Uf = "", IdFornecedor = 0 }).Distinct();
            }
            // Which projection is returned depends only on propertyName. Any other name, or an
            // empty one, returns the full per-supplier projection.
            return queryLookUp;
        }


        /// <summary>
        /// Lookup over every fiscal item, passed through the hook below with an empty propertyName.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscalEntidadeSemItemFiscal> GetAllLookUpPrdItemFiscalEntidadeSemItemFiscal() {
            return this.GetLookUpPrdItemFiscalEntidadeSemItemFiscal(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters by the serialized search only, then hands the query to the same hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscalEntidadeSemItemFiscal> GetLookUpPrdItemFiscalEntidadeSemItemFiscalByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpPrdItemFiscalEntidadeSemItemFiscal(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same filter-building steps, run against PRD_ITEM_FISCAL, without the built-in Distinct
        /// branches of the other lookups.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscalEntidadeSemItemFiscal> GetLookUpPrdItemFiscalEntidadeSemItemFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            var filterEntity = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "PRD_ITEM_FISCAL" };
            filterEntity.EntityName = "LookUpPrdItemFiscalEntidadeSemItemFiscal";
            var propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty()) {
                if (filterEntity.Expressions.Count > 0)
                    filterEntity.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                filterEntity.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                filterEntity.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                filterEntity.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var where = string.Empty;
            var parameter = new List<ObjectParameter>();
            if (filterEntity.Expressions.Count > 0) {
                var searchoperation = new List<EntitySearch> { filterEntity };
                searchoperation = EntitySearch.ReplaceFieldToFilterDataKey(searchoperation, typeof(LookUpPrdItemFiscalEntidadeSemItemFiscal), true);
                searchoperation.GetEntityQueryExpression(ref where, parameter, "", "it", 0);
            }
            if (where.IsNullOrEmpty()) where = "true";
            // Both CodItemFiscal and CodSku are filled from COD_ITEM_FISCAL. ExIdSkuOrigem is read
            // from EX_ID_BELTARO_ORIGEM.
            var queryLookUp = this.DbContext.PRD_ITEM_FISCAL.Where(where, parameter.ToArray()).Select(entity => new LookUpPrdItemFiscalEntidadeSemItemFiscal {
                /*Campos Disponiveis para LookUp*/
                IdItemFiscal = entity.ID_ITEM_FISCAL,
                CodItemFiscal = entity.COD_ITEM_FISCAL,
                DescItemFiscal = entity.DESC_ITEM_FISCAL,
                ExIdSkuOrigem = entity.EX_ID_BELTARO_ORIGEM,
                CodSku = entity.COD_ITEM_FISCAL,
                CodigoBarraGtin = entity.CODIGO_BARRA_GTIN
            });
            // The query is passed by reference together with propertyName and the built
            // filterEntity. The method returns whatever query the static hook leaves in
            // queryLookUp.
            LnfNotaFiscalItemEntradaSemItemFiscal.OnLookingUpLookUpPrdItemFiscalEntidadeSemItemFiscal(ref queryLookUp, propertyName, filterEntity);
            return queryLookUp;
        }

        /// <summary>
        /// Lookup over every CFOP entry operation: empty property name, value and search.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfCfopOperacaoEntrada> GetAllLookUpLcfCfopOperacaoEntrada() {
            return this.GetLookUpLcfCfopOperacaoEntrada(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// CFOP lookup driven by the serialized search only. The value argument is always empty, so
        /// propertyName never adds a field condition.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfCfopOperacaoEntrada> GetLookUpLcfCfopOperacaoEntradaByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpLcfCfopOperacaoEntrada(propertyName, string.Empty, serializedEntitySearch);
        }
    }
}
