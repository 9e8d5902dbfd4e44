/*
 * Counts and writes W_LNF_NOTA_FISCAL rows for a domain service and guards each write with its own
 * authorization attribute. The count turns a serialized filter list into a text predicate with
 * parameters and counts the matching rows. The update, insert and delete methods run their
 * attribute by hand unless the call arrives as that named operation with both contexts present. A
 * passed check sets the service's IsSecure flag, so later checks on the same instance return
 * Allowed without validating again. The LookUp classes are serializable code-and-name records
 * whose FunctionalPoint metadata ties each property to a table column.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Data;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Administrativo.BM;
    using Beltaro.Business.Common;
    using Beltaro.Business.Tools;

    public partial class ConsultaAgrupadaNotaFiscalDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Marked Ignore, so the domain service does not expose this count as an operation of its
        /// own.
        /// </summary>
        [Ignore()]
        public int GetWLnfNotaFiscalCounting(string serializedEntitySearch)
        {
            #region Initialize

            // A null or empty string yields an empty filter list, which ends as an unfiltered
            // count; any other text must deserialize to a list of EntitySearch.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Both start empty and are filled by GetEntityQueryExpression: the clause through ref,
            // the parameters by adding to the list.
            string entityWhereClause = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> entityWhereClauseParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            #endregion Initialize

            // The return value is not used, so any adjustment against GetExcludedFilters has to
            // act on entitySearchList itself before the field mapping reads it.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            // The field-to-filter-data-key mapping for WLnfNotaFiscal returns a new list, and this
            // list, not entitySearchList, is what builds the predicate.
            List<EntitySearch> child = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WLnfNotaFiscal), true);
            Data.DbContextExtensions.GetEntityQueryExpression(child, ref entityWhereClause, entityWhereClauseParameters);

            // With no filters the clause stays empty; "true" lets the Where match every row. For
            // example, an empty serializedEntitySearch gives an empty list, an empty clause, then
            // "true", so the count is the whole table.
            if (entityWhereClause.IsNullOrEmpty())
                entityWhereClause = "true";

            // The clause text and its parameters go to a Where overload that takes a string.
            // Projecting each row to the constant 1 means no entity columns are asked for before
            // Count runs the query.
            return DbContext.W_LNF_NOTA_FISCAL.Where(entityWhereClause, entityWhereClauseParameters.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// The attribute covers calls made as the Update operation. The method also repeats the
        /// check itself for calls that do not come through that path.
        /// </summary>
        [WLnfNotaFiscalUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateWLnfNotaFiscal(WLnfNotaFiscal entity)
        {
            // The manual check runs only when IsSecure is false and the call is not the
            // UpdateWLnfNotaFiscal operation with AuthorizationContext, ServiceContext and its
            // Operation all set. A call from other server code, with no operation context, is
            // therefore checked here.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateWLnfNotaFiscal"))
            {
                // Passing this service lets the attribute read this instance's IsSecure and
                // Headers, not the HTTP request headers.
                var authorizationResult = new WLnfNotaFiscalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the update before ApplyChanges and raises a
                // DomainException with the check's message.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // From now on every attribute check on this instance, including the insert and
                // delete ones, returns Allowed straight away.
                IsSecure = true;
            }

            // Applies the entity to DbContext as an update. Nothing here saves it, so persistence
            // happens wherever the context is saved.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [WLnfNotaFiscalInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertWLnfNotaFiscal(WLnfNotaFiscal entity)
        {
            // Same rule as the update path, matched on the operation name "InsertWLnfNotaFiscal"
            // and checked with the insert attribute.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertWLnfNotaFiscal"))
            {
                var authorizationResult = new WLnfNotaFiscalInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                IsSecure = true;
            }

            // Applies the entity to DbContext as an insert. Like the update path, nothing here
            // saves it.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [WLnfNotaFiscalDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteWLnfNotaFiscal(WLnfNotaFiscal entity)
        {
            // Same rule as the update path, matched on "DeleteWLnfNotaFiscal" and checked with the
            // delete attribute.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteWLnfNotaFiscal"))
            {
                var authorizationResult = new WLnfNotaFiscalDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                IsSecure = true;
            }

            // Applies the entity to DbContext as a delete. Like the other write paths, nothing
            // here saves it.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
    }

    #region Extended Partials

    /// <summary>
    /// Code-and-name record for a filial row. The FunctionalPoint text names TBC_FILIAL as its
    /// entity and gives display metadata.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Filial];DisplayName[Filial];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        /// <summary>
        /// Backing fields for the two properties; they stay null until a setter runs.
        /// </summary>
        private string _CodigoFilial;
        private string _NomeFilial;

        /// <summary>
        /// Gets or sets the CodigoFilial.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(18)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }
            set
            {
                // Assigns only when the value differs. Equal values leave the field untouched, and
                // there is no change notification either way.
                if (_CodigoFilial != value)
                {
                    _CodigoFilial = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the NomeFilial.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nome", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial
        {
            get
            {
                return _NomeFilial;
            }
            set
            {
                if (_NomeFilial != value)
                {
                    _NomeFilial = value;
                }
            }
        }
    }

    /// <summary>
    /// Holds only the fiscal model code, capped at 2 characters, mapped to LCF_MODELO_FISCAL.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Modelo Fiscal];DisplayName[Modelo Fiscal];Height[0];Width[0];EdmEntityName[LCF_MODELO_FISCAL]")]
    public class LookUpLcfModeloFiscal
    {
        private string _CodModeloFiscal;

        /// <summary>
        /// Gets or sets the CodModeloFiscal.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(2)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MODELO_FISCAL.COD_MODELO_FISCAL]")]
        public string CodModeloFiscal
        {
            get
            {
                return _CodModeloFiscal;
            }
            set
            {
                if (_CodModeloFiscal != value)
                {
                    _CodModeloFiscal = value;
                }
            }
        }
    }

    /// <summary>
    /// Holds only the purpose description, capped at 60 characters, mapped to
    /// LCF_OPERACAO_FINALIDADE.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Operação Finalidade];DisplayName[Operação Finalidade];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidade
    {
        private string _DescOperacaoFinalidade;

        /// <summary>
        /// Gets or sets the DescOperacaoFinalidade.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade
        {
            get
            {
                return _DescOperacaoFinalidade;
            }
            set
            {
                if (_DescOperacaoFinalidade != value)
                {
                    _DescOperacaoFinalidade = value;
                }
            }
        }
    }

    /// <summary>
    /// Destinatário and Emissor both map to the same TBC_PFJ columns. Their different property
    /// names let both parties sit side by side without clashing.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Destinatário];DisplayName[Destinatário];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfjDestinatario
    {
        private string _CodigoPfjDestinatario;
        private string _NomeFantasiaApelidoDestinatario;

        /// <summary>
        /// Gets or sets the CodigoPfjDestinatario.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(18)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfjDestinatario
        {
            get
            {
                return _CodigoPfjDestinatario;
            }
            set
            {
                if (_CodigoPfjDestinatario != value)
                {
                    _CodigoPfjDestinatario = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the NomeFantasiaApelidoDestinatario.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nome", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelidoDestinatario
        {
            get
            {
                return _NomeFantasiaApelidoDestinatario;
            }
            set
            {
                if (_NomeFantasiaApelidoDestinatario != value)
                {
                    _NomeFantasiaApelidoDestinatario = value;
                }
            }
        }
    }

    /// <summary>
    /// Issuer counterpart of LookUpTbcPfjDestinatario, with the same TBC_PFJ columns and lengths.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Emissor];DisplayName[Emissor];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfjEmissor
    {
        private string _CodigoPfjEmissor;
        private string _NomeFantasiaApelidoEmissor;

        /// <summary>
        /// Gets or sets the CodigoPfjEmissor.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(18)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfjEmissor
        {
            get
            {
                return _CodigoPfjEmissor;
            }
            set
            {
                if (_CodigoPfjEmissor != value)
                {
                    _CodigoPfjEmissor = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the NomeFantasiaApelidoEmissor.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nome", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelidoEmissor
        {
            get
            {
                return _NomeFantasiaApelidoEmissor;
            }
            set
            {
                if (_NomeFantasiaApelidoEmissor != value)
                {
                    _NomeFantasiaApelidoEmissor = value;
                }
            }
        }
    }

    /// <summary>
    /// Implementa o CustomAuthorization da Classe Selecionável WLnfNotaFiscal para Atualização.
    /// </summary>
    public class WLnfNotaFiscalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ConsultaAgrupadaNotaFiscalDomainService _domainService = null;

        /// <summary>
        /// Picks the domain service from the given context, or from the stored field when there is
        /// no context. It then allows a secure service or asks BeltaroAutorization to decide.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaAgrupadaNotaFiscalDomainService)) as ConsultaAgrupadaNotaFiscalDomainService;

            // A service already marked secure by an earlier passed check skips validation
            // entirely.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Validates the Update right for the entity path, written as assembly, namespace and
            // type joined by '#'. It uses the service's Headers when a service was found, and
            // otherwise the current HTTP headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.WLnfNotaFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The parameter defaults to null. Authorize() with no argument therefore leaves no stored
        /// service, and validation falls back to the HTTP headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.ConsultaAgrupadaNotaFiscalDomainService domainService = null)
        {
            // The field has to be set before IsAuthorized, because the null context passed next
            // makes IsAuthorized read it.
            _domainService = domainService;

            // The principal is passed as null and IsAuthorized does not read it, so the decision
            // rests only on IsSecure and the headers.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Implementa o CustomAuthorization da Classe Selecionável WLnfNotaFiscal para Inserção.
    /// </summary>
    public class WLnfNotaFiscalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization
        /// context.
        /// </summary>
        private ConsultaAgrupadaNotaFiscalDomainService _domainService = null;

        /// <summary>
        /// Same selection and short-circuit as the update attribute, but validated as
        /// AuthorizationType.Insert.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaAgrupadaNotaFiscalDomainService)) as ConsultaAgrupadaNotaFiscalDomainService;

            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.WLnfNotaFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.ConsultaAgrupadaNotaFiscalDomainService domainService = null)
        {
            // Stores the service so the context-free call below can find it.
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Implementa o CustomAuthorization da Classe Selecionável WLnfNotaFiscal para Exclusão.
    /// </summary>
    public class WLnfNotaFiscalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization
        /// context.
        /// </summary>
        private ConsultaAgrupadaNotaFiscalDomainService _domainService = null;

        /// <summary>
        /// Same selection and short-circuit as the update attribute, but validated as
        /// AuthorizationType.Delete.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaAgrupadaNotaFiscalDomainService)) as ConsultaAgrupadaNotaFiscalDomainService;

            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.WLnfNotaFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.ConsultaAgrupadaNotaFiscalDomainService domainService = null)
        {
            // Stores the service so the context-free call below can find it.
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Implementa o CustomAuthorization da Classe Selecionável WLnfNotaFiscal para Consulta.
    /// </summary>
    public class WLnfNotaFiscalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization
        /// context.
        /// </summary>
        private ConsultaAgrupadaNotaFiscalDomainService _domainService = null;

        /// <summary>
        /// Checks the Query right for the entity in the same way. None of the write methods here
        /// use this attribute.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaAgrupadaNotaFiscalDomainService)) as ConsultaAgrupadaNotaFiscalDomainService;

            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.WLnfNotaFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.ConsultaAgrupadaNotaFiscalDomainService domainService = null)
        {
            // A null argument leaves the field null, so validation reads
            // ServiceHelper.GetHttpHeaders().
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    #endregion Extended Partials

}

#pragma warning restore 1591
