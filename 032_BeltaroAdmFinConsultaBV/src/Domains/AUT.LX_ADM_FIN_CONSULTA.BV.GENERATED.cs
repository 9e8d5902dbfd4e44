#pragma warning disable 1591
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

#endregion Imports


namespace Beltaro.Adm.Fin.Consulta.BV.Domains {
        /// <summary>
    /// Valores do Domínio @_@LX_ADM_FIN_CONSULTA@_@LX_FUNCAO_VENDEDOR@_@
    /// </summary>
    public class LX_FUNCAO_VENDEDOR {
        /// <summary>
        /// Null until the first GetValues call, and never reset afterward.
        /// </summary>
        private static Dictionary<String, String> domainValues;
        private static readonly object domainValuesLock = new object();
        
        /// <summary>
        /// Obtém a tabela de domínio contendo os valores
        /// </summary>
        /// <returns> Tabela de domínio </returns>
        public static Dictionary<String, String> GetValues() {
            // Built on the first call and cached. Callers share and can modify the returned
            // instance.
            lock (domainValuesLock) {
            if (domainValues == null) {
                domainValues = new Dictionary<String, String>();
                // Add throws if two members share a Value, so the codes 3, 2 and 1 must stay
                // distinct.
                domainValues.Add(_Caixa.Value, _Caixa.DisplayName);
                domainValues.Add(_Gerente.Value, _Gerente.DisplayName);
                domainValues.Add(_Vendedor.Value, _Vendedor.DisplayName);
            }
            }
            return domainValues;
        }
        
        /// <summary>
        /// Obtém a tabela de domínio contendo os nomes
        /// </summary>
        /// <returns> Tabela de domínio </returns>
        public static Dictionary<String, String> GetNames() {
            // A new dictionary is built on every call, so a caller may change it without affecting
            // others. For this domain its content equals GetValues, mapping each code to its
            // display name.
            Dictionary<String, String> domainNames = new Dictionary<String, String>();
            domainNames.Add(_Caixa.Value, _Caixa.DisplayName);
            domainNames.Add(_Gerente.Value, _Gerente.DisplayName);
            domainNames.Add(_Vendedor.Value, _Vendedor.DisplayName);
            return domainNames;
        }
        
        /// <summary>
        /// The attribute text repeats the Value and DisplayName set below. Keep the two in step
        /// when either changes.
        /// </summary>
        [FunctionalPoint(@"Value[3];DisplayName[Caixa]")]
        public static Beltaro.Tools.DomainKeyPair Caixa { get { return _Caixa; } }
        private static Beltaro.Tools.DomainKeyPair _Caixa = new Beltaro.Tools.DomainKeyPair() {
            Value = @"3",
            DisplayName = @"Caixa",
        };
        
        [FunctionalPoint(@"Value[2];DisplayName[Gerente]")]
        public static Beltaro.Tools.DomainKeyPair Gerente { get { return _Gerente; } }
        private static Beltaro.Tools.DomainKeyPair _Gerente = new Beltaro.Tools.DomainKeyPair() {
            Value = @"2",
            DisplayName = @"Gerente",
        };
        
        [FunctionalPoint(@"Value[1];DisplayName[Vendedor]")]
        public static Beltaro.Tools.DomainKeyPair Vendedor { get { return _Vendedor; } }
        private static Beltaro.Tools.DomainKeyPair _Vendedor = new Beltaro.Tools.DomainKeyPair() {
            Value = @"1",
            DisplayName = @"Vendedor",
        };
    }
        /// <summary>
    /// Valores do Domínio @_@LX_ADM_FIN_CONSULTA@_@LX_TIPO_COMISSAO@_@
    /// </summary>
    public class LX_TIPO_COMISSAO {
        /// <summary>
        /// Null until the first GetValues call, and never reset afterward.
        /// </summary>
        private static Dictionary<String, String> domainValues;
        private static readonly object domainValuesLock = new object();
        
