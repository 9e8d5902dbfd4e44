/*
 * Rights attributes for slip and slip item operations, followed by read-only look-up shapes for
 * the screen. Each attribute can run two ways. The framework can call IsAuthorized with a context
 * from which the service is fetched. Alternatively, code calls Authorize, which stores the service
 * in a field and runs IsAuthorized with no context. The look-ups only carry serialization and
 * display metadata, and each property names its source column in FunctionalPoint.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro
{
    // The rights checks of the third-party stock screen that its service names and its authorization file lacks (missing from
    // the first commit), written like that file's: allowed while the service is secure, otherwise asked of the permission
    // service for the resource key of the slip view, which the file's own checks use for every view of the screen.

    public class StkRomaneioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize. It stands in for the service when IsAuthorized runs without
        /// an authorization context.
        /// </summary>
        private ConsultaEstoquePoderTerceiroDomainService _domainService = null;

        /// <summary>
        /// The principal is never read. The service comes from the context when one is given, and a
        /// context that does not hold this service type gives null, which falls through to the
        /// permission call.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroDomainService)) as ConsultaEstoquePoderTerceiroDomainService;
            // A secure service short-circuits before any permission lookup, so after one
            // successful check no further request is made for that service.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // The service's own headers are passed when a service is known. Without one,
            // ServiceHelper.GetHttpHeaders supplies them.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// A null argument leaves the field null, so the check uses the ServiceHelper headers. The
        /// field keeps the last service passed to this attribute instance.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroDomainService domainService = null)
        {
            _domainService = domainService;
            // Passing a null context is what makes IsAuthorized read _domainService instead of
            // asking a context.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the query attribute, but it asks for AuthorizationType.Update.
    /// </summary>
    public class StkRomaneioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaEstoquePoderTerceiroDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroDomainService)) as ConsultaEstoquePoderTerceiroDomainService;
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // Update rights are asked on the same StkRomaneio key that the query check uses.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct entry point for the update check, with the same field handoff as the query
        /// attribute.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert variant; only the AuthorizationType differs from the update attribute.
    /// </summary>
    public class StkRomaneioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaEstoquePoderTerceiroDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroDomainService)) as ConsultaEstoquePoderTerceiroDomainService;
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // Insert is asked on the StkRomaneio key.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete variant of the slip check.
    /// </summary>
    public class StkRomaneioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaEstoquePoderTerceiroDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroDomainService)) as ConsultaEstoquePoderTerceiroDomainService;
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // Delete is asked on the StkRomaneio key, with no item-level key involved.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct entry point for the delete check.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The item attributes check the slip's key, not a separate item key, so a user's rights on
    /// slips also govern slip items.
    /// </summary>
    public class StkRomaneioItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaEstoquePoderTerceiroDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroDomainService)) as ConsultaEstoquePoderTerceiroDomainService;
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // For example, a user holding Update but not Insert on StkRomaneio passes this check
            // and fails the item insert check.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct entry point for the item update check.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert on items, again checked against the slip key.
    /// </summary>
    public class StkRomaneioItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaEstoquePoderTerceiroDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaEstoquePoderTerceiroDomainService)) as ConsultaEstoquePoderTerceiroDomainService;
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // Same Insert request as StkRomaneioInsertCustomAuthorizationAutoAttribute, so both
            // attributes always agree for the same user.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro#Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct entry point for the item insert check.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConsultaEstoquePoderTerceiroDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    // The look-ups of the screen (missing from the first commit; the service projects them from the columns named here), in the
    // shape of the module's other look-ups.
    [Serializable()]
    [DataContract()]
    [FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação Finalidade];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidade
    {
        /// <summary>
        /// The id is the look-up's key. AutoGenerateField false keeps it out of generated columns
        /// while it still serializes.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Key()] [Editable(true)] [Display(Name = @"Id", Description = @"", Order = 0, AutoGenerateField = false, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public int IdOperacaoFinalidade { get; set; }

        /// <summary>
        /// Up to 60 characters. FilterDataKey names the LCF_OPERACAO_FINALIDADE column that a
        /// filter on this field stands for.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = @"Operação Finalidade", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")] [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade { get; set; }

        /// <summary>
        /// Typed short, while the two LX_ codes below are byte, so values set from the columns must
        /// fit these types.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = @"Fator Quantidade", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE]")]
        public short LxFatorStkMovQtde { get; set; }

        /// <summary>
        /// Byte code taken from LX_TIPO_NF_RELACAO.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = @"Tipo Relação NF", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO]")]
        public byte LxTipoNfRelacao { get; set; }

        /// <summary>
        /// Byte code taken from LX_PROPRIEDADE_STK.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = @"Propriedade do Estoque", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_PROPRIEDADE_STK]")]
        public byte LxPropriedadeStk { get; set; }
    }

    /// <summary>
    /// Reads the same three TBC_PFJ columns as the recipient look-up; only property and display
    /// names differ.
    /// </summary>
    [Serializable()]
    [DataContract()]
    [FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Emissor];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfjEmissor
    {
        /// <summary>
        /// ID_PFJ is the key, hidden from generated columns.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Key()] [Editable(true)] [Display(Name = @"Id", Description = @"", Order = 0, AutoGenerateField = false, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public int IdEmissor { get; set; }

        /// <summary>
        /// Code up to 18 characters, taken from CODIGO_PFJ.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = @"Código Emissor", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")] [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoEmissor { get; set; }

        /// <summary>
        /// Shows NOME_FANTASIA_APELIDO.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = @"Emissor", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")] [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeEmissor { get; set; }
    }

    /// <summary>
    /// Recipient counterpart of LookUpTbcPfjEmissor over the same TBC_PFJ columns.
    /// </summary>
    [Serializable()]
    [DataContract()]
    [FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Destinatário];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfjDestinatario
    {
        /// <summary>
        /// ID_PFJ is the key here as well.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Key()] [Editable(true)] [Display(Name = @"Id", Description = @"", Order = 0, AutoGenerateField = false, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public int IdDestinatario { get; set; }

        /// <summary>
        /// Code up to 18 characters.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = @"Código Destinatário", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")] [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoDestinatario { get; set; }

        /// <summary>
        /// Name up to 60 characters, from NOME_FANTASIA_APELIDO.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = @"Destinatário", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")] [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeDestinatario { get; set; }
    }

    /// <summary>
    /// Keyed on a nullable NF_NUMERO, so a row without a number gives a null key.
    /// </summary>
    [Serializable()]
    [DataContract()]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO_NF];DisplayName[Nota Fiscal];Height[0];Width[0];EdmEntityName[STK_ROMANEIO_NF]")]
    public class LookUpStkRomaneioNfLista
    {
        /// <summary>
        /// Nullable members use XmlElement rather than XmlAttribute, because XmlSerializer cannot
        /// write a Nullable&lt;T&gt; as an attribute.
        /// </summary>
        [DataMember()] [XmlElement()] [Key()] [Editable(true)] [Display(Name = @"Nota Fiscal", Description = @"", Order = 0, AutoGenerateField = false, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_NF.NF_NUMERO]")]
        public Nullable<long> NfNumero { get; set; }

        /// <summary>
        /// Series up to 6 characters, written as an attribute since string is not
        /// Nullable&lt;T&gt;.
        /// </summary>
        [DataMember()] [XmlAttribute()] [Editable(true)] [Display(Name = @"Série", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")] [StringLength(6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_NF.NF_SERIE]")]
        public string NfSerie { get; set; }

        /// <summary>
        /// Null when the row has no emission date.
        /// </summary>
        [DataMember()] [XmlElement()] [Editable(true)] [Display(Name = @"Emissão", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_NF.DATA_EMISSAO]")]
        public Nullable<DateTime> DataEmissao { get; set; }

        /// <summary>
        /// Nullable short status, written as an element for the same serializer reason.
        /// </summary>
        [DataMember()] [XmlElement()] [Editable(true)] [Display(Name = @"Status NF-e", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_NF.LX_STATUS_NFE]")]
        public Nullable<short> LxStatusNfe { get; set; }
    }
}
