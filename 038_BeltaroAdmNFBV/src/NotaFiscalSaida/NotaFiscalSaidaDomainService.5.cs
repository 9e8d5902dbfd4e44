/*
 * Answers lookup queries for the outgoing-invoice domain service over the GEO_UNIDADE_FEDERACAO,
 * LNF_NOTA_FISCAL_SAIDA and TBC_PFJ_ENDERECO sets. Each three-argument lookup method deserializes
 * an optional EntitySearch and may append a single field comparison built from propertyName and a
 * serialized value. It then turns the search into a string where clause plus ObjectParameters
 * through DbContextExtensions, filters the DbContext set with it and projects each row into a
 * lookup type. The GetAll and ByEntitySearch variants only forward to a three-argument method with
 * empty strings. The two address lookups can collapse rows to distinct IdPfj values and then hand
 * the query by ref to a LnfNotaFiscalSaida hook, and every result is an IQueryable that runs only
 * when enumerated.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida {
    using global::Beltaro.Data;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Security;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using global::Beltaro.Administrativo.BM;
    using global::Beltaro.Tools;
    
    
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// IgnoreAttribute from the DomainServices server library keeps this method out of the
        /// service's public set of domain operations; each method below carries it too.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpGeoUnidadeFederacaoComDesc> GetLookUpGeoUnidadeFederacaoComDesc(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // With no serialized search, an empty EntitySearch tied to GEO_UNIDADE_FEDERACAO is
            // created; otherwise the caller's search is deserialized and keeps the EdmEntityName
            // it was sent with.
            EntitySearch _entitySearch = (String.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch() { EdmEntityName = "GEO_UNIDADE_FEDERACAO"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            // EntityName is overwritten in both branches, so even a deserialized search is
            // labelled with this lookup's type name.
            _entitySearch.EntityName = "LookUpGeoUnidadeFederacaoComDesc";
            // A value is deserialized only when both propertyName and serializedPropertyValue are
            // non-empty; if either is missing it stays null and no field comparison is added
            // below.
            object _propertyValue = ((!String.IsNullOrEmpty(propertyName) && !String.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!_propertyValue.IsNullOrEmpty()) {
                // The "&&" condition joins the new comparison to terms already present; a
                // deserialized search holding 3 expressions ends with 7 (Condition, Field,
                // Operator, Value appended), while an empty one gets just the 4 without a leading
                // Condition.
                if ((_entitySearch.Expressions.Count > 0)) {
                    _entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                _entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only a string containing "%" selects Like: "S%" gives Like, while "SP" or a
                // numeric 35 gives ==.
                _entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((((_propertyValue != null) 
                                        && ((_propertyValue is string) 
                                        && ((string)(_propertyValue)).Contains("%"))) ? "Like" : "=="))));
                _entitySearch.Expressions.Add(new EntitySearchExpression("Value", _propertyValue));
            }
            // Both _where and _parameters are filled by GetEntityQueryExpression, the first
            // through ref and the second by adding to the list passed in.
            string _where = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> _parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // An empty expression list skips translation entirely and leaves _where empty.
            if ((_entitySearch.Expressions.Count > 0)) {
                List<EntitySearch> _lstEntitySearch = new List<EntitySearch>();
                _lstEntitySearch.Add(_entitySearch);
                // The search is wrapped in a one-element list and rewritten against the lookup
                // type with the true flag; it is the rewritten result, not _entitySearch, that
                // becomes the where clause.
                var _entitySearchIgnoreStatus = EntitySearch.ReplaceFieldToFilterDataKey(_lstEntitySearch, typeof(LookUpGeoUnidadeFederacaoComDesc), true);
                // "it" is the alias the generated clause uses for the current row in the
                // string-based Where.
                DbContextExtensions.GetEntityQueryExpression(_entitySearchIgnoreStatus, ref _where, _parameters, "", "it", 0);
            }
            // Falling back to "true" gives Where a predicate that matches every row when no filter
            // was produced.
            if (String.IsNullOrEmpty(_where)) {
                _where = "true";
            }
            // The string predicate and its parameters filter the entity set, and the projection is
            // composed onto that query, so nothing reaches the database until the caller
            // enumerates it.
            return (from entity in this.DbContext.GEO_UNIDADE_FEDERACAO.Where(_where, _parameters.ToArray())
                    select new LookUpGeoUnidadeFederacaoComDesc {
                        SiglaUf = entity.SIGLA_UF,
                        DescUf = entity.DESC_UF,
                        IdUf = entity.ID_UF,
                    });
        }
        
        /// <summary>
        /// Three empty strings mean no serialized search and no property value, so the lookup
        /// returns every row.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLnfNotaFiscalSaidaAlterarRateio> GetAllLookUpLnfNotaFiscalSaidaAlterarRateio() {
            return this.GetLookUpLnfNotaFiscalSaidaAlterarRateio(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// An empty serialized value means propertyName never adds a field comparison here; only
        /// the supplied search filters.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLnfNotaFiscalSaidaAlterarRateio> GetLookUpLnfNotaFiscalSaidaAlterarRateioByEntitySearch(string propertyName, string serializedEntitySearch) {
            return this.GetLookUpLnfNotaFiscalSaidaAlterarRateio(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [Ignore()]
        public IQueryable<LookUpLnfNotaFiscalSaidaAlterarRateio> GetLookUpLnfNotaFiscalSaidaAlterarRateio(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Same build-up as the state lookup, but a new search is bound to
            // LNF_NOTA_FISCAL_SAIDA.
            EntitySearch _entitySearch = (String.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch() { EdmEntityName = "LNF_NOTA_FISCAL_SAIDA"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            _entitySearch.EntityName = "LookUpLnfNotaFiscalSaidaAlterarRateio";
            object _propertyValue = ((!String.IsNullOrEmpty(propertyName) && !String.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!_propertyValue.IsNullOrEmpty()) {
                if ((_entitySearch.Expressions.Count > 0)) {
                    _entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                _entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                _entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((((_propertyValue != null) 
                                        && ((_propertyValue is string) 
                                        && ((string)(_propertyValue)).Contains("%"))) ? "Like" : "=="))));
                _entitySearch.Expressions.Add(new EntitySearchExpression("Value", _propertyValue));
            }
            string _where = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> _parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if ((_entitySearch.Expressions.Count > 0)) {
                List<EntitySearch> _lstEntitySearch = new List<EntitySearch>();
                _lstEntitySearch.Add(_entitySearch);
                var _entitySearchIgnoreStatus = EntitySearch.ReplaceFieldToFilterDataKey(_lstEntitySearch, typeof(LookUpLnfNotaFiscalSaidaAlterarRateio), true);
                DbContextExtensions.GetEntityQueryExpression(_entitySearchIgnoreStatus, ref _where, _parameters, "", "it", 0);
            }
            if (String.IsNullOrEmpty(_where)) {
                _where = "true";
            }
            // The projection carries only the invoice identifier, so each row of the filtered set
            // yields one single-field lookup item.
            return (from entity in this.DbContext.LNF_NOTA_FISCAL_SAIDA.Where(_where, _parameters.ToArray())
                    select new LookUpLnfNotaFiscalSaidaAlterarRateio {
                        IdNotaFiscalSaida = entity.ID_NOTA_FISCAL_SAIDA,
                    });
        }
        
        [Ignore()]
        public IQueryable<LookUpTbcPfjEndereco> GetAllLookUpTbcPfjEndereco() {
            // Forwards with all-empty arguments, so the address query is unfiltered, although the
            // InList check and hook below still receive an empty propertyName.
            return this.GetLookUpTbcPfjEndereco(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore()]
        public IQueryable<LookUpTbcPfjEndereco> GetLookUpTbcPfjEnderecoByEntitySearch(string propertyName, string serializedEntitySearch) {
            // The propertyName passed here does not filter rows but still reaches the InList check
            // and the hook in the forwarded call.
            return this.GetLookUpTbcPfjEndereco(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [Ignore()]
        public IQueryable<LookUpTbcPfjEndereco> GetLookUpTbcPfjEndereco(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A new search defaults to TBC_PFJ_ENDERECO when none is serialized.
            EntitySearch _entitySearch = (String.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch() { EdmEntityName = "TBC_PFJ_ENDERECO"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            _entitySearch.EntityName = "LookUpTbcPfjEndereco";
            object _propertyValue = ((!String.IsNullOrEmpty(propertyName) && !String.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!_propertyValue.IsNullOrEmpty()) {
                if ((_entitySearch.Expressions.Count > 0)) {
                    _entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                _entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                _entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((((_propertyValue != null) 
                                        && ((_propertyValue is string) 
                                        && ((string)(_propertyValue)).Contains("%"))) ? "Like" : "=="))));
                _entitySearch.Expressions.Add(new EntitySearchExpression("Value", _propertyValue));
            }
            string _where = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> _parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if ((_entitySearch.Expressions.Count > 0)) {
                List<EntitySearch> _lstEntitySearch = new List<EntitySearch>();
                _lstEntitySearch.Add(_entitySearch);
                var _entitySearchIgnoreStatus = EntitySearch.ReplaceFieldToFilterDataKey(_lstEntitySearch, typeof(LookUpTbcPfjEndereco), true);
                DbContextExtensions.GetEntityQueryExpression(_entitySearchIgnoreStatus, ref _where, _parameters, "", "it", 0);
            }
            if (String.IsNullOrEmpty(_where)) {
                _where = "true";
            }
            // IdPfj is read through the TBC_PFJ navigation inside the query, so it is translated
            // into the SQL rather than loaded per row.
            IQueryable<LookUpTbcPfjEndereco> result = ((from entity in this.DbContext.TBC_PFJ_ENDERECO.Where(_where, _parameters.ToArray())
                    select new LookUpTbcPfjEndereco {
                        IdPfjEndereco = entity.ID_PFJ_ENDERECO,
                        Inativo = entity.INATIVO,
                        IdPfj = entity.TBC_PFJ.ID_PFJ,
                        LxTipoEndereco = entity.LX_TIPO_ENDERECO,
                        NomeEndereco = entity.NOME_ENDERECO,
                        LxTipoLogradouro = entity.LX_TIPO_LOGRADOURO,
                        Logradouro = entity.LOGRADOURO,
                        Numero = entity.NUMERO,
                        Bairro = entity.BAIRRO,
                        Cep = entity.CEP,
                        Uf = entity.UF,
                        Pais = entity.PAIS,
                        Complemento = entity.COMPLEMENTO,
                        ObsEndereco = entity.OBS_ENDERECO,
                        InscrEstadual = entity.INSCR_ESTADUAL,
                    }));
            // When the InList check against "IdPfj" passes, every column except IdPfj is replaced
            // by a constant, so Distinct leaves one row per owner; three addresses for IdPfj 10
            // and one for 12 give two rows.
            if (propertyName.InList("IdPfj")) {
                // The constants are fixed values such as false, byte 0, null and "", so rows
                // differ only in IdPfj and Distinct can merge them.
                result = result.Select(r => new LookUpTbcPfjEndereco {
                        IdPfjEndereco = default(System.Nullable<int>), 
                        Inativo = false, 
                        IdPfj = r.IdPfj, 
                        LxTipoEndereco = ((byte)(0)), 
                        NomeEndereco = "", 
                        LxTipoLogradouro = default(System.Nullable<byte>), 
                        Logradouro = "", 
                        Numero = "", 
                        Bairro = "", 
                        Cep = "", 
                        Uf = "", 
                        Pais = "", 
                        Complemento = "", 
                        ObsEndereco = "", 
                        InscrEstadual = ""}).Distinct();
            }
            // The hook gets the query by ref and may replace it; it receives the original
            // _entitySearch, with its new EntityName and any appended comparison, not the
            // rewritten copy used for the where clause.
            LnfNotaFiscalSaida.OnLookingUpLookUpTbcPfjEndereco(ref result, propertyName, _entitySearch);
            return result;
        }
        
        [Ignore()]
        public IQueryable<LookUpTbcPfjEndereco1> GetAllLookUpTbcPfjEndereco1() {
            // Unfiltered variant of the second address lookup, forwarding three empty strings.
            return this.GetLookUpTbcPfjEndereco1(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore()]
        public IQueryable<LookUpTbcPfjEndereco1> GetLookUpTbcPfjEndereco1ByEntitySearch(string propertyName, string serializedEntitySearch) {
            // As with the first address lookup, propertyName here affects only the InList check
            // and the hook, not the filter.
            return this.GetLookUpTbcPfjEndereco1(propertyName, string.Empty, serializedEntitySearch);
        }
        
        [Ignore()]
        public IQueryable<LookUpTbcPfjEndereco1> GetLookUpTbcPfjEndereco1(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // Same table as the first address lookup; only the target type and the names of some
            // projected properties differ.
            EntitySearch _entitySearch = (String.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch() { EdmEntityName = "TBC_PFJ_ENDERECO"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            _entitySearch.EntityName = "LookUpTbcPfjEndereco1";
            object _propertyValue = ((!String.IsNullOrEmpty(propertyName) && !String.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
            if (!_propertyValue.IsNullOrEmpty()) {
                if ((_entitySearch.Expressions.Count > 0)) {
                    _entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                _entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                _entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((((_propertyValue != null) 
                                        && ((_propertyValue is string) 
                                        && ((string)(_propertyValue)).Contains("%"))) ? "Like" : "=="))));
                _entitySearch.Expressions.Add(new EntitySearchExpression("Value", _propertyValue));
            }
            string _where = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> _parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if ((_entitySearch.Expressions.Count > 0)) {
                List<EntitySearch> _lstEntitySearch = new List<EntitySearch>();
                _lstEntitySearch.Add(_entitySearch);
                var _entitySearchIgnoreStatus = EntitySearch.ReplaceFieldToFilterDataKey(_lstEntitySearch, typeof(LookUpTbcPfjEndereco1), true);
                DbContextExtensions.GetEntityQueryExpression(_entitySearchIgnoreStatus, ref _where, _parameters, "", "it", 0);
            }
            if (String.IsNullOrEmpty(_where)) {
                _where = "true";
            }
            // The projection fills IdPfjEndereco1 and NomeEndereco1 from the same ID_PFJ_ENDERECO
            // and NOME_ENDERECO columns used by LookUpTbcPfjEndereco.
            IQueryable<LookUpTbcPfjEndereco1> result = ((from entity in this.DbContext.TBC_PFJ_ENDERECO.Where(_where, _parameters.ToArray())
                    select new LookUpTbcPfjEndereco1 {
                        IdPfjEndereco1 = entity.ID_PFJ_ENDERECO,
                        Inativo = entity.INATIVO,
                        IdPfj = entity.TBC_PFJ.ID_PFJ,
                        LxTipoEndereco = entity.LX_TIPO_ENDERECO,
                        NomeEndereco1 = entity.NOME_ENDERECO,
                        LxTipoLogradouro = entity.LX_TIPO_LOGRADOURO,
                        Logradouro = entity.LOGRADOURO,
                        Numero = entity.NUMERO,
                        Bairro = entity.BAIRRO,
                        Cep = entity.CEP,
                        Uf = entity.UF,
                        Pais = entity.PAIS,
                        Complemento = entity.COMPLEMENTO,
                        ObsEndereco = entity.OBS_ENDERECO,
                        InscrEstadual = entity.INSCR_ESTADUAL,
                    }));
            // The same collapse to distinct IdPfj values applies, with constants placed in
            // IdPfjEndereco1 and NomeEndereco1.
            if (propertyName.InList("IdPfj")) {
                result = result.Select(r => new LookUpTbcPfjEndereco1 {
                        IdPfjEndereco1 = default(System.Nullable<int>), 
                        Inativo = false, 
                        IdPfj = r.IdPfj, 
                        LxTipoEndereco = ((byte)(0)), 
                        NomeEndereco1 = "", 
                        LxTipoLogradouro = default(System.Nullable<byte>), 
                        Logradouro = "", 
                        Numero = "", 
                        Bairro = "", 
                        Cep = "", 
                        Uf = "", 
                        Pais = "", 
                        Complemento = "", 
                        ObsEndereco = "", 
                        InscrEstadual = ""}).Distinct();
            }
            // A separate hook is invoked for this lookup type, so any change made to the first
            // address lookup's hook does not carry over here.
            LnfNotaFiscalSaida.OnLookingUpLookUpTbcPfjEndereco1(ref result, propertyName, _entitySearch);
            return result;
        }
        
        [Ignore()]
        public IQueryable<LookUpTbcIntermediadorTransacao> GetAllLookUpTbcIntermediadorTransacao() {
            // Three empty strings request the unfiltered intermediary lookup from the
            // three-argument method.
            return this.GetLookUpTbcIntermediadorTransacao(string.Empty, string.Empty, string.Empty);
        }
        
        [Ignore()]
        public IQueryable<LookUpTbcIntermediadorTransacao> GetLookUpTbcIntermediadorTransacaoByEntitySearch(string propertyName, string serializedEntitySearch) {
            // Passes an empty serialized value, so only the supplied search filters the
            // intermediary rows.
            return this.GetLookUpTbcIntermediadorTransacao(propertyName, string.Empty, serializedEntitySearch);
        }
    }
}