        /// <summary>
        /// Obtém a tabela de domínio contendo os valores
        /// </summary>
        /// <returns> Tabela de domínio </returns>
        public static Dictionary<String, String> GetValues() {
            // Built on the first call and cached; the same instance is returned to every caller.
            lock (domainValuesLock) {
            if (domainValues == null) {
                domainValues = new Dictionary<String, String>();
                // Codes 1 and 2 must stay distinct, or Add throws.
                domainValues.Add(_Oficial.Value, _Oficial.DisplayName);
                domainValues.Add(_Simulação.Value, _Simulação.DisplayName);
            }
            }
            return domainValues;
        }
        
        /// <summary>
        /// Obtém a tabela de domínio contendo os nomes
        /// </summary>
        /// <returns> Tabela de domínio </returns>
        public static Dictionary<String, String> GetNames() {
            // A fresh copy is built on each call, mapping each code to its display name.
            Dictionary<String, String> domainNames = new Dictionary<String, String>();
            domainNames.Add(_Oficial.Value, _Oficial.DisplayName);
            domainNames.Add(_Simulação.Value, _Simulação.DisplayName);
            return domainNames;
        }
        
        [FunctionalPoint(@"Value[1];DisplayName[Oficial]")]
        public static Beltaro.Tools.DomainKeyPair Oficial { get { return _Oficial; } }
        private static Beltaro.Tools.DomainKeyPair _Oficial = new Beltaro.Tools.DomainKeyPair() {
            Value = @"1",
            DisplayName = @"Oficial",
        };
        
        [FunctionalPoint(@"Value[2];DisplayName[Simulação]")]
        public static Beltaro.Tools.DomainKeyPair Simulação { get { return _Simulação; } }
        private static Beltaro.Tools.DomainKeyPair _Simulação = new Beltaro.Tools.DomainKeyPair() {
            Value = @"2",
            DisplayName = @"Simulação",
        };
    }
        /// <summary>
    /// Valores do Domínio @_@LX_ADM_FIN_CONSULTA@_@LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE@_@
    /// </summary>
    public class LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE {
        /// <summary>
        /// Null until the first GetValues call, and never reset afterward.
        /// </summary>
        private static Dictionary<String, String> domainValues;
        private static readonly object domainValuesLock = new object();
        
        /// <summary>
        /// Obtém a tabela de domínio contendo os valores
        /// </summary>
        /// <returns> Tabela de domínio </returns>
        public static Dictionary<String, String> GetValues() {
            // Built on the first call and cached; the same instance is returned to every caller.
            lock (domainValuesLock) {
            if (domainValues == null) {
                domainValues = new Dictionary<String, String>();
                // Codes 2 and 1 must stay distinct, or Add throws. Entries are added by member,
                // not in code order.
                domainValues.Add(_Aprovado.Value, _Aprovado.DisplayName);
                domainValues.Add(_Gerado.Value, _Gerado.DisplayName);
            }
            }
            return domainValues;
        }
        
        /// <summary>
        /// Obtém a tabela de domínio contendo os nomes
        /// </summary>
        /// <returns> Tabela de domínio </returns>
        public static Dictionary<String, String> GetNames() {
            // A fresh copy is built on each call, mapping each code to its display name.
            Dictionary<String, String> domainNames = new Dictionary<String, String>();
            domainNames.Add(_Aprovado.Value, _Aprovado.DisplayName);
            domainNames.Add(_Gerado.Value, _Gerado.DisplayName);
            return domainNames;
        }
        
        [FunctionalPoint(@"Value[2];DisplayName[Aprovado]")]
        public static Beltaro.Tools.DomainKeyPair Aprovado { get { return _Aprovado; } }
        private static Beltaro.Tools.DomainKeyPair _Aprovado = new Beltaro.Tools.DomainKeyPair() {
            Value = @"2",
            DisplayName = @"Aprovado",
        };
        
