/*
 * Builds the lookup queries this domain service offers for picking related records, each lookup
 * reading one table or view of the DbContext. Each lookup has a core method that takes a property
 * name, a serialized property value and a serialized EntitySearch; the GetAll… and …ByEntitySearch
 * methods only forward to it with empty strings. The core method starts from the deserialized
 * search or a fresh one and appends one clause for the property value. It then turns the search
 * into filter text plus ObjectParameters, applies that with Where and projects each row into the
 * lookup type. Some lookups then collapse columns and apply Distinct, depending on the property
 * name, or pass the query to a hook before returning it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Administrativo.BM;
using Beltaro.Framework.BV;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    // Implements application logic using the BeltaroAdministrativo context.
    public partial class RegraImpostoLocalDomainService : DomainService, IDataServiceContext
    {
        #region LOOK_UPS

        /// <summary>
        /// Passes an empty property value, so the core method adds no clause of its own. Only
        /// expressions already in the serialized search filter the rows, while propertyName still
        /// reaches the hook at the end of the core method.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdItemFiscalRegraLocal> GetLookUpPrdItemFiscalRegraLocalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpPrdItemFiscalRegraLocal(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpPrdItemFiscalRegraLocal> GetLookUpPrdItemFiscalRegraLocal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a new one aimed at PRD_ITEM_FISCAL is used. A
            // deserialized search keeps whatever EdmEntityName it carried. EntityName is
            // overwritten in both cases.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "PRD_ITEM_FISCAL" } : serializedEntitySearch.StringToObject<EntitySearch>();
            entitySearch.EntityName = "LookUpPrdItemFiscalRegraLocal";
            // propVal stays null unless both propertyName and the serialized value are non-empty,
            // so a value without a property name is ignored.
            var propVal = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();
            // A value that is null, or that IsNullOrEmpty reports as empty, adds no clause and
            // leaves the incoming expressions unchanged.
            if (!propVal.IsNullOrEmpty())
            {
                // "&&" is added only when earlier expressions exist, so a search with no
                // expressions does not begin with a dangling Condition. The new clause then
                // follows as Field, Operator and Value entries.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only a string containing "%" switches the operator to "Like", so a value of
                // "12%" gives Like, while "12" or the integer 12 gives "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propVal != null && propVal is string && ((string)propVal).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propVal));
            }

            string queryfilter = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // With no expressions at all, no filter text is built and queryfilter stays empty.
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                // The search goes through ReplaceFieldToFilterDataKey keyed on the lookup type,
                // and only its result, not the original list, is turned into filter text.
                var filterDatakeySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpPrdItemFiscalRegraLocal), true);
                // queryfilter is filled through ref and parameters receives the ObjectParameters
                // the text refers to. "it" is the alias the generated text uses for the row being
                // filtered.
                DbContextExtensions.GetEntityQueryExpression(filterDatakeySearches, ref queryfilter, parameters, "", "it", 0);
            }

            // An empty filter becomes "true", so Where always receives a predicate; in that case
            // it matches every row.
            if (queryfilter.IsNullOrEmpty())
                queryfilter = "true";

            // The filter is applied to the PRD_ITEM_FISCAL rows before projection, so the filter
            // text works against the entity set's rows. Those rows are then mapped into the
            // lookup's property names.
            IQueryable<LookUpPrdItemFiscalRegraLocal> _query = this.DbContext.PRD_ITEM_FISCAL.Where(queryfilter, parameters.ToArray())
                .Select(entity => new LookUpPrdItemFiscalRegraLocal
                {

                    IdItemFiscalRegraLocal    = entity.ID_ITEM_FISCAL
                    , CodItemFiscalRegraLocal = entity.COD_ITEM_FISCAL
                    , DescItemFiscalRegraLocal= entity.DESC_ITEM_FISCAL
                    , ExIdBeltaroOrigem          = entity.EX_ID_BELTARO_ORIGEM
                    , LxTipoItemFiscal        = entity.LX_TIPO_ITEM_FISCAL
                });
            
            // The hook receives the projected query by ref and may replace it before it is
            // returned, along with propertyName and the completed search. Of the lookups here,
            // only this one calls such a hook.
            LcfImpostoRegra.OnLookingUpLookUpPrdItemFiscalRegraLocal(ref _query, propertyName, entitySearch);

            return _query;
        }

        /// <summary>
        /// All three arguments are empty, so the core method builds a fresh search with no
        /// expressions, uses the "true" filter and returns every TBC_GRUPO_ECONOMICO row projected.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Forwards the search with an empty property value; propertyName has no other effect in
        /// this lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same flow as the item lookup, but a fresh search defaults to TBC_GRUPO_ECONOMICO.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : serializedEntitySearch.StringToObject<EntitySearch>();
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            var propVal = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();
            if (!propVal.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propVal != null && propVal is string && ((string)propVal).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propVal));
            }

            string queryfilter = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                var filterDatakeySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpTbcGrupoEconomico), true);
                DbContextExtensions.GetEntityQueryExpression(filterDatakeySearches, ref queryfilter, parameters, "", "it", 0);
            }

            if (queryfilter.IsNullOrEmpty())
                queryfilter = "true";

            // IdBeltaroLocal is filled from ID_GPECON, so the lookup's identifier property does
            // not share its column's name.
            IQueryable<LookUpTbcGrupoEconomico> _query = this.DbContext.TBC_GRUPO_ECONOMICO.Where(queryfilter, parameters.ToArray())
                .Select(entity => new LookUpTbcGrupoEconomico
                {

                    IdBeltaroLocal           = entity.ID_GPECON
                    , DescGrupoEconomico  = entity.DESC_GRUPO_ECONOMICO
                });
            

            // Returned as projected, with no hook and no collapsing step.
            return _query;
        }

        /// <summary>
        /// Forwards empty strings, giving an unfiltered query over every
        /// LCF_AGRUPADOR_REGRA_PRODUTO row.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraProduto> GetAllLookUpLcfAgrupadorRegraProduto()
        {
            return GetLookUpLcfAgrupadorRegraProduto(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Only the serialized search can filter here, since the property value passed on is empty.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraProduto> GetLookUpLcfAgrupadorRegraProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfAgrupadorRegraProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLcfAgrupadorRegraProduto> GetLookUpLcfAgrupadorRegraProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A fresh search defaults to LCF_AGRUPADOR_REGRA_PRODUTO; the rest follows the same
            // steps as the other lookups.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LCF_AGRUPADOR_REGRA_PRODUTO" } : serializedEntitySearch.StringToObject<EntitySearch>();
            entitySearch.EntityName = "LookUpLcfAgrupadorRegraProduto";
            var propVal = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();
            if (!propVal.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propVal != null && propVal is string && ((string)propVal).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propVal));
            }

            string queryfilter = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                var filterDatakeySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpLcfAgrupadorRegraProduto), true);
                DbContextExtensions.GetEntityQueryExpression(filterDatakeySearches, ref queryfilter, parameters, "", "it", 0);
            }

            if (queryfilter.IsNullOrEmpty())
                queryfilter = "true";

            // The Cod, Desc and Id properties come from the *_AGRUPADOR_REGRA columns of the
            // table.
            IQueryable<LookUpLcfAgrupadorRegraProduto> _query = this.DbContext.LCF_AGRUPADOR_REGRA_PRODUTO.Where(queryfilter, parameters.ToArray())
                .Select(entity => new LookUpLcfAgrupadorRegraProduto
                {

                    CodAgrupadorRegraProduto  = entity.COD_AGRUPADOR_REGRA
                    , DescAgrupadorRegraProduto= entity.DESC_AGRUPADOR_REGRA
                    , IdAgrupadorRegraProduto = entity.ID_AGRUPADOR_REGRA
                });
            

            return _query;
        }

        /// <summary>
        /// Forwards empty strings, so no clause is added and no collapsing applies, since the empty
        /// name matches neither Finalidade property.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// propertyName still matters here: if it names a Finalidade property, the result is
        /// collapsed even though no value filter is added.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A fresh search defaults to LCF_OPERACAO_FINALIDADE.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LCF_OPERACAO_FINALIDADE" } : serializedEntitySearch.StringToObject<EntitySearch>();
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";
            var propVal = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();
            if (!propVal.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propVal != null && propVal is string && ((string)propVal).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propVal));
            }

            string queryfilter = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                var filterDatakeySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpLcfOperacaoFinalidade), true);
                DbContextExtensions.GetEntityQueryExpression(filterDatakeySearches, ref queryfilter, parameters, "", "it", 0);
            }

            if (queryfilter.IsNullOrEmpty())
                queryfilter = "true";

            // Each row is one operation-purpose pairing, with fields read through the
            // LCF_FINALIDADE and LCF_OPERACAO navigations of that row.
            IQueryable<LookUpLcfOperacaoFinalidade> _query = this.DbContext.LCF_OPERACAO_FINALIDADE.Where(queryfilter, parameters.ToArray())
                .Select(entity => new LookUpLcfOperacaoFinalidade
                {

                    IdFinalidade              = entity.LCF_FINALIDADE.ID_FINALIDADE
                    , DescFinalidade          = entity.LCF_FINALIDADE.DESC_FINALIDADE
                    , IdOperacao              = entity.LCF_OPERACAO.ID_OPERACAO
                    , DescOperacao            = entity.LCF_OPERACAO.DESC_OPERACAO
                    , Inativo                 = entity.LCF_OPERACAO.INATIVO
                    , LxTipoOperacao          = entity.LCF_OPERACAO.LX_TIPO_OPERACAO
                });

            // When the lookup is for a Finalidade property, the operation fields are set to
            // constants and Distinct removes repeats. For example, purpose 3 linked to operations
            // 10 and 11 gives two rows before this step and one row after. The filter ran earlier,
            // so conditions on operation fields still decide which purposes appear.
            if (propertyName.InList(new string[] { "IdFinalidade", "DescFinalidade" }))
            {
                _query = _query.Select(r => new LookUpLcfOperacaoFinalidade
                {
                    IdFinalidade                = r.IdFinalidade
                    , DescFinalidade            = r.DescFinalidade
                    , IdOperacao                = 0
                    , DescOperacao              = ""
                    , Inativo                   = false
                    , LxTipoOperacao            = 0
                }).Distinct();
            }
            

            return _query;
        }

        /// <summary>
        /// Forwards empty strings, giving one full row per W_GEO_ENDERECO row with no collapsing.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpWGeoEndereco> GetAllLookUpWGeoEndereco()
        {
            return GetLookUpWGeoEndereco(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Like the other ByEntitySearch methods, but propertyName can still choose the
        /// municipality, state or country collapsing below.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpWGeoEndereco> GetLookUpWGeoEnderecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpWGeoEndereco(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpWGeoEndereco> GetLookUpWGeoEndereco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A fresh search defaults to W_GEO_ENDERECO.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "W_GEO_ENDERECO" } : serializedEntitySearch.StringToObject<EntitySearch>();
            entitySearch.EntityName = "LookUpWGeoEndereco";
            var propVal = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();
            if (!propVal.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propVal != null && propVal is string && ((string)propVal).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propVal));
            }

            string queryfilter = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                var filterDatakeySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpWGeoEndereco), true);
                DbContextExtensions.GetEntityQueryExpression(filterDatakeySearches, ref queryfilter, parameters, "", "it", 0);
            }

            if (queryfilter.IsNullOrEmpty())
                queryfilter = "true";

            // Projects every address column, so without collapsing each result row matches one
            // address row.
            IQueryable<LookUpWGeoEndereco> _query = this.DbContext.W_GEO_ENDERECO.Where(queryfilter, parameters.ToArray())
                .Select(entity => new LookUpWGeoEndereco
                {                   
                    Cep                  = entity.CEP
                    , LxTipoLogradouro   = entity.LX_TIPO_LOGRADOURO
                    , Logradouro         = entity.LOGRADOURO
                    , Bairro             = entity.BAIRRO
                    , DescMunicipio      = entity.DESC_MUNICIPIO
                    , SiglaUf            = entity.SIGLA_UF
                    , DescUf             = entity.DESC_UF
                    , DescPais           = entity.DESC_PAIS
                    , CodMunicipioIbge   = entity.COD_MUNICIPIO_IBGE
                    , SiglaPais          = entity.SIGLA_PAIS
                    , IdCep              = entity.ID_CEP
                    , IdMunicipio        = entity.ID_MUNICIPIO
                    , IdPais             = entity.ID_PAIS
                    , IdUf               = entity.ID_UF
                    , InativoCep         = entity.INATIVO_CEP
                    , InativoMunicipio   = entity.INATIVO_MUNICIPIO
                    , InativoUf          = entity.INATIVO_UF
                    , InativoPais        = entity.INATIVO_PAIS
                    , Obs                = entity.OBS
                });

            // Municipality properties keep the municipality, state and country fields and blank
            // the address-level ones, and Distinct then leaves one row per municipality. For
            // example, ten CEP rows in one municipality become one row. A property name outside
            // all three lists, including an empty one, keeps the full per-address rows.
            if (propertyName.InList(new string[] { "DescMunicipio", "CodMunicipioIbge", "IdMunicipio", "InativoMunicipio" }))
            {
                _query = _query.Select(r => new LookUpWGeoEndereco
                {
                    Cep = ""
                    , LxTipoLogradouro = null
                    , Logradouro = ""
                    , Bairro = ""
                    , DescMunicipio = r.DescMunicipio
                    , SiglaUf = r.SiglaUf
                    , DescUf = r.DescUf
                    , DescPais = r.DescPais
                    , CodMunicipioIbge = r.CodMunicipioIbge
                    , SiglaPais = r.SiglaPais
                    , IdCep = null
                    , IdMunicipio = r.IdMunicipio
                    , IdPais = r.IdPais
                    , IdUf = r.IdUf
                    , InativoCep = null
                    , InativoMunicipio = r.InativoMunicipio
                    , InativoUf = r.InativoUf
                    , InativoPais = r.InativoPais
                    , Obs = ""
                }).Distinct();
            }
            else if (propertyName.InList(new string[] { "SiglaUf", "DescUf", "IdUf", "InativoUf" }))
            {
                // State properties also blank the municipality fields, so Distinct leaves one row
                // per state and country combination.
                _query = _query.Select(r => new LookUpWGeoEndereco
                {
                    Cep = ""
                    , LxTipoLogradouro = null
                    , Logradouro = ""
                    , Bairro = ""
                    , DescMunicipio = ""
                    , SiglaUf = r.SiglaUf
                    , DescUf = r.DescUf
                    , DescPais = r.DescPais
                    , CodMunicipioIbge = ""
                    , SiglaPais = r.SiglaPais
                    , IdCep = null
                    , IdMunicipio = null
                    , IdPais = r.IdPais
                    , IdUf = r.IdUf
                    , InativoCep = null
                    , InativoMunicipio = null
                    , InativoUf = r.InativoUf
                    , InativoPais = r.InativoPais
                    , Obs = ""
                }).Distinct();
            }
            else if (propertyName.InList(new string[] { "DescPais", "SiglaPais", "IdPais", "InativoPais" }))
            {
                // Country properties blank everything below the country, leaving one row per
                // distinct country.
                _query = _query.Select(r => new LookUpWGeoEndereco
                {
                    Cep = ""
                    , LxTipoLogradouro = null
                    , Logradouro = ""
                    , Bairro = ""
                    , DescMunicipio = ""
                    , SiglaUf = ""
                    , DescUf = ""
                    , DescPais = r.DescPais
                    , CodMunicipioIbge = ""
                    , SiglaPais = r.SiglaPais
                    , IdCep = null
                    , IdMunicipio = null
                    , IdPais = r.IdPais
                    , IdUf = null
                    , InativoCep = null
                    , InativoMunicipio = null
                    , InativoUf = null
                    , InativoPais = r.InativoPais
                    , Obs = ""
                }).Distinct();
            }

            // The collapsing happens after the Where, so a filter on a lower-level field still
            // limits which municipalities, states or countries remain.
            return _query;
        }

        /// <summary>
        /// Forwards three empty strings to GetLookUpWGeoEnderecoOrigem, so no property clause is
        /// added and the search starts empty.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpWGeoEnderecoOrigem> GetAllLookUpWGeoEnderecoOrigem()
        {
            return GetLookUpWGeoEnderecoOrigem(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Forwards the serialized search with an empty property value, passing propertyName
        /// through unchanged.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpWGeoEnderecoOrigem> GetLookUpWGeoEnderecoOrigemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpWGeoEnderecoOrigem(propertyName, string.Empty, serializedEntitySearch);
        }

        #endregion //LOOK_UPS
    }
}
