/*
 * Maps fifteen two-digit string codes, from "10" to "99", to display labels and exposes each code
 * as a static DomainKeyPair property. Three parallel lists carry the same keys: the label
 * dictionary cached by GetValues, the name dictionary that GetNames rebuilds on every call, and
 * the static fields with their FunctionalPoint strings. A code added, removed or changed in one
 * list must be changed in the others, or lookups across them will disagree.
 */
namespace Beltaro.Operacional.Estoque.BV.Domains
{
    using Beltaro.Tools;
    using System.Collections.Generic;
    
    public class LX_TIPO_NF_RELACAO {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// The lock covers both the null test and the fill, so two threads calling at once cannot
        /// both create a dictionary. The one built first is returned to every caller, and nothing
        /// here resets it afterwards.
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new Dictionary<string, string>();
                // Entries are added in alphabetical order of their labels, not of their codes.
                // Dictionary does not promise to enumerate in insertion order, so a caller that
                // needs a sorted list must sort it itself.
                domainValues.Add("60", "À Ordem");
                domainValues.Add("91", "À Retornar");
                domainValues.Add("99", "Complementar");
                // Codes are compared as exact strings: "70" finds CTRC de NF, but an int 70 must
                // first become "70", and "070" or " 70" misses.
                domainValues.Add("70", "CTRC de NF");
                domainValues.Add("20", "Devolução");
                domainValues.Add("51", "Devolução de Transferência");
                domainValues.Add("81", "Entrega Futura");
                domainValues.Add("71", "Fatura Frete");
                domainValues.Add("10", "Não Relacionada");
                domainValues.Add("90", "NF de Cupom Fiscal");
                domainValues.Add("82", "Recebimento Futuro");
                domainValues.Add("30", "Retorno Físico");
                domainValues.Add("31", "Retorno Simbólico");
                domainValues.Add("80", "Simples Faturamento");
                domainValues.Add("50", "Transferência");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> d = new Dictionary<string, string>();
            // Names are identifier forms of the labels, with accents removed and spaces dropped.
            // The two labels beginning with "À" become aOrdem and aRetornar, with a lowercase a.
            d.Add("60", "aOrdem");
            d.Add("91", "aRetornar");
            d.Add("99", "Complementar");
            // "CTRC de NF" keeps its letters and case but loses its spaces, giving CTRCdeNF, the
            // property name below.
            d.Add("70", "CTRCdeNF");
            d.Add("20", "Devolucao");
            d.Add("51", "DevolucaoTransferencia");
            d.Add("81", "EntregaFutura");
            d.Add("71", "FaturaFrete");
            d.Add("10", "NaoRelacionada");
            d.Add("90", "NFdeCupomFiscal");
            d.Add("82", "RecebimentoFuturo");
            d.Add("30", "RetornoFisico");
            d.Add("31", "RetornoSimbolico");
            d.Add("80", "SimplesFaturamento");
            d.Add("50", "Transferencia");
            // A new dictionary is returned on each call, so changes made by one caller stay with
            // that caller.
            return d;
        }
        /// <summary>
        /// Each property hands back the same static DomainKeyPair instance on every read. The
        /// attribute text repeats its Value and DisplayName, so editing one side alone leaves them
        /// mismatched.
        /// </summary>
        [FunctionalPoint("Value[60];DisplayName[À Ordem]")]
        public static DomainKeyPair aOrdem {
            get {
                return _aOrdem;
            }
        }
        [FunctionalPoint("Value[91];DisplayName[À Retornar]")]
        public static DomainKeyPair aRetornar {
            get {
                return _aRetornar;
            }
        }
        [FunctionalPoint("Value[99];DisplayName[Complementar]")]
        public static DomainKeyPair Complementar {
            get {
                return _Complementar;
            }
        }
        [FunctionalPoint("Value[70];DisplayName[CTRC de NF]")]
        public static DomainKeyPair CTRCdeNF {
            get {
                return _CTRCdeNF;
            }
        }
        [FunctionalPoint("Value[20];DisplayName[Devolução]")]
        public static DomainKeyPair Devolucao {
            get {
                return _Devolucao;
            }
        }
        [FunctionalPoint("Value[51];DisplayName[Devolução de Transferência]")]
        public static DomainKeyPair DevolucaoTransferencia {
            get {
                return _DevolucaoTransferencia;
            }
        }
        [FunctionalPoint("Value[81];DisplayName[Entrega Futura]")]
        public static DomainKeyPair EntregaFutura {
            get {
                return _EntregaFutura;
            }
        }
        [FunctionalPoint("Value[71];DisplayName[Fatura Frete]")]
        public static DomainKeyPair FaturaFrete {
            get {
                return _FaturaFrete;
            }
        }
        [FunctionalPoint("Value[10];DisplayName[Não Relacionada]")]
        public static DomainKeyPair NaoRelacionada {
            get {
                return _NaoRelacionada;
            }
        }
        [FunctionalPoint("Value[90];DisplayName[NF de Cupom Fiscal]")]
        public static DomainKeyPair NFdeCupomFiscal {
            get {
                return _NFdeCupomFiscal;
            }
        }
        [FunctionalPoint("Value[82];DisplayName[Recebimento Futuro]")]
        public static DomainKeyPair RecebimentoFuturo {
            get {
                return _RecebimentoFuturo;
            }
        }
        [FunctionalPoint("Value[30];DisplayName[Retorno Físico]")]
        public static DomainKeyPair RetornoFisico {
            get {
                return _RetornoFisico;
            }
        }
        [FunctionalPoint("Value[31];DisplayName[Retorno Simbólico]")]
        public static DomainKeyPair RetornoSimbolico {
            get {
                return _RetornoSimbolico;
            }
        }
        [FunctionalPoint("Value[80];DisplayName[Simples Faturamento]")]
        public static DomainKeyPair SimplesFaturamento {
            get {
                return _SimplesFaturamento;
            }
        }
        [FunctionalPoint("Value[50];DisplayName[Transferência]")]
        public static DomainKeyPair Transferencia {
            get {
                return _Transferencia;
            }
        }
        