        [FunctionalPoint(@"Value[1];DisplayName[Gerado]")]
        public static Beltaro.Tools.DomainKeyPair Gerado { get { return _Gerado; } }
        private static Beltaro.Tools.DomainKeyPair _Gerado = new Beltaro.Tools.DomainKeyPair() {
            Value = @"1",
            DisplayName = @"Gerado",
        };
    }
        /// <summary>
    /// Valores do Domínio @_@LX_ADM_FIN_CONSULTA@_@LX_TIPO_NF_RELACAO@_@
    /// </summary>
    public class LX_TIPO_NF_RELACAO {
        /// <summary>
        /// Null until the first GetValues call, and never reset afterward.
        /// </summary>
        private static Dictionary<String, String> domainValues;
        private static readonly object domainValuesLock = new object();
        
        /// <summary>
        /// Obtém a tabela de domínio contendo os valores
        /// </summary>
        /// <returns> Tabela de domínio </returns>
        public static Dictionary<String, String> GetValues() {
            // Built on the first call and cached. Every later call returns the same dictionary
            // instance, so changes a caller makes to it are seen by all other callers.
            lock (domainValuesLock) {
            if (domainValues == null) {
                domainValues = new Dictionary<String, String>();
                // Dictionary.Add throws on a duplicate key, so each Value in this domain must stay
                // distinct. The codes are 60, 91, 99, 70, 20, 51, 81, 71, 10, 90, 82, 30, 31, 80
                // and 50.
                domainValues.Add(_aOrdem.Value, _aOrdem.DisplayName);
                domainValues.Add(_aRetornar.Value, _aRetornar.DisplayName);
                domainValues.Add(_Complementar.Value, _Complementar.DisplayName);
                domainValues.Add(_CTRCdeNF.Value, _CTRCdeNF.DisplayName);
                domainValues.Add(_Devolucao.Value, _Devolucao.DisplayName);
                domainValues.Add(_DevolucaoTransferencia.Value, _DevolucaoTransferencia.DisplayName);
                domainValues.Add(_EntregaFutura.Value, _EntregaFutura.DisplayName);
                domainValues.Add(_FaturaFrete.Value, _FaturaFrete.DisplayName);
                domainValues.Add(_NaoRelacionada.Value, _NaoRelacionada.DisplayName);
                domainValues.Add(_NFdeCupomFiscal.Value, _NFdeCupomFiscal.DisplayName);
                domainValues.Add(_RecebimentoFuturo.Value, _RecebimentoFuturo.DisplayName);
                domainValues.Add(_RetornoFisico.Value, _RetornoFisico.DisplayName);
                domainValues.Add(_RetornoSimbolico.Value, _RetornoSimbolico.DisplayName);
                domainValues.Add(_SimplesFaturamento.Value, _SimplesFaturamento.DisplayName);
                domainValues.Add(_Transferencia.Value, _Transferencia.DisplayName);
            }
            }
            return domainValues;
        }
        
        /// <summary>
        /// Obtém a tabela de domínio contendo os nomes
        /// </summary>
        /// <returns> Tabela de domínio </returns>
        public static Dictionary<String, String> GetNames() {
            // Unlike GetValues, the names here are the member identifiers and not the display
            // texts. For example, key "60" maps to "aOrdem" here but to "À Ordem" in GetValues.
            Dictionary<String, String> domainNames = new Dictionary<String, String>();
            domainNames.Add(_aOrdem.Value, @"aOrdem");
            domainNames.Add(_aRetornar.Value, @"aRetornar");
            domainNames.Add(_Complementar.Value, @"Complementar");
            domainNames.Add(_CTRCdeNF.Value, @"CTRCdeNF");
            domainNames.Add(_Devolucao.Value, @"Devolucao");
            domainNames.Add(_DevolucaoTransferencia.Value, @"DevolucaoTransferencia");
            domainNames.Add(_EntregaFutura.Value, @"EntregaFutura");
            domainNames.Add(_FaturaFrete.Value, @"FaturaFrete");
            domainNames.Add(_NaoRelacionada.Value, @"NaoRelacionada");
            domainNames.Add(_NFdeCupomFiscal.Value, @"NFdeCupomFiscal");
            domainNames.Add(_RecebimentoFuturo.Value, @"RecebimentoFuturo");
            domainNames.Add(_RetornoFisico.Value, @"RetornoFisico");
            domainNames.Add(_RetornoSimbolico.Value, @"RetornoSimbolico");
            domainNames.Add(_SimplesFaturamento.Value, @"SimplesFaturamento");
            domainNames.Add(_Transferencia.Value, @"Transferencia");
            return domainNames;
        }
        
