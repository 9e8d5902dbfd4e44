/*
 * Counts and pages rows from DbContext sets, and applies insert, update and delete changes for
 * TbcPfj, TbcTransportadora and TbcPfjEndEletronicoTransportadora entities. Most counting and
 * paging methods parse a serialized list of EntitySearch filters, adjust it, and turn it into an
 * Entity SQL where string plus a list of ObjectParameter values that the string-based Where takes.
 * The LjvLoja and StkDeposito counts instead narrow the serialized filter to a list of field pairs
 * and delegate to a LojaDomainService or DepositoDomainService built from this instance's Headers
 * and IsSecure flag. Paging and change methods first run an authorization attribute check unless
 * IsSecure is already true or the current service operation is the method itself. A passed check
 * sets IsSecure to true, so later calls on the same instance, and services created from it
 * afterwards, skip their checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.CadastroBase.BM;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.CadastroBase.BV;
using Beltaro.Operacional.CadastroBase.BV.Loja;
using Beltaro.Operacional.CadastroBase.BV.Deposito;
using Beltaro.Operacional.ClienteVarejo.BV;
using Beltaro.Operacional.ClienteVarejo.BV.ClienteVarejo;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    // Implements application logic using the BeltaroCadastroBase context.
    public partial class CadastroPfjDomainService:DomainService,IDataServiceContext
    {
        /// <summary>
        /// Gets the GetTbcPfjTelefoneCounting for the tbc_pfj_telefone.
        /// </summary>
        [Ignore()]
        public int GetTbcPfjTelefoneCounting(string serializedEntitySearch)
        {
            // =========================================================================
            //                              Filters
            // =========================================================================
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // whereString and parameters are built together: GetEntityQueryExpression appends
            // predicate text to whereString by ref and adds the ObjectParameter values that the
            // text refers to, so the two must stay paired when passed to Where.
            var whereString = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            // The parsed filters are adjusted against the service's excluded filters before field
            // names are mapped, so the mapping below only works on the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            
            // Field names in the filters are replaced with the filter data keys of TbcPfjTelefone;
            // only this adjusted list, not entitySearch, is turned into the where string.
            var adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcPfjTelefone), true);
            
            // The empty prefix and the alias "it" make the generated predicate refer to the
            // current row by the name the string-based Where uses for it.
            DbContextExtensions.GetEntityQueryExpression(adjustedEntitySearch, ref whereString, parameters, "", "it");
            
            // With no filters the predicate is empty, so it is replaced with "true" and every row
            // of the set matches; for example, an empty serializedEntitySearch counts the whole
            // table.
            if (whereString.IsNullOrEmpty())
                whereString = "true";
            
            // No ordering or paging is applied here; the filtered set is only counted below, one
            // per matching row, so three matching telefone rows give a count of 3.
            var pagedEntityQueryable = DbContext.TBC_PFJ_TELEFONE.Where(whereString, parameters.ToArray());
            // =========================================================================
            //                         Query result
            // =========================================================================
            var query = from entity in pagedEntityQueryable
                        let entityAl1 = entity.TBC_PFJ
                        select 1;
            // =========================================================================
            //                              Return
            // =========================================================================
            return query.Count();
        }
        /// <summary>
        /// Gets the GetTbcPfjEndEletronicoCounting for the tbc_pfj_end_eletronico.
        /// </summary>
        [Ignore()]
        public int GetTbcPfjEndEletronicoCounting(string serializedEntitySearch)
        {
            // =========================================================================
            //                              Filters
            // =========================================================================
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Same filter pipeline as GetTbcPfjTelefoneCounting, with the where string and its
            // parameters built side by side for the string-based Where.
            var whereString = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            // Excluded filters are applied to the parsed list before its fields are mapped.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            
            // Field names are mapped to the filter data keys of TbcPfjEndEletronico before the
            // predicate is generated.
            var adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcPfjEndEletronico), true);
            
            // The alias "it" ties the generated predicate to the row name used by the string-based
            // Where.
            DbContextExtensions.GetEntityQueryExpression(adjustedEntitySearch, ref whereString, parameters, "", "it");
            
            // An empty predicate becomes "true", so a call with no filters counts every row of
            // TBC_PFJ_END_ELETRONICO.
            if (whereString.IsNullOrEmpty())
                whereString = "true";
            
            // The result is counted without ordering or paging; each filtered row adds one to the
            // returned total.
            var pagedEntityQueryable = DbContext.TBC_PFJ_END_ELETRONICO.Where(whereString, parameters.ToArray());
            // =========================================================================
            //                         Query result
            // =========================================================================
            var query = from entity in pagedEntityQueryable
                        let entityAl1 = entity.TBC_PFJ
                        select 1;
            // =========================================================================
            //                              Return
            // =========================================================================
            return query.Count();
        }
        /// <summary>
        /// Gets the GetLjvLojaCounting for the ljv_loja.
        /// </summary>
        [Ignore()]
        public int GetLjvLojaCounting(string serializedEntitySearch)
        {
            // The serialized filter string is kept as text here; unlike the methods above, it is
            // never parsed into EntitySearch objects in this method.
            var entitySearchSimplified = serializedEntitySearch;
            // The filter text is passed through FilterExpressionFields with the name "LjvLoja" and
            // a list of pairs written as left#right. All pairs but one repeat the same name on
            // both sides; IdBandeiraRedeLoja is paired with IdBandeiraRede. A field added to
            // LjvLoja that should be filterable here has to be added to this list.
            entitySearchSimplified = EntitySearch.FilterExpressionFields(entitySearchSimplified, "LjvLoja",
                                                                                    "LjvLoja",
                                                                                    0, new string[]
                {
                    "Bairro#Bairro",
                    "Cep#Cep",
                    "Cidade#Cidade",
                    "CodLoja#CodLoja",
                    "Complemento#Complemento",
                    "DataAtualizacao#DataAtualizacao",
                    "DataCadastro#DataCadastro",
                    "Ddd#Ddd",
                    "DescBandeiraRede#DescBandeiraRede",
                    "DescLoja#DescLoja",
                    "DescPais#DescPais",
                    "DescUf#DescUf",
                    "IdBandeiraRedeLoja#IdBandeiraRede",
                    "IdCep#IdCep",
                    "IdFilialPfj#IdFilialPfj",
                    "IdGpecon#IdGpecon",
                    "IdLjvCanalVenda#IdLjvCanalVenda",
                    "IdLoja#IdLoja",
                    "IdRegiaoComercial#IdRegiaoComercial",
                    "IdStkDeposito#IdStkDeposito",
                    "InativoLoja#InativoLoja",
                    "IndicaEcommerce#IndicaEcommerce",
                    "IndicaFranquia#IndicaFranquia",
                    "IndicaSomenteCrm#IndicaSomenteCrm",
                    "Logradouro#Logradouro",
                    "Numero#Numero",
                    "Telefone#Telefone",
                    "TipoLogradouro#TipoLogradouro"
                });
            // The loja service gets this instance's Headers and its current IsSecure value, so if
            // an earlier call here already passed authorization, the delegated query starts with
            // IsSecure true.
            var ljvlojaDomainService = new LojaDomainService(this.Headers){IsSecure = this.IsSecure};
            
            // The query over the loja service's result projects 1 per row, so the count is the
            // number of rows it returns for the simplified filter; the empty second argument is
            // passed as it stands.
            var query = from ljvLoja_Rep1 in ljvlojaDomainService.GetLjvLojaByEntitySearchNoAssociations(entitySearchSimplified, "")
                        select 1;
            // Count runs the delegated query; nothing from the loja rows themselves is returned.
            return query.Count();
        }
        /// <summary>
        /// Gets the GetStkDepositoCounting for the stk_deposito.
        /// </summary>
        [Ignore()]
        public int GetStkDepositoCounting(string serializedEntitySearch)
        {
            // As in GetLjvLojaCounting, the filter stays in serialized form and is narrowed before
            // delegation.
            var entitySearchSimplified = serializedEntitySearch;
            // Only these StkDeposito pairs, each mapping a name to itself, are given to
            // FilterExpressionFields; the name "StkDeposito" is passed for both name arguments.
            entitySearchSimplified = EntitySearch.FilterExpressionFields(entitySearchSimplified, "StkDeposito",
                                                                                    "StkDeposito",
                                                                                    0, new string[]
                {
                    "CodDeposito#CodDeposito",
                    "CtrlStkLocalizacao#CtrlStkLocalizacao",
                    "CtrlStkLote#CtrlStkLote",
                    "DescDeposito#DescDeposito",
                    "IdFilialPfj#IdFilialPfj",
                    "IdLoja#IdLoja",
                    "IdStkDeposito#IdStkDeposito"
                });
            // The deposito service is created with the same Headers and the current IsSecure value
            // of this instance.
            var stkdepositoDomainService = new DepositoDomainService(this.Headers){IsSecure = this.IsSecure};
            
            // One is projected per deposito row returned for the simplified filter, so the count
            // equals the number of those rows.
            var query = from stkDeposito_Rep1 in stkdepositoDomainService.GetStkDepositoByEntitySearchNoAssociations(entitySearchSimplified, "")
                        select 1;
            // Count runs the delegated query and returns only the number of rows.
            return query.Count();
        }
        /// <summary>
        /// Gets the GetPagedCaixaClienteInfo for the caixa_cliente_info.
        /// </summary>
        [Ignore()]
        [CaixaClienteInfoQueryCustomAuthorizationAuto()]
        public IQueryable<CaixaClienteInfo> GetPagedCaixaClienteInfo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // ==================================================================================
            //                          Automatic Security Policy Access Generation
            // ==================================================================================
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "GetPagedCaixaClienteInfo"))
            {
                // The check runs when IsSecure is false and the current operation cannot be
                // confirmed as GetPagedCaixaClienteInfo. That is the case when any context in the
                // chain is null or the operation has another name, such as when another method
                // calls this one. When the operation is this method, the attribute on the method
                // applies through the domain service instead.
                var _AuthorizationPolicyAttribute = new CaixaClienteInfoQueryCustomAuthorizationAutoAttribute();
                var _AuthorizeResult = _AuthorizationPolicyAttribute.Authorize(this);
                // Any result other than Allowed throws a DomainException carrying the result's
                // message, so no query is built for an unauthorized caller.
                if (_AuthorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_AuthorizeResult.ErrorMessage);
                // IsSecure stays true on this instance after the check passes, so later calls to
                // other guarded methods on the same instance skip their own checks.
                this.IsSecure = true;
            }
            
            // =========================================================================
            //                              Filters
            // =========================================================================
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Same where string and parameter pairing as in the counting methods; the
            // jEntitySearch filter below adds to both.
            var whereString = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            // Excluded filters are applied before the fields are mapped for CaixaClienteInfo.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            
            // Field names are mapped using CaixaClienteInfo, although the rows come from
            // DbContext.TBC_PFJ.
            var adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CaixaClienteInfo), true);
            
            // The alias "it" makes the predicate refer to each TBC_PFJ row in the string-based
            // Where.
            DbContextExtensions.GetEntityQueryExpression(adjustedEntitySearch, ref whereString, parameters, "", "it");
            
            // jEntitySearch is an optional second filter; it is skipped when empty, so existing
            // callers that omit it get only the serialized filters.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The conversion uses the model from GetEDM and adds its own values to the same
                // parameters list, so both predicates share one parameter array.
                var whereJEntitySearch = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The two predicates are joined with " And " only when the first one has text; for
                // example, "A" and "B" give "A And B", while an empty first predicate gives just
                // "B".
                if (!whereJEntitySearch.IsNullOrEmpty())
                    whereString += (whereString.IsNullOrEmpty() ? "" : " And ") + whereJEntitySearch;
            }
            
            // If neither filter produced text, "true" keeps every TBC_PFJ row.
            if (whereString.IsNullOrEmpty())
                whereString = "true";
            
            // Rows are ordered by ID_PFJ before Skip and Take; LINQ to Entities requires an
            // ordering for Skip, and it also gives pages a stable order between calls.
            var pagedEntityQueryable = DbContext.TBC_PFJ.Where(whereString, parameters.ToArray()).OrderBy(entity0 => entity0.ID_PFJ);
            // =========================================================================
            //                         Query result
            // =========================================================================
            var result = pagedEntityQueryable.Select((entity0) => new CaixaClienteInfo{CnpjCpf=entity0.CNPJ_CPF, FoneCelular=entity0.FONE_CELULAR, FoneFixo=entity0.FONE_FIXO, IdPfj=entity0.ID_PFJ, NomeFantasiaApelido=entity0.NOME_FANTASIA_APELIDO}).Skip(skip).Take(take);
            // =========================================================================
            //                              Return
            // =========================================================================
            return result;
        }
        /// <summary>
        /// Gets the GetCaixaClienteInfoCounting for the caixa_cliente_info.
        /// </summary>
        [Ignore()]
        public int GetCaixaClienteInfoCounting(string serializedEntitySearch)
        {
            // =========================================================================
            //                              Filters
            // =========================================================================
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // This counting method takes no jEntitySearch, so it counts only the rows matching the
            // serialized filters.
            var whereString = string.Empty;
            var parameters = new List<ObjectParameter>();
            
            // Excluded filters are applied first, as in GetPagedCaixaClienteInfo, so the same
            // serialized filter yields the same predicate in both methods.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            
            // Fields are mapped using CaixaClienteInfo, matching GetPagedCaixaClienteInfo.
            var adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CaixaClienteInfo), true);
            
            // The alias "it" again stands for each TBC_PFJ row in the predicate.
            DbContextExtensions.GetEntityQueryExpression(adjustedEntitySearch, ref whereString, parameters, "", "it");
            
            // An empty predicate becomes "true", so the count covers every TBC_PFJ row.
            if (whereString.IsNullOrEmpty())
                whereString = "true";
            
            // No ordering is needed here because the rows are only counted, not paged.
            var pagedEntityQueryable = DbContext.TBC_PFJ.Where(whereString, parameters.ToArray());
            // =========================================================================
            //                         Query result
            // =========================================================================
            var query = from entity in pagedEntityQueryable
                        select 1;
            // =========================================================================
            //                              Return
            // =========================================================================
            return query.Count();
        }
        /// <summary>
        /// Gets the GetPagedCadastraFilialAdministrativoRetorno for the cadastra_filial_administrativo_retorno.
        /// </summary>
        [Ignore()]
        [CadastraFilialAdministrativoRetornoQueryCustomAuthorizationAuto()]
        public IEnumerable<CadastraFilialAdministrativoRetorno> GetPagedCadastraFilialAdministrativoRetorno(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // ==================================================================================
            //                          Automatic Security Policy Access Generation
            // ==================================================================================
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "GetPagedCadastraFilialAdministrativoRetorno"))
            {
                // Same guard as in the other paged methods: the check is skipped when IsSecure is
                // already true or the current operation is
                // GetPagedCadastraFilialAdministrativoRetorno.
                var _AuthorizationPolicyAttribute = new CadastraFilialAdministrativoRetornoQueryCustomAuthorizationAutoAttribute();
                var _AuthorizeResult = _AuthorizationPolicyAttribute.Authorize(this);
                // A result other than Allowed throws a DomainException with the result's message.
                if (_AuthorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_AuthorizeResult.ErrorMessage);
                // A passed check marks the instance as IsSecure for later calls.
                this.IsSecure = true;
            }
            
            // =========================================================================
            //                              Filters
            // =========================================================================
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            var result = new List<CadastraFilialAdministrativoRetorno>();
            return result;
        }
        /// <summary>
        /// Gets the GetCadastraFilialAdministrativoRetornoCounting for the cadastra_filial_administrativo_retorno.
        /// </summary>
        [Ignore()]
        public int GetCadastraFilialAdministrativoRetornoCounting(string serializedEntitySearch)
        {
            // =========================================================================
            //                              Return
            // =========================================================================
            return 1;
        }

        /// <summary>
        /// Updates the TbcPfj entity.
        /// </summary>
        [Update()]
        [TbcPfjUpdateCustomAuthorizationAuto()]
        public void UpdateTbcPfj(TbcPfj entity)
        {
            // ==================================================================================
            //                          Automatic Security Policy Access Generation
            // ==================================================================================
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "UpdateTbcPfj"))
            {
                // The check is skipped when IsSecure is already true or the current operation is
                // UpdateTbcPfj; otherwise the update attribute is built and evaluated against this
                // service.
                var _AuthorizationPolicyAttribute = new TbcPfjUpdateCustomAuthorizationAutoAttribute();
                var _AuthorizeResult = _AuthorizationPolicyAttribute.Authorize(this);
                // A result other than Allowed throws a DomainException, so no change reaches the
                // DbContext.
                if (_AuthorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_AuthorizeResult.ErrorMessage);
                // IsSecure stays true after this check, so later guarded calls on this instance
                // skip their own checks.
                this.IsSecure = true;
            }
            
            // The entity's changes are applied to DbContext as an Update. The last argument is
            // null here, whereas the TbcPfjEndEletronicoTransportadora methods pass the related
            // TbcTransportadora in that position.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }
        /// <summary>
        /// Inserts the TbcPfj entity.
        /// </summary>
        [Insert()]
        [TbcPfjInsertCustomAuthorizationAuto()]
        public void InsertTbcPfj(TbcPfj entity)
        {
            // ==================================================================================
            //                          Automatic Security Policy Access Generation
            // ==================================================================================
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "InsertTbcPfj"))
            {
                // The insert attribute is evaluated only when IsSecure is false and the current
                // operation is not InsertTbcPfj.
                var _AuthorizationPolicyAttribute = new TbcPfjInsertCustomAuthorizationAutoAttribute();
                var _AuthorizeResult = _AuthorizationPolicyAttribute.Authorize(this);
                // An authorization result other than Allowed stops the insert with a
                // DomainException.
                if (_AuthorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_AuthorizeResult.ErrorMessage);
                // A passed check sets IsSecure for the rest of this instance's calls.
                this.IsSecure = true;
            }
            
            // The entity is applied to DbContext as an Insert with no related entity in the last
            // argument.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }
        /// <summary>
        /// Deletes the TbcPfj entity.
        /// </summary>
        [Delete()]
        [TbcPfjDeleteCustomAuthorizationAuto()]
        public void DeleteTbcPfj(TbcPfj entity)
        {
            // ==================================================================================
            //                          Automatic Security Policy Access Generation
            // ==================================================================================
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "DeleteTbcPfj"))
            {
                // The delete attribute is evaluated only when IsSecure is false and the current
                // operation is not DeleteTbcPfj.
                var _AuthorizationPolicyAttribute = new TbcPfjDeleteCustomAuthorizationAutoAttribute();
                var _AuthorizeResult = _AuthorizationPolicyAttribute.Authorize(this);
                // An authorization result other than Allowed stops the delete with a
                // DomainException.
                if (_AuthorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_AuthorizeResult.ErrorMessage);
                // A passed check sets IsSecure for later calls on this instance.
                this.IsSecure = true;
            }
            
            // The entity is applied to DbContext as a Delete with no related entity passed.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }
        /// <summary>
        /// Updates the TbcTransportadora entity.
        /// </summary>
        [Update()]
        [TbcTransportadoraUpdateCustomAuthorizationAuto()]
        public void UpdateTbcTransportadora(TbcTransportadora entity)
        {
            // ==================================================================================
            //                          Automatic Security Policy Access Generation
            // ==================================================================================
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "UpdateTbcTransportadora"))
            {
                // Same guard as UpdateTbcPfj, keyed on the operation name UpdateTbcTransportadora.
                var _AuthorizationPolicyAttribute = new TbcTransportadoraUpdateCustomAuthorizationAutoAttribute();
                var _AuthorizeResult = _AuthorizationPolicyAttribute.Authorize(this);
                // An authorization result other than Allowed throws before any change is applied.
                if (_AuthorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_AuthorizeResult.ErrorMessage);
                // A passed check sets IsSecure for later calls on this instance.
                this.IsSecure = true;
            }
            
            // The TbcTransportadora is applied as an Update with no related entity.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }
        /// <summary>
        /// Inserts the TbcTransportadora entity.
        /// </summary>
        [Insert()]
        [TbcTransportadoraInsertCustomAuthorizationAuto()]
        public void InsertTbcTransportadora(TbcTransportadora entity)
        {
            // ==================================================================================
            //                          Automatic Security Policy Access Generation
            // ==================================================================================
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "InsertTbcTransportadora"))
            {
                // Same guard, keyed on InsertTbcTransportadora and its insert attribute.
                var _AuthorizationPolicyAttribute = new TbcTransportadoraInsertCustomAuthorizationAutoAttribute();
                var _AuthorizeResult = _AuthorizationPolicyAttribute.Authorize(this);
                // An authorization result other than Allowed throws a DomainException.
                if (_AuthorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_AuthorizeResult.ErrorMessage);
                // A passed check sets IsSecure for later calls on this instance.
                this.IsSecure = true;
            }
            
            // The TbcTransportadora is applied as an Insert with no related entity.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }
        /// <summary>
        /// Deletes the TbcTransportadora entity.
        /// </summary>
        [Delete()]
        [TbcTransportadoraDeleteCustomAuthorizationAuto()]
        public void DeleteTbcTransportadora(TbcTransportadora entity)
        {
            // ==================================================================================
            //                          Automatic Security Policy Access Generation
            // ==================================================================================
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "DeleteTbcTransportadora"))
            {
                // Same guard, keyed on DeleteTbcTransportadora and its delete attribute.
                var _AuthorizationPolicyAttribute = new TbcTransportadoraDeleteCustomAuthorizationAutoAttribute();
                var _AuthorizeResult = _AuthorizationPolicyAttribute.Authorize(this);
                // An authorization result other than Allowed throws a DomainException.
                if (_AuthorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_AuthorizeResult.ErrorMessage);
                // A passed check sets IsSecure for later calls on this instance.
                this.IsSecure = true;
            }
            
            // The TbcTransportadora is applied as a Delete. Its child update and insert methods
            // check the ChangeSet for this Delete and then skip their own changes.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }
        /// <summary>
        /// Updates the TbcPfjEndEletronicoTransportadora entity.
        /// </summary>
        [Update()]
        [TbcPfjEndEletronicoTransportadoraUpdateCustomAuthorizationAuto()]
        public void UpdateTbcPfjEndEletronicoTransportadora(TbcPfjEndEletronicoTransportadora entity)
        {
            // ==================================================================================
            //                          Automatic Security Policy Access Generation
            // ==================================================================================
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "UpdateTbcPfjEndEletronicoTransportadora"))
            {
                // Same guard, keyed on UpdateTbcPfjEndEletronicoTransportadora and its update
                // attribute.
                var _AuthorizationPolicyAttribute = new TbcPfjEndEletronicoTransportadoraUpdateCustomAuthorizationAutoAttribute();
                var _AuthorizeResult = _AuthorizationPolicyAttribute.Authorize(this);
                // An authorization result other than Allowed throws a DomainException.
                if (_AuthorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_AuthorizeResult.ErrorMessage);
                // A passed check sets IsSecure for later calls on this instance.
                this.IsSecure = true;
            }
            
            // Skip only when the related transportadora is being deleted
            if (entity.TbcTransportadora.IsNull() || ChangeSet.IsNull() ||
                ChangeSet.GetChangeOperation(entity.TbcTransportadora) != ChangeOperation.Delete)
            {
                // The update applies when the entity has no TbcTransportadora, when there is no
                // ChangeSet, or when the ChangeSet has any operation other than Delete for that
                // TbcTransportadora. The related TbcTransportadora is passed as the last argument
                // to ApplyChanges.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.TbcTransportadora);
            }
        }
        /// <summary>
        /// Inserts the TbcPfjEndEletronicoTransportadora entity.
        /// </summary>
        [Insert()]
        [TbcPfjEndEletronicoTransportadoraInsertCustomAuthorizationAuto()]
        public void InsertTbcPfjEndEletronicoTransportadora(TbcPfjEndEletronicoTransportadora entity)
        {
            // ==================================================================================
            //                          Automatic Security Policy Access Generation
            // ==================================================================================
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
                this.ServiceContext.Operation.Name != "InsertTbcPfjEndEletronicoTransportadora"))
            {
                // Same guard, keyed on InsertTbcPfjEndEletronicoTransportadora and its insert
                // attribute.
                var _AuthorizationPolicyAttribute = new TbcPfjEndEletronicoTransportadoraInsertCustomAuthorizationAutoAttribute();
                var _AuthorizeResult = _AuthorizationPolicyAttribute.Authorize(this);
                // An authorization result other than Allowed throws a DomainException.
                if (_AuthorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(_AuthorizeResult.ErrorMessage);
                // A passed check sets IsSecure for later calls on this instance.
                this.IsSecure = true;
            }
            
            // Skip only when the related transportadora is being deleted
            if (entity.TbcTransportadora.IsNull() || ChangeSet.IsNull() ||
                ChangeSet.GetChangeOperation(entity.TbcTransportadora) != ChangeOperation.Delete)
            {
                // The insert follows the same rule as the update: it is applied unless the
                // ChangeSet marks the related TbcTransportadora for Delete. For example, when a
                // transportadora and its new child arrive together with the transportadora marked
                // as Delete, this child's insert is not applied.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.TbcTransportadora);
            }
        }
    }
}
