/*
 * Declares the data-contract lookup rows a client uses to choose a fiscal classification, an
 * operation or an operation purpose for a local tax rule, and four authorization attributes for
 * that rule's update, insert, delete and query. Each lookup class keeps backing fields behind
 * DataMember/XmlAttribute properties. Their Key, Display and FunctionalPoint attributes tell the
 * framework which column is the row identity, which columns are shown and which table column each
 * property maps to. The two operation lookups add a read-only name computed from the
 * LX_TIPO_OPERACAO domain dictionary. Each authorization attribute resolves a
 * RegraImpostoLocalDomainService, lets a secure service through, and otherwise delegates to
 * BeltaroAutorization with its operation type.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Framework.BV;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Data.Objects.SqlClient;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    #region Entidades Remotamento Autorizadas

    /// <summary>
    /// One row of the initial fiscal-classification lookup over LCF_CLASSIF_FISCAL. IdClassifFiscal
    /// carries [Key], so it is the row identity. Only the code and the description have
    /// AutoGenerateField true, so they are the columns shown; the ID and IndicaSuperior are carried
    /// but hidden.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LCF_CLASSIF_FISCAL];DisplayName[Classificação Fiscal];Height[0];Width[0];EdmEntityName[LCF_CLASSIF_FISCAL]")]
    public class LookUpNtsClassifFiscalInicial
    {
        /// <summary>
        /// Backing fields for the four properties below. The properties add no logic beyond the
        /// equality check in each setter, so these fields hold whatever was last assigned.
        /// </summary>
        private string _CodClassifFiscal;
        private string _DescClassifFiscal;
        private short _IdClassifFiscal;
        private bool _IndicaSuperior;

        /// <summary>
        /// The code column comes first in Display order. StringLength(20) is an annotation for
        /// validators and is not enforced by the setter, so a longer string is still stored.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Classificação Fiscal", Order = 0, AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL]")]
        [StringLength(20)]
        public string CodClassifFiscal
        {
            get
            {
                return _CodClassifFiscal;
            }
            set
            {
                // Writing only when the value changes gives the same result as a plain assignment,
                // because no change notification or other side effect follows.
                if ((_CodClassifFiscal != value))
                {
                    _CodClassifFiscal = value;
                }
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Classificação Fiscal", Order = 1, AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL]")]
        [StringLength(60)]
        public string DescClassifFiscal
        {
            get
            {
                return _DescClassifFiscal;
            }
            set
            {
                if ((_DescClassifFiscal != value))
                {
                    _DescClassifFiscal = value;
                }
            }
        }

        /// <summary>
        /// Row identity, with a range of -32768 to 32767 because it is a short. Its Display name
        /// repeats the description's, but AutoGenerateField false keeps it off screen.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Classificação Fiscal", Order = 2, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL]")]
        public short IdClassifFiscal
        {
            get
            {
                return _IdClassifFiscal;
            }
            set
            {
                if ((_IdClassifFiscal != value))
                {
                    _IdClassifFiscal = value;
                }
            }
        }

        /// <summary>
        /// A CheckBox-typed flag read from LCF_CLASSIF_FISCAL.INDICA_SUPERIOR; it is carried in the
        /// row but not displayed.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Superior", Order = 3, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_CLASSIF_FISCAL.INDICA_SUPERIOR]")]
        public bool IndicaSuperior
        {
            get
            {
                return _IndicaSuperior;
            }
            set
            {
                if ((_IndicaSuperior != value))
                {
                    _IndicaSuperior = value;
                }
            }
        }

    }

    /// <summary>
    /// Same columns, attributes and LCF_CLASSIF_FISCAL source as LookUpNtsClassifFiscalInicial;
    /// only the type name differs. A change to one class must be copied to the other to keep them
    /// alike.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LCF_CLASSIF_FISCAL];DisplayName[Classificação Fiscal];Height[0];Width[0];EdmEntityName[LCF_CLASSIF_FISCAL]")]
    public class LookUpNtsClassifFiscalFinal
    {
        private string _CodClassifFiscal;
        private string _DescClassifFiscal;
        private short _IdClassifFiscal;
        private bool _IndicaSuperior;

        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Classificação Fiscal", Order = 0, AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL]")]
        [StringLength(20)]
        public string CodClassifFiscal
        {
            get
            {
                return _CodClassifFiscal;
            }
            set
            {
                if ((_CodClassifFiscal != value))
                {
                    _CodClassifFiscal = value;
                }
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Classificação Fiscal", Order = 1, AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL]")]
        [StringLength(60)]
        public string DescClassifFiscal
        {
            get
            {
                return _DescClassifFiscal;
            }
            set
            {
                if ((_DescClassifFiscal != value))
                {
                    _DescClassifFiscal = value;
                }
            }
        }

        /// <summary>
        /// Row identity, as in the initial lookup.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Classificação Fiscal", Order = 2, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL]")]
        public short IdClassifFiscal
        {
            get
            {
                return _IdClassifFiscal;
            }
            set
            {
                if ((_IdClassifFiscal != value))
                {
                    _IdClassifFiscal = value;
                }
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Superior", Order = 3, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_CLASSIF_FISCAL.INDICA_SUPERIOR]")]
        public bool IndicaSuperior
        {
            get
            {
                return _IndicaSuperior;
            }
            set
            {
                if ((_IndicaSuperior != value))
                {
                    _IndicaSuperior = value;
                }
            }
        }

    }

    /// <summary>
    /// One row of the operation lookup over LCF_OPERACAO, keyed by IdOperacao. The stored
    /// LxTipoOperacao code travels alongside LxTipoOperacaoName, which holds its text from the
    /// LX_TIPO_OPERACAO domain.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO];DisplayName[Operação];Height[0];Width[0];EdmEntityName[LCF_OPERACAO]")]
    public class LookUpLcfOperacaoAux
    {
        private short _IdOperacao;
        private string _DescOperacao;
        private byte _LxTipoOperacao;
        private bool _Inativo;
        /// <summary>
        /// Backing field for LxTipoOperacaoName. Every read of that property rewrites it, so it
        /// acts as a cache of the last lookup rather than as independent state.
        /// </summary>
        private string _lxTipoOperacaoName;

        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Key()]
        [Editable(true)]
        [Display(Name = "Código da Operação", Order = 0, AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.ID_OPERACAO]")]
        public short IdOperacao
        {
            get
            {
                return _IdOperacao;
            }
            set
            {
                if ((_IdOperacao != value))
                {
                    _IdOperacao = value;
                }
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Operação", Order = 1, AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.DESC_OPERACAO]")]
        [StringLength(20)]
        public string DescOperacao
        {
            get
            {
                return _DescOperacao;
            }
            set
            {
                if ((_DescOperacao != value))
                {
                    _DescOperacao = value;
                }
            }
        }

        /// <summary>
        /// The raw domain code. The ComboBox object class pairs it with the dictionary from
        /// GetLxTipoOperacaoValues, whose keys are the code's decimal text.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo da Operação", Order = 2, AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO.LX_TIPO_OPERACAO]")]
        public byte LxTipoOperacao
        {
            get
            {
                return _LxTipoOperacao;
            }
            set
            {
                if ((_LxTipoOperacao != value))
                {
                    _LxTipoOperacao = value;
                }
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Order = 3, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if ((_Inativo != value))
                {
                    _Inativo = value;
                }
            }
        }

        /// <summary>
        /// Returns the LX_TIPO_OPERACAO domain map from code text to display text.
        /// LxTipoOperacaoName calls it on every read.
        /// </summary>
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return Beltaro.Adm.CadastroBase.BV.Domains.LX_TIPO_OPERACAO.GetValues();
        }

        /// <summary>
        /// Derived display name. It is not editable, is excluded as a filter and is marked
        /// non-published. It is still a DataMember with EmitDefaultValue true, so it is serialized
        /// even when null or empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Tipo da Operação", Order = 0, AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(false)]
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        public string LxTipoOperacaoName
        {
            get
            {
                // When IsNull reports the code as null, the name is cleared; otherwise it is
                // recomputed from the domain dictionary.
                if (LxTipoOperacao.IsNull())
                {
                    _lxTipoOperacaoName = string.Empty;
                }
                else
                {
                    // The lookup key is the byte's decimal text, so a code of 3 looks up "3". A
                    // code with no entry yields an empty string rather than a
                    // KeyNotFoundException.
                    string _lxTipoOperacaoNameAux = LxTipoOperacao.ToString();
                    Dictionary<string, string> dictionaryLxTipoOperacao = GetLxTipoOperacaoValues();
                    string _lxTipoOperacaoNameAux2 = dictionaryLxTipoOperacao.ContainsKey(_lxTipoOperacaoNameAux) ? dictionaryLxTipoOperacao[_lxTipoOperacaoNameAux] : string.Empty;
                    // Both branches overwrite the backing field, so text given to the setter does
                    // not survive a read. For example, after setting "abc" while code 3 has no
                    // dictionary entry, the getter returns an empty string.
                    if (_lxTipoOperacaoNameAux2 != _lxTipoOperacaoName) _lxTipoOperacaoName = _lxTipoOperacaoNameAux2;
                }
                return _lxTipoOperacaoName;
            }
            // The setter lets serializers assign the member, but the next get replaces whatever it
            // stored.
            set { _lxTipoOperacaoName = value; }
        }
    }

    [Serializable()]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Finalidade];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfFinalidadeAuxiliar
    {
        private short _IdFinalidade;
        private string _DescFinalidade;
        private short _IdOperacao;
        private string _DescOperacao;
        private bool _Inativo;
        private byte _LxTipoOperacao;
        /// <summary>
        /// Backing field for the derived name; it is recomputed on each read, as in
        /// LookUpLcfOperacaoAux.
        /// </summary>
        private string _lxTipoOperacaoName;

        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Finalidade", Order = 0, AutoGenerateField = true)]
        [Key()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE]")]
        public short IdFinalidade
        {
            get
            {
                return _IdFinalidade;
            }
            set
            {
                if ((_IdFinalidade != value))
                {
                    _IdFinalidade = value;
                }
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Finalidade", Order = 1, AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE]")]
        [StringLength(40)]
        public string DescFinalidade
        {
            get
            {
                return _DescFinalidade;
            }
            set
            {
                if ((_DescFinalidade != value))
                {
                    _DescFinalidade = value;
                }
            }
        }

        /// <summary>
        /// Second half of the composite key. The same purpose ID under two operations gives two
        /// distinct rows.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Operação", Order = 2, AutoGenerateField = false)]
        [Key()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO]")]
        public short IdOperacao
        {
            get
            {
                return _IdOperacao;
            }
            set
            {
                if ((_IdOperacao != value))
                {
                    _IdOperacao = value;
                }
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Operação", Order = 3, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO]")]
        [StringLength(20)]
        public string DescOperacao
        {
            get
            {
                return _DescOperacao;
            }
            set
            {
                if ((_DescOperacao != value))
                {
                    _DescOperacao = value;
                }
            }
        }

        /// <summary>
        /// Per their FilterDataKey paths, Inativo and LxTipoOperacao come from the linked
        /// LCF_OPERACAO row, not from the purpose itself.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Order = 4, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if ((_Inativo != value))
                {
                    _Inativo = value;
                }
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Lx Tipo Operacao", Order = 5, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.LX_TIPO_OPERACAO]")]
        public byte LxTipoOperacao
        {
            get
            {
                return _LxTipoOperacao;
            }
            set
            {
                if ((_LxTipoOperacao != value))
                {
                    _LxTipoOperacao = value;
                }
            }
        }

        /// <summary>
        /// Same domain map as the operation lookup uses.
        /// </summary>
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return Beltaro.Adm.CadastroBase.BV.Domains.LX_TIPO_OPERACAO.GetValues();
        }

        [System.Xml.Serialization.XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Lx Tipo Operacao", Order = 0, AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(false)]
        [DataMember(IsRequired = false, EmitDefaultValue = true)]
        public string LxTipoOperacaoName
        {
            // Same lookup as LookUpLcfOperacaoAux.LxTipoOperacaoName: the code text is the key, a
            // null or unknown code gives an empty string, and the field is overwritten on every
            // read.
            get
            {
                if (LxTipoOperacao.IsNull())
                {
                    _lxTipoOperacaoName = string.Empty;
                }
                else
                {
                    string _lxTipoOperacaoNameAux = LxTipoOperacao.ToString();
                    Dictionary<string, string> dictionaryLxTipoOperacao = GetLxTipoOperacaoValues();
                    string _lxTipoOperacaoNameAux2 = dictionaryLxTipoOperacao.ContainsKey(_lxTipoOperacaoNameAux) ? dictionaryLxTipoOperacao[_lxTipoOperacaoNameAux] : string.Empty;
                    if (_lxTipoOperacaoNameAux2 != _lxTipoOperacaoName) _lxTipoOperacaoName = _lxTipoOperacaoNameAux2;
                }
                return _lxTipoOperacaoName;
            }
            set { _lxTipoOperacaoName = value; }
        }
    }

    #endregion

    /// <summary>
    /// Authorizes updates of LcfImpostoRegra. As a declarative attribute, the framework calls
    /// IsAuthorized with a context. Called imperatively through Authorize, it gets a null context,
    /// so the stored service is used.
    /// </summary>
    public class TbcGrupoEconomicoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RegraImpostoLocalDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoLocalDomainService)) as RegraImpostoLocalDomainService;

            // A service flagged IsSecure is allowed outright, skipping the rights check. A null
            // service never takes this path.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Otherwise, rights are checked for AuthorizationType.Update on the resource named as
            // assembly#namespace#full type name. The service's headers are used, or, when there is
            // no service, the headers from ServiceHelper.GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The stored service stays in this attribute instance until the next Authorize call
        /// overwrites it. Calling with no argument stores null, so the check then falls back to the
        /// ServiceHelper headers.
        /// </summary>
        public AuthorizationResult Authorize(RegraImpostoLocalDomainService domainService = null)
        {
            _domainService = domainService;
            // The null context is what makes IsAuthorized use _domainService; this override does
            // not read the principal argument.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update attribute, but checking AuthorizationType.Insert.
    /// </summary>
    public class TbcGrupoEconomicoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RegraImpostoLocalDomainService _domainService = null;

        /// <summary>
        /// Resolves the service the same way: from the context when one is given, otherwise from
        /// the field set by Authorize.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoLocalDomainService)) as RegraImpostoLocalDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Only the operation type differs from the update check; the resource string and the
            // choice of headers are the same.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service, then runs the check with a null context, as the update attribute
        /// does.
        /// </summary>
        public AuthorizationResult Authorize(RegraImpostoLocalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update attribute, but checking AuthorizationType.Delete.
    /// </summary>
    public class TbcGrupoEconomicoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RegraImpostoLocalDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoLocalDomainService)) as RegraImpostoLocalDomainService;

            // IsSecure lets deletes through as well, without any rights check.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Deletes are checked against the same LcfImpostoRegra resource string as updates and
            // inserts.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Each call replaces the stored service before the check reads it.
        /// </summary>
        public AuthorizationResult Authorize(RegraImpostoLocalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update attribute, but checking AuthorizationType.Query for reads of
    /// LcfImpostoRegra.
    /// </summary>
    public class TbcGrupoEconomicoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private RegraImpostoLocalDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoLocalDomainService)) as RegraImpostoLocalDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // With no resolvable service, the request headers come from ServiceHelper, so query
            // rights can still be checked outside a domain-service call.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The service is kept in an instance field between the store and the check, so this pair
        /// assumes one caller at a time per attribute instance.
        /// </summary>
        public AuthorizationResult Authorize(RegraImpostoLocalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