        /// <summary>
        /// The attribute text repeats the Value and DisplayName set below. Keep the two in step.
        /// </summary>
        [FunctionalPoint(@"Value[60];DisplayName[À Ordem]")]
        public static Beltaro.Tools.DomainKeyPair aOrdem { get { return _aOrdem; } }
        private static Beltaro.Tools.DomainKeyPair _aOrdem = new Beltaro.Tools.DomainKeyPair() {
            Value = @"60",
            DisplayName = @"À Ordem",
        };
        
        [FunctionalPoint(@"Value[91];DisplayName[À Retornar]")]
        public static Beltaro.Tools.DomainKeyPair aRetornar { get { return _aRetornar; } }
        private static Beltaro.Tools.DomainKeyPair _aRetornar = new Beltaro.Tools.DomainKeyPair() {
            Value = @"91",
            DisplayName = @"À Retornar",
        };
        
        [FunctionalPoint(@"Value[99];DisplayName[Complementar]")]
        public static Beltaro.Tools.DomainKeyPair Complementar { get { return _Complementar; } }
        private static Beltaro.Tools.DomainKeyPair _Complementar = new Beltaro.Tools.DomainKeyPair() {
            Value = @"99",
            DisplayName = @"Complementar",
        };
        
        [FunctionalPoint(@"Value[70];DisplayName[CTRC de NF]")]
        public static Beltaro.Tools.DomainKeyPair CTRCdeNF { get { return _CTRCdeNF; } }
        private static Beltaro.Tools.DomainKeyPair _CTRCdeNF = new Beltaro.Tools.DomainKeyPair() {
            Value = @"70",
            DisplayName = @"CTRC de NF",
        };
        
        [FunctionalPoint(@"Value[20];DisplayName[Devolução]")]
        public static Beltaro.Tools.DomainKeyPair Devolucao { get { return _Devolucao; } }
        private static Beltaro.Tools.DomainKeyPair _Devolucao = new Beltaro.Tools.DomainKeyPair() {
            Value = @"20",
            DisplayName = @"Devolução",
        };
        
        [FunctionalPoint(@"Value[51];DisplayName[Devolução de Transferência]")]
        public static Beltaro.Tools.DomainKeyPair DevolucaoTransferencia { get { return _DevolucaoTransferencia; } }
        private static Beltaro.Tools.DomainKeyPair _DevolucaoTransferencia = new Beltaro.Tools.DomainKeyPair() {
            Value = @"51",
            DisplayName = @"Devolução de Transferência",
        };
        
        [FunctionalPoint(@"Value[81];DisplayName[Entrega Futura]")]
        public static Beltaro.Tools.DomainKeyPair EntregaFutura { get { return _EntregaFutura; } }
        private static Beltaro.Tools.DomainKeyPair _EntregaFutura = new Beltaro.Tools.DomainKeyPair() {
            Value = @"81",
            DisplayName = @"Entrega Futura",
        };
        
        [FunctionalPoint(@"Value[71];DisplayName[Fatura Frete]")]
        public static Beltaro.Tools.DomainKeyPair FaturaFrete { get { return _FaturaFrete; } }
        private static Beltaro.Tools.DomainKeyPair _FaturaFrete = new Beltaro.Tools.DomainKeyPair() {
            Value = @"71",
            DisplayName = @"Fatura Frete",
        };
        
