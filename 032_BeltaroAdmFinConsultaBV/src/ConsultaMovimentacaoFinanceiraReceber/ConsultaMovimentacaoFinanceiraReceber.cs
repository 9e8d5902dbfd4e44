/*
 * Adds the domain service's constructors, its request headers and IsSecure flag, and accessors for
 * its context, its model assembly name and its Database. An authorization attribute decides query
 * access. It finds the domain service in the authorization context, or in a field that Authorize
 * sets. It allows the call outright when that service is marked secure, and otherwise asks
 * BeltaroAutorization.ValidateAuthorization using the service's headers or the current HTTP
 * headers. The other classes are serializable row shapes for the look-ups. Their FunctionalPoint
 * attributes tie each property to a table column, and the look-up queries pass these types to
 * EntitySearch.ReplaceFieldToFilterDataKey.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber
{
    /// <summary>The constructors and data-service members that the module's other services declare beside their context.</summary>
    public partial class ConsultaMovimentacaoFinanceiraReceberDomainService
    {
        /// <summary>
        /// Headers stays null after this constructor. The authorization attribute then passes that
        /// null on to the validation. It falls back to the HTTP headers only when it finds no
        /// service at all, not when a service has no headers.
        /// </summary>
        public ConsultaMovimentacaoFinanceiraReceberDomainService()
        {
        }

        /// <summary>
        /// The dictionary reference is kept as given, so later changes the caller makes to that
        /// dictionary show up in Headers.
        /// </summary>
        public ConsultaMovimentacaoFinanceiraReceberDomainService(System.Collections.Generic.Dictionary<string, string> headers)
        {
            this.Headers = headers;
        }

        /// <summary>
        /// When true, the query authorization attribute returns Allowed without calling the
        /// permission validation.
        /// </summary>
        public bool IsSecure { get; set; }

        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Ignore keeps this method from being exposed as a domain operation. It hands callers the
        /// same context that the look-up queries read from.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public Beltaro.Financeiro.View.BM.BeltaroFinanceiro GetEDM()
        {
            return this.DbContext;
        }

        public string GetModelAssemblyName()
        {
            // Returns the full display name of the assembly that defines BeltaroFinanceiro: name,
            // version, culture and public key token.
            return typeof(Beltaro.Financeiro.View.BM.BeltaroFinanceiro).Assembly.FullName;
        }

        /// <summary>
        /// Read from DbContext on each access, so it always matches the context the service is
        /// using at that moment.
        /// </summary>
        public System.Data.Entity.Database Database { get { return DbContext.Database; } }
    }

    /// <summary>
    /// Checks query permission on FinMovimentacaoFinanceiraReceber, both as an attribute on the operation and by a
    /// direct call through Authorize (the shape of the module's other authorization attributes).
    /// </summary>
    public class FinMovimentacaoFinanceiraReceberQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize, and still set after that call returns. A later IsAuthorized with
        /// a null context on the same attribute instance reuses this service.
        /// </summary>
        private ConsultaMovimentacaoFinanceiraReceberDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When the framework calls with a context, the service comes from that context and the
            // field is ignored. A direct call through Authorize passes null, which selects the
            // field instead.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaMovimentacaoFinanceiraReceberDomainService)) as ConsultaMovimentacaoFinanceiraReceberDomainService;
            // Example: Authorize() with no argument leaves both the field and domainService null.
            // The check therefore runs against ServiceHelper.GetHttpHeaders(). A service with
            // IsSecure true gets Allowed without any check. The resource string names the
            // assembly, the module and the FinMovimentacaoFinanceiraReceber entity, separated by
            // '#'.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber#Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber.FinMovimentacaoFinanceiraReceber", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaMovimentacaoFinanceiraReceberDomainService domainService = null)
        {
            // Stored before the call because IsAuthorized, given a null context, can only reach
            // the service through this field.
            this._domainService = domainService;
            // Both arguments are null, so the principal is not consulted at all. The decision
            // rests only on IsSecure and the headers.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>Summary lines of document movements (MVD_DOCUMENTO_MOV_RESUMO).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[];EdmEntityName[MVD_DOCUMENTO_MOV_RESUMO]")]
    public class LookUpMvdDocumentoMovResumo
    {
        /// <summary>
        /// Each FilterDataKey names the table and column a filter on this property is translated
        /// to. A property that has no such attribute cannot be mapped.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[MVD_DOCUMENTO_MOV_RESUMO.EX_ID_CTRL_TIPO_PGTO]")]
        public int? ExIdCtrlTipoPgto { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[MVD_DOCUMENTO_MOV_RESUMO.EX_ID_BELTARO]")]
        public int? ExIdBeltaro { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[MVD_DOCUMENTO_MOV_RESUMO.ID_DOC_MOV]")]
        public int IdDocMov { get; set; }
        /// <summary>
        /// Only IdDocMovResumo carries Key. IdDocMov is an ordinary member and is not part of the
        /// row's identity.
        /// </summary>
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[MVD_DOCUMENTO_MOV_RESUMO.ID_DOC_MOV_RESUMO]")]
        public int IdDocMovResumo { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[MVD_DOCUMENTO_MOV_RESUMO.INDICA_PARTIDA]")]
        public bool IndicaPartida { get; set; }
        /// <summary>
        /// Decimal keeps the value exact, so money amounts are not rounded as they would be with a
        /// binary floating type.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[MVD_DOCUMENTO_MOV_RESUMO.VALOR_MOV_RESUMO_PADRAO]")]
        public decimal ValorMovResumoPadrao { get; set; }
    }

    /// <summary>Active cost centres (CTB_CENTRO_RESULTADO).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Centro de Resultado];EdmEntityName[CTB_CENTRO_RESULTADO]")]
    public class LookUpCtbCentroResultado
    {
        [DataMember]
        [FunctionalPoint("FilterDataKey[CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO]")]
        public string CentroResultado { get; set; }
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO]")]
        public int IdCentroResultado { get; set; }
    }

    /// <summary>Branches (TBC_FILIAL) offered as the accounting head office; the view narrows them to active head offices.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Matriz Contábil];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilialMatrizContabil_CMFR
    {
        /// <summary>
        /// The property names differ from the columns they map to: CodigoMatrizContabil reads
        /// CODIGO_FILIAL, and MatrizContabil reads NOME_FILIAL. Filters use the property name, and
        /// the key picks the column.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoMatrizContabil { get; set; }
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj { get; set; }
        /// <summary>
        /// Both flags appear in the row, so a caller can filter on head-office status and on
        /// inactivity through their keys.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.INDICA_MATRIZ_CONTABIL]")]
        public bool IndicaMatrizContabil { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string MatrizContabil { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.INATIVO]")]
        public bool Inativo { get; set; }
    }

    /// <summary>Financial accounts (FIN_CONTA) with the kind of their group.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Conta Corrente];EdmEntityName[FIN_CONTA]")]
    public class LookUpFinContaFinanceira
    {
        /// <summary>
        /// The key goes through the FIN_CONTA_TIPO navigation. The value is nullable, which allows
        /// an account that has no type value.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_CONTA.FIN_CONTA_TIPO.LX_CONTA_TIPO]")]
        public short? LxContaTipo { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_CONTA.DESC_CONTA_FINANCEIRA]")]
        public string DescContaFinanceira { get; set; }
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_CONTA.ID_CONTA_FINANCEIRA]")]
        public int IdContaFinanceira { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_CONTA.CONTA_FINANCEIRA]")]
        public string ContaFinanceira { get; set; }
    }

    /// <summary>Card operators (FIN_ADM_CARTAO) with their brand and network (acquirer).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Bandeira];EdmEntityName[FIN_ADM_CARTAO]")]
    public class LookUpFinAdmCartao
    {
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_ADM_CARTAO.DESC_ADM_CARTAO]")]
        public string DescAdmCartao { get; set; }
        /// <summary>
        /// These keys reach two navigations deep, through FIN_TEF_REDE_BANDEIRA to the brand and to
        /// the network. Filtering on them filters card operators by their linked brand or network.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA]")]
        public string IdCodTefBandeira { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA]")]
        public string Bandeira { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE]")]
        public string LxCodTefRede { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.DESC_TEF_REDE]")]
        public string Adquirente { get; set; }
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_ADM_CARTAO.ID_ADM_CARTAO]")]
        public int IdAdmCartao { get; set; }
    }

    /// <summary>Payment types (LJV_TIPO_PGTO).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Tipo de Pagamento];EdmEntityName[LJV_TIPO_PGTO]")]
    public class LookUpLjvTipoPgto
    {
        [DataMember]
        [FunctionalPoint("FilterDataKey[LJV_TIPO_PGTO.DESC_TIPO_PGTO]")]
        public string DescTipoPgto { get; set; }
        /// <summary>
        /// The key is a byte, so a filter value for it must fit in 0 to 255.
        /// </summary>
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[LJV_TIPO_PGTO.LX_ID_TIPO_PGTO]")]
        public byte LxIdTipoPgto { get; set; }
    }

    /// <summary>Customers (TBC_PFJ).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Cliente];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfj
    {
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfj { get; set; }
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public int IdPfj { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelido { get; set; }
    }

    /// <summary>Branches (TBC_FILIAL).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Filial];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial { get; set; }
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial { get; set; }
    }

    /// <summary>Financial accounts (FIN_CONTA); the members are those of the other modules' LookUpFinConta look-ups (inferred).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Conta];EdmEntityName[FIN_CONTA]")]
    public class LookUpFinConta
    {
        /// <summary>
        /// Holds the same four FIN_CONTA columns as LookUpFinContaFinanceira, listed in a different
        /// order, under the display name Conta.
        /// </summary>
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_CONTA.CONTA_FINANCEIRA]")]
        public string ContaFinanceira { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_CONTA.DESC_CONTA_FINANCEIRA]")]
        public string DescContaFinanceira { get; set; }
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_CONTA.FIN_CONTA_TIPO.LX_CONTA_TIPO]")]
        public short? LxContaTipo { get; set; }
        [Key]
        [DataMember]
        [FunctionalPoint("FilterDataKey[FIN_CONTA.ID_CONTA_FINANCEIRA]")]
        public int IdContaFinanceira { get; set; }
    }
}
