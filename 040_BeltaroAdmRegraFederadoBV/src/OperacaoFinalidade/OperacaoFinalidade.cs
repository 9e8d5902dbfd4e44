namespace Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using System;

    /// <summary>
    /// Autorizador de regras.
    /// </summary>
    public class LcfOperacaoFinalidadeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private OperacaoFinalidadeDomainService _domainService = null;

        /// <summary>
        /// Função executada para validação da autorização.
        /// </summary>
        /// <param name="principal">Principal.</param>
        /// <param name="authorizationContext">Contexto da autorização.</param>
        /// <returns>Objeto com o resultado da validação.</returns>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoFinalidadeDomainService)) as OperacaoFinalidadeDomainService;

            // When the domain service is present and IsSecure is true, the call is allowed without
            // consulting the central permission service. Any other case, including a missing
            // service, goes to ValidateAuthorization with the Update type, this entity's key
            // string, and the service's headers, or the current HTTP request headers when there is
            // no service.
            return domainService != null && domainService.IsSecure
                        ? AuthorizationResult.Allowed
                        : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executa a autorização de regras.
        /// </summary>
        /// <param name="domainService">Regras de domínio.</param>
        /// <returns>Objeto com os dados da autorização.</returns>
        public AuthorizationResult Authorize(OperacaoFinalidadeDomainService domainService = null)
        {
            // Passing null clears it, so IsAuthorized then falls back to the HTTP request
            // headers.
            this._domainService = domainService;
            // Both principal and context are null here. The outcome therefore depends only on the
            // service just stored, never on the principal.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorizador de regras.
    /// </summary>
    public class LcfOperacaoFinalidadeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private OperacaoFinalidadeDomainService _domainService = null;

        /// <summary>
        /// Função executada para validação da autorização.
        /// </summary>
        /// <param name="principal">Principal.</param>
        /// <param name="authorizationContext">Contexto da autorização.</param>
        /// <returns>Objeto com o resultado da validação.</returns>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoFinalidadeDomainService)) as OperacaoFinalidadeDomainService;

            // The rule is the same as the Update check, but it asks for Insert on the same entity
            // key. It is allowed without a permission-service call only when the service is
            // present and IsSecure.
            return domainService != null && domainService.IsSecure
                        ? AuthorizationResult.Allowed
                        : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executa a autorização de regras.
        /// </summary>
        /// <param name="domainService">Regras de domínio.</param>
        /// <returns>Objeto com os dados da autorização.</returns>
        public AuthorizationResult Authorize(OperacaoFinalidadeDomainService domainService = null)
        {
            // This replaces any kept service. Null forces the fallback to the HTTP request
            // headers.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorizador de regras.
    /// </summary>
    public class LcfOperacaoFinalidadeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private OperacaoFinalidadeDomainService _domainService = null;

        /// <summary>
        /// Função executada para validação da autorização.
        /// </summary>
        /// <param name="principal">Principal.</param>
        /// <param name="authorizationContext">Contexto da autorização.</param>
        /// <returns>Objeto com o resultado da validação.</returns>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoFinalidadeDomainService)) as OperacaoFinalidadeDomainService;

            // The rule is the same as the other checks, but it asks for Delete. Without a secure
            // service, the permission service decides.
            return domainService != null && domainService.IsSecure
                        ? AuthorizationResult.Allowed
                        : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executa a autorização de regras.
        /// </summary>
        /// <param name="domainService">Regras de domínio.</param>
        /// <returns>Objeto com os dados da autorização.</returns>
        public AuthorizationResult Authorize(OperacaoFinalidadeDomainService domainService = null)
        {
            // This replaces any kept service. Null forces the fallback to the HTTP request
            // headers.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorizador de regras.
    /// </summary>
    public class LcfOperacaoFinalidadeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private OperacaoFinalidadeDomainService _domainService = null;

        /// <summary>
        /// Função executada para validação da autorização.
        /// </summary>
        /// <param name="principal">Principal.</param>
        /// <param name="authorizationContext">Contexto da autorização.</param>
        /// <returns>Objeto com o resultado da validação.</returns>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoFinalidadeDomainService)) as OperacaoFinalidadeDomainService;

            // The rule is the same as the other checks, but it asks for Query. Without a secure
            // service, the permission service decides.
            return domainService != null && domainService.IsSecure
                        ? AuthorizationResult.Allowed
                        : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executa a autorização de regras.
        /// </summary>
        /// <param name="domainService">Regras de domínio.</param>
        /// <returns>Objeto com os dados da autorização.</returns>
        public AuthorizationResult Authorize(OperacaoFinalidadeDomainService domainService = null)
        {
            // This replaces any kept service. Null forces the fallback to the HTTP request
            // headers.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorizador de regras.
    /// </summary>
    public class LcfOperacaoRelacionadaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private OperacaoFinalidadeDomainService _domainService = null;

        /// <summary>
        /// Função executada para validação da autorização.
        /// </summary>
        /// <param name="principal">Principal.</param>
        /// <param name="authorizationContext">Contexto da autorização.</param>
        /// <returns>Objeto com o resultado da validação.</returns>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoFinalidadeDomainService)) as OperacaoFinalidadeDomainService;

            // This asks for Update with the same entity key string used by the
            // LcfOperacaoFinalidade checks. A permission granted for that key therefore decides
            // this check too.
            return domainService != null && domainService.IsSecure
                        ? AuthorizationResult.Allowed
                        : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executa a autorização de regras.
        /// </summary>
        /// <param name="domainService">Regras de domínio.</param>
        /// <returns>Objeto com os dados da autorização.</returns>
        public AuthorizationResult Authorize(OperacaoFinalidadeDomainService domainService = null)
        {
            // This replaces any kept service. Null forces the fallback to the HTTP request
            // headers.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorizador de regras.
    /// </summary>
    public class LcfOperacaoRelacionadaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private OperacaoFinalidadeDomainService _domainService = null;

        /// <summary>
        /// Função executada para validação da autorização.
        /// </summary>
        /// <param name="principal">Principal.</param>
        /// <param name="authorizationContext">Contexto da autorização.</param>
        /// <returns>Objeto com o resultado da validação.</returns>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoFinalidadeDomainService)) as OperacaoFinalidadeDomainService;

            // This asks for Insert with the same entity key string used by the
            // LcfOperacaoFinalidade checks.
            return domainService != null && domainService.IsSecure
                        ? AuthorizationResult.Allowed
                        : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executa a autorização de regras.
        /// </summary>
        /// <param name="domainService">Regras de domínio.</param>
        /// <returns>Objeto com os dados da autorização.</returns>
        public AuthorizationResult Authorize(OperacaoFinalidadeDomainService domainService = null)
        {
            // This replaces any kept service. Null forces the fallback to the HTTP request
            // headers.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorizador de regras.
    /// </summary>
    public class LcfOperacaoRelacionadaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private OperacaoFinalidadeDomainService _domainService = null;

        /// <summary>
        /// Função executada para validação da autorização.
        /// </summary>
        /// <param name="principal">Principal.</param>
        /// <param name="authorizationContext">Contexto da autorização.</param>
        /// <returns>Objeto com o resultado da validação.</returns>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoFinalidadeDomainService)) as OperacaoFinalidadeDomainService;

            // This asks for Delete with the same entity key string used by the
            // LcfOperacaoFinalidade checks.
            return domainService != null && domainService.IsSecure
                        ? AuthorizationResult.Allowed
                        : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executa a autorização de regras.
        /// </summary>
        /// <param name="domainService">Regras de domínio.</param>
        /// <returns>Objeto com os dados da autorização.</returns>
        public AuthorizationResult Authorize(OperacaoFinalidadeDomainService domainService = null)
        {
            // This replaces any kept service. Null forces the fallback to the HTTP request
            // headers.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Autorizador de regras.
    /// </summary>
    public class LcfOperacaoRelacionadaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private OperacaoFinalidadeDomainService _domainService = null;

        /// <summary>
        /// Função executada para validação da autorização.
        /// </summary>
        /// <param name="principal">Principal.</param>
        /// <param name="authorizationContext">Contexto da autorização.</param>
        /// <returns>Objeto com o resultado da validação.</returns>
        protected override global::System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(global::System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(OperacaoFinalidadeDomainService)) as OperacaoFinalidadeDomainService;

            // This asks for Query with the same entity key string used by the
            // LcfOperacaoFinalidade checks.
            return domainService != null && domainService.IsSecure
                        ? AuthorizationResult.Allowed
                        : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade.LcfOperacaoFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executa a autorização de regras.
        /// </summary>
        /// <param name="domainService">Regras de domínio.</param>
        /// <returns>Objeto com os dados da autorização.</returns>
        public AuthorizationResult Authorize(OperacaoFinalidadeDomainService domainService = null)
        {
            // This replaces any kept service. Null forces the fallback to the HTTP request
            // headers.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checar anotações na classe Data Info correspondente do e-dmx para este objeto.<para></para>
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable()]
    [FunctionalPoint("ClassDescription[Look Up LCF_FINALIDADE];DisplayName[Finalidade];Height[0];Width[0];EdmEntityName[LCF_FINALIDADE]")]
    public class LookUpLcfFinalidade
    {
        /// <summary>
        /// This is the key of the lookup row, held as a short. Its values fit the range -32768 to
        /// 32767.
        /// </summary>
        private short _IdFinalidade;
        /// <summary>
        /// The description is limited to 40 characters by StringLength. The limit is checked by
        /// validation, not by this setter.
        /// </summary>
        private string _DescFinalidade;

        /// <summary>
        /// Id Finalidade<para></para>
        /// Attributes:<para></para>
        /// editable
        /// </summary>
        [EditableAttribute(true)]
        [DataMember]
        [XmlAttribute]
        [DisplayAttribute(Name = "Id", Description = "", AutoGenerateField = true, Order = 0, GroupName = "", ResourceType = null)]
        [KeyAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.ID_FINALIDADE]")]
        public short IdFinalidade
        {
            get
            {
                return this._IdFinalidade;
            }
            set
            {
                // The value is assigned only when it differs. No change notification is raised
                // either way, so the check has no visible effect beyond skipping an equal
                // assignment.
                if ((this._IdFinalidade != value))
                {
                    this._IdFinalidade = value;
                }
            }
        }
        
        /// <summary>
        /// Desc Finalidade<para></para>
        /// Attributes:<para></para>
        /// editable
        /// </summary>
        [EditableAttribute(true)]
        [DataMember]
        [XmlAttribute]
        [DisplayAttribute(Name = "Descrição", Description = "", AutoGenerateField = true, Order = 1, GroupName = "", ResourceType = null)]
        [StringLengthAttribute(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_FINALIDADE.DESC_FINALIDADE]")]
        public string DescFinalidade
        {
            get
            {
                return this._DescFinalidade;
            }
            set
            {
                // Strings are compared by value, so setting the same text again leaves the field
                // as it is. Null is accepted.
                if ((this._DescFinalidade != value))
                {
                    this._DescFinalidade = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Checar anotações na classe Data Info correspondente do e-dmx para esse objeto.<para></para>
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable()]
    [FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO];DisplayName[Operacção];Height[0];Width[0];EdmEntityName[LCF_OPERACAO]")]
    public class LookUpLcfOperacao
    {
        /// <summary>
        /// This is the key of the lookup row, held as a short, like IdFinalidade.
        /// </summary>
        private short _IdOperacao;
        /// <summary>
        /// The description is limited to 20 characters by StringLength, half the limit of
        /// DescFinalidade.
        /// </summary>
        private string _DescOperacao;

        /// <summary>
        /// Id Operacao<para></para>
        /// Attributes:<para></para>
        /// editable
        /// </summary>
        [EditableAttribute(true)]
        [DataMember]
        [XmlAttribute]
        [DisplayAttribute(Name = "Id", Description = "", AutoGenerateField = true, Order = 0, GroupName = "", ResourceType = null)]
        [KeyAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.ID_OPERACAO]")]
        public short IdOperacao
        {
            get
            {
                return this._IdOperacao;
            }
            set
            {
                // The value is assigned only when it differs. No change notification is raised.
                if ((this._IdOperacao != value))
                {
                    this._IdOperacao = value;
                }
            }
        }
        
        /// <summary>
        /// Desc Operacao<para></para>
        /// Attributes:<para></para>
        /// editable
        /// </summary>
        [EditableAttribute(true)]
        [DataMember]
        [XmlAttribute]
        [DisplayAttribute(Name = "Descrição", Description = "", AutoGenerateField = true, Order = 1, GroupName = "", ResourceType = null)]
        [StringLengthAttribute(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.DESC_OPERACAO]")]
        public string DescOperacao
        {
            get
            {
                return this._DescOperacao;
            }
            set
            {
                // Strings are compared by value. Null is accepted, and the 20-character limit is
                // left to validation.
                if ((this._DescOperacao != value))
                {
                    this._DescOperacao = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Checar anotações na classe Data Info correspondente do e-dmx para esse objeto.<para></para>
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable()]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade1];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidade
    {
        /// <summary>
        /// The description is limited to 60 characters. The FunctionalPoint attribute maps it to
        /// DESC_OPERACAO_FINALIDADE.
        /// </summary>
        private string _DescOperacaoFinalidade1;

        /// <summary>
        /// This key is an int, unlike the short keys of the other two lookups. Its FunctionalPoint
        /// entry lists this property as the entity link for LCF_OPERACAO_FINALIDADE.
        /// </summary>
        private int _IdOperacaoFinalidade1;

        /// <summary>
        /// Desc Operacao Finalidade<para></para>
        /// Attributes:<para></para>
        /// editable
        /// </summary>
        [EditableAttribute(true)]
        [DataMember]
        [XmlAttribute]
        [DisplayAttribute(Name = "Desc Operacao Finalidade", Description = "", AutoGenerateField = true, Order = 0, GroupName = "", ResourceType = null)]
        [StringLengthAttribute(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade1
        {
            get
            {
                return this._DescOperacaoFinalidade1;
            }
            set
            {
                // Strings are compared by value. Null is accepted, and the 60-character limit is
                // left to validation.
                if ((this._DescOperacaoFinalidade1 != value))
                {
                    this._DescOperacaoFinalidade1 = value;
                }
            }
        }
        
        /// <summary>
        /// Id Operacao Finalidade<para></para>
        /// Attributes:<para></para>
        /// editable
        /// </summary>
        [EditableAttribute(true)]
        [DataMember]
        [XmlAttribute]
        [DisplayAttribute(Name = "Id Operacao Finalidade", Description = "", AutoGenerateField = true, Order = 1, GroupName = "", ResourceType = null)]
        [KeyAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public int IdOperacaoFinalidade1
        {
            get
            {
                return this._IdOperacaoFinalidade1;
            }
            set
            {
                // The value is assigned only when it differs. No change notification is raised.
                if ((this._IdOperacaoFinalidade1 != value))
                {
                    this._IdOperacaoFinalidade1 = value;
                }
            }
        }
    }
}