        /// <summary>
        /// Static field initializers run before the class's static members are first used, so these
        /// pairs exist before any property is read. Their Value strings match the GetValues keys
        /// one for one; for example, "60" here and "60" there.
        /// </summary>
        private static DomainKeyPair _aOrdem = new DomainKeyPair() { Value = "60", DisplayName = "À Ordem" };
        private static DomainKeyPair _aRetornar = new DomainKeyPair() { Value = "91", DisplayName = "À Retornar" };
        private static DomainKeyPair _Complementar = new DomainKeyPair() { Value = "99", DisplayName = "Complementar" };
        private static DomainKeyPair _CTRCdeNF = new DomainKeyPair() { Value = "70", DisplayName = "CTRC de NF" };
        private static DomainKeyPair _Devolucao = new DomainKeyPair() { Value = "20", DisplayName = "Devolução" };
        private static DomainKeyPair _DevolucaoTransferencia = new DomainKeyPair() { Value = "51", DisplayName = "Devolução de Transferência" };
        private static DomainKeyPair _EntregaFutura = new DomainKeyPair() { Value = "81", DisplayName = "Entrega Futura" };
        private static DomainKeyPair _FaturaFrete = new DomainKeyPair() { Value = "71", DisplayName = "Fatura Frete" };
        private static DomainKeyPair _NaoRelacionada = new DomainKeyPair() { Value = "10", DisplayName = "Não Relacionada" };
        private static DomainKeyPair _NFdeCupomFiscal = new DomainKeyPair() { Value = "90", DisplayName = "NF de Cupom Fiscal" };
        private static DomainKeyPair _RecebimentoFuturo = new DomainKeyPair() { Value = "82", DisplayName = "Recebimento Futuro" };
        private static DomainKeyPair _RetornoFisico = new DomainKeyPair() { Value = "30", DisplayName = "Retorno Físico" };
        private static DomainKeyPair _RetornoSimbolico = new DomainKeyPair() { Value = "31", DisplayName = "Retorno Simbólico" };
        private static DomainKeyPair _SimplesFaturamento = new DomainKeyPair() { Value = "80", DisplayName = "Simples Faturamento" };
        /// <summary>
        /// Transferencia uses "50", and DevolucaoTransferencia at "51" is a separate code; the two
        /// keys must stay distinct.
        /// </summary>
        private static DomainKeyPair _Transferencia = new DomainKeyPair() { Value = "50", DisplayName = "Transferência" };
    }
}
