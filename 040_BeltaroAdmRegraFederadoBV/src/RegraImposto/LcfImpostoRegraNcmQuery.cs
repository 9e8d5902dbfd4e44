/*
 * Holds two types: an authorization attribute that decides read access to the tax rule entity
 * (LcfImpostoRegra), and a serializable lookup row for one operation from LCF_OPERACAO. The
 * attribute's check takes a RegraImpostoDomainService from the authorization context or, when
 * there is no context, from the field that Authorize sets just before calling it, so Authorize
 * must store the service first. A resolved service marked IsSecure is allowed outright; every
 * other case goes to BeltaroAutorization with the Read permission. The lookup row keeps plain
 * change-guarded fields and derives a display name for its operation type from the
 * LX_TIPO_OPERACAO domain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Federado.BM;
using Beltaro.Tools;
using Beltaro.Adm.Regra.Federado.BV;
using Beltaro.Adm.Regra.Federado.BV.Domains;
using Beltaro.Adm.Regra.Federado.BV.RegraImposto;
using Beltaro.Administrativo.BM;
using System.Security.Principal;
using Beltaro.Business.Tools;
using RegraImpostoEntity = Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra;
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    /// <summary>
    /// Read-permission check for the tax rule entity, usable both as a RIA authorization attribute
    /// and through Authorize.
    /// </summary>
    public class LcfImpostoRegraNcmQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// override of default method IsAuthorized
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult
        IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoDomainService)) as RegraImpostoDomainService;
            // The as-cast yields null when the context holds no service of that type, and the
            // check then falls back to the current HTTP headers; a secure service skips
            // BeltaroAutorization entirely and never sends its headers.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed :
                BeltaroAutorization
                    .ValidateAuthorization(AuthorizationType.Read, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.RegraImposto#Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization
        /// context.
        /// </summary>
        RegraImpostoDomainService _domainService = null;

        /// <summary>
        /// Direct entry point for code outside the RIA pipeline.
        /// </summary>
        public AuthorizationResult Authorize(RegraImpostoDomainService domainService = null)
        {
            // The field stays set on this instance after the call, and passing null clears any
            // service stored by an earlier call.
            _domainService = domainService;
            // The principal is not read by the check; the null context is what routes it to the
            // stored service.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa a tabela trabalho LOOK UP LCF_OPERACAO
    /// </summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO];DisplayName[Look Up OPERACAO];Height[0];Width[0];EdmEntityName[LCF_OPERACAO]")]
    [Serializable]
    public class LookUpLcfOperacao
    {
        /// <summary>
        /// The [Key] marks IdOperacao, not the description, as the row's identity.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id ", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.ID_OPERACAO]")]
        public Int16 IdOperacao
        {
            get { return _IdOperacao; }
            set
            {
                // The write happens only when the value changes; no change notification or other
                // action is tied to the setter.
                if (_IdOperacao != value)
                {

                    _IdOperacao = value;

                }
            }
        }
        ///<summary>
        /// Descrição
        /// Descrição Operação.
        ///</summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.DESC_OPERACAO]")]
        public string DescOperacao
        {
            get { return _DescOperacao; }
            set
            {
                if (_DescOperacao != value)
                {

                    _DescOperacao = value;

                }
            }
        }
        ///<summary>
        /// Inativo
        /// Informa se a operação está inativa para uso na Gestão de Imposto
        ///</summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO.INATIVO]")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                if (_Inativo != value)
                {

                    _Inativo = value;

                }
            }
        }
        ///<summary>
        /// Tipo da Operação
        /// Tipo da Operação
        ///</summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo da Operação", Description = "", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO.LX_TIPO_OPERACAO]")]
        public byte LxTipoOperacao
        {
            get { return _LxTipoOperacao; }
            set
            {
                if (_LxTipoOperacao != value)
                {

                    _LxTipoOperacao = value;

                }
            }
        }
        /// <summary>
        /// Returns the LX_TIPO_OPERACAO domain as a dictionary from code text to display name;
        /// LxTipoOperacaoName looks codes up in it on every read.
        /// </summary>
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return LX_TIPO_OPERACAO.GetValues();
        }
        /// <summary>
        /// Not editable in the UI and excluded as a filter; its value is computed from
        /// LxTipoOperacao on each read rather than kept as set.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo da Operação", Description = "", Order = 0, AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxTipoOperacaoName
        {
            get
            {
                // When IsNull reports the byte as null, the name is reset to empty instead of
                // being looked up.
                if (LxTipoOperacao.IsNull()) { _lxTipoOperacaoName = string.Empty; }
                else
                {
                    string value = LxTipoOperacao.ToString();
                    Dictionary<string, string> domainValues = GetLxTipoOperacaoValues();
                    // The byte is matched by its decimal text: LxTipoOperacao 3 looks up key "3",
                    // and a code absent from the domain gives an empty name rather than an
                    // exception.
                    string newValue = domainValues.ContainsKey(value) ? domainValues[value] : string.Empty;
                    // Because the getter rewrites the cached name from the domain on each read, a
                    // name assigned through the setter only survives while it equals the looked-up
                    // value.
                    if (newValue != _lxTipoOperacaoName)
                        _lxTipoOperacaoName = newValue;
                }
                return _lxTipoOperacaoName;
            }
            set
            {
                // Stores the text as given, without checking it against the domain.
                _lxTipoOperacaoName = value;
            }
        }

        private Int16 _IdOperacao;
        private String _DescOperacao;
        private Boolean _Inativo;
        private Byte _LxTipoOperacao;
        /// <summary>
        /// Cache for LxTipoOperacaoName, refreshed by its getter.
        /// </summary>
        private string _lxTipoOperacaoName;
    }
}