        [FunctionalPoint(@"Value[10];DisplayName[Não Relacionada]")]
        public static Beltaro.Tools.DomainKeyPair NaoRelacionada { get { return _NaoRelacionada; } }
        private static Beltaro.Tools.DomainKeyPair _NaoRelacionada = new Beltaro.Tools.DomainKeyPair() {
            Value = @"10",
            DisplayName = @"Não Relacionada",
        };
        
        [FunctionalPoint(@"Value[90];DisplayName[NF de Cupom Fiscal]")]
        public static Beltaro.Tools.DomainKeyPair NFdeCupomFiscal { get { return _NFdeCupomFiscal; } }
        private static Beltaro.Tools.DomainKeyPair _NFdeCupomFiscal = new Beltaro.Tools.DomainKeyPair() {
            Value = @"90",
            DisplayName = @"NF de Cupom Fiscal",
        };
        
        [FunctionalPoint(@"Value[82];DisplayName[Recebimento Futuro]")]
        public static Beltaro.Tools.DomainKeyPair RecebimentoFuturo { get { return _RecebimentoFuturo; } }
        private static Beltaro.Tools.DomainKeyPair _RecebimentoFuturo = new Beltaro.Tools.DomainKeyPair() {
            Value = @"82",
            DisplayName = @"Recebimento Futuro",
        };
        
        [FunctionalPoint(@"Value[30];DisplayName[Retorno Físico]")]
        public static Beltaro.Tools.DomainKeyPair RetornoFisico { get { return _RetornoFisico; } }
        private static Beltaro.Tools.DomainKeyPair _RetornoFisico = new Beltaro.Tools.DomainKeyPair() {
            Value = @"30",
            DisplayName = @"Retorno Físico",
        };
        
        [FunctionalPoint(@"Value[31];DisplayName[Retorno Simbólico]")]
        public static Beltaro.Tools.DomainKeyPair RetornoSimbolico { get { return _RetornoSimbolico; } }
        private static Beltaro.Tools.DomainKeyPair _RetornoSimbolico = new Beltaro.Tools.DomainKeyPair() {
            Value = @"31",
            DisplayName = @"Retorno Simbólico",
        };
        
        [FunctionalPoint(@"Value[80];DisplayName[Simples Faturamento]")]
        public static Beltaro.Tools.DomainKeyPair SimplesFaturamento { get { return _SimplesFaturamento; } }
        private static Beltaro.Tools.DomainKeyPair _SimplesFaturamento = new Beltaro.Tools.DomainKeyPair() {
            Value = @"80",
            DisplayName = @"Simples Faturamento",
        };
        
        [FunctionalPoint(@"Value[50];DisplayName[Transferência]")]
        public static Beltaro.Tools.DomainKeyPair Transferencia { get { return _Transferencia; } }
        private static Beltaro.Tools.DomainKeyPair _Transferencia = new Beltaro.Tools.DomainKeyPair() {
            Value = @"50",
            DisplayName = @"Transferência",
        };
    }
    
}

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe {
    /// <summary>
    /// Classe para autorização do Método de Alteração para Modo Manual na Entidade DocumentoDetalhe.
    /// </summary>
    public class DocumentoDetalheUpdateCustomAuthorizationAutoAttribute: AuthorizationAttribute {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private DocumentoDetalheDomainService _domainService = null;

        /// <summary>
        /// Verifica se determinado principal está autorizado à ação
        /// </summary>
        /// <param name="principal"> Principal que se deseja autorizar </param>
        /// <param name="authorizationContext"> Contexto de autorização (em caso de ações em lote) </param>
        /// <returns> Resultado da autorização (binário) </returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;
            // A domain service that reports IsSecure is allowed without consulting
            // BeltaroAutorization at all.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // The resource key joins assembly, namespace and entity type with '#'. Headers come
            // from the domain service when one is known, otherwise from the current HTTP request
            // through ServiceHelper. So a call with neither a service nor a request context
            // depends on what GetHttpHeaders returns there.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executa a autorização (para propósitos de teste ou uso manual)
        /// </summary>
        /// <param name="domainService">Serviço de domínio</param>
        /// <returns> Resultado da autorização </returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null) {
            // With null, IsAuthorized then tries the context, which is also null, so the check
            // runs against the HTTP headers.
            _domainService = domainService;
            // The principal is passed as null. The decision here rests only on IsSecure and on the
            // headers handed to ValidateAuthorization, never on the principal.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe para autorização do Método de Inclusão para Modo Manual na Entidade DocumentoDetalhe.
    /// </summary>
    public class DocumentoDetalheInsertCustomAuthorizationAutoAttribute: AuthorizationAttribute {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization
        /// context.
        /// </summary>
        private DocumentoDetalheDomainService _domainService = null;

        /// <summary>
        /// Verifica se determinado principal está autorizado à ação
        /// </summary>
        /// <param name="principal"> Principal que se deseja autorizar </param>
        /// <param name="authorizationContext"> Contexto de autorização (em caso de ações em lote) </param>
        /// <returns> Resultado da autorização (binário) </returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;
            // In secure mode the insert is allowed with no permission lookup.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // AuthorizationType.Insert is checked against the same resource key used by the
            // update, delete and query attributes. Only the type argument differs among the four.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executa a autorização (para propósitos de teste ou uso manual)
        /// </summary>
        /// <param name="domainService">Serviço de domínio</param>
        /// <returns> Resultado da autorização </returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null) {
            _domainService = domainService;
            // The principal and context are both null, so the decision depends only on the service
            // given here or on the ambient HTTP headers.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe para autorização do Método de Exclusão para Modo Manual na Entidade DocumentoDetalhe.
    /// </summary>
    public class DocumentoDetalheDeleteCustomAuthorizationAutoAttribute: AuthorizationAttribute {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization
        /// context.
        /// </summary>
        private DocumentoDetalheDomainService _domainService = null;

        /// <summary>
        /// Verifica se determinado principal está autorizado à ação
        /// </summary>
        /// <param name="principal"> Principal que se deseja autorizar </param>
        /// <param name="authorizationContext"> Contexto de autorização (em caso de ações em lote) </param>
        /// <returns> Resultado da autorização (binário) </returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;
            // In secure mode the delete is allowed without a permission lookup.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // Delete permission is validated for the same entity key as the other operations,
            // using the service's headers when one is known.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executa a autorização (para propósitos de teste ou uso manual)
        /// </summary>
        /// <param name="domainService">Serviço de domínio</param>
        /// <returns> Resultado da autorização </returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null) {
            // Replaces whatever service this instance held before.
            _domainService = domainService;
            // The principal is not supplied; the outcome comes only from IsSecure or
            // ValidateAuthorization.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe para autorização do Método de Pesquisa para Modo Manual na Entidade DocumentoDetalhe.
    /// </summary>
    public class DocumentoDetalheQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization
        /// context.
        /// </summary>
        private DocumentoDetalheDomainService _domainService = null;

        /// <summary>
        /// Verifica se determinado principal está autorizado à ação
        /// </summary>
        /// <param name="principal"> Principal que se deseja autorizar </param>
        /// <param name="authorizationContext"> Contexto de autorização (em caso de ações em lote) </param>
        /// <returns> Resultado da autorização (binário) </returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DocumentoDetalheDomainService)) as DocumentoDetalheDomainService;
            // In secure mode reads are allowed without a permission lookup.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // Query permission uses the same three-part key as the write operations, with
            // AuthorizationType.Query.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe#Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Executa a autorização (para propósitos de teste ou uso manual)
        /// </summary>
        /// <param name="domainService">Serviço de domínio</param>
        /// <returns> Resultado da autorização </returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DocumentoDetalheDomainService domainService = null) {
            // Replaces whatever service this instance held before.
            _domainService = domainService;
            // The principal is not supplied; the outcome comes only from IsSecure or
            // ValidateAuthorization.
            return IsAuthorized(null, null);
        }
    }
}
