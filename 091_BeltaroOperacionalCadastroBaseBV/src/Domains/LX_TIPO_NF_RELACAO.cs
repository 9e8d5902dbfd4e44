/*
 * Maps the fifteen codes that relate one invoice to another to display labels and to accent-free
 * identifier names, and exposes each code as a static DomainKeyPair. GetValues builds one
 * dictionary under a lock the first time it runs and returns that instance from then on. GetNames
 * builds a new dictionary on every call. All three views use the same string keys, so key "51"
 * gives "Devolução de Transferência" from GetValues, "DevolucaoTransferencia" from GetNames, and
 * the DevolucaoTransferencia property with the same code and label.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.CadastroBase.BV.Domains
{
    public class LX_TIPO_NF_RELACAO
    {
        /// <summary>
        /// Null until GetValues first runs, then shared by every caller for the rest of the
        /// process.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // Taking the lock on every call keeps two threads from building the dictionary twice
            // when both find it null.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Entries are added in alphabetical order of their labels, not in numeric order of
                // their codes. Keys are strings, so "60" matches but 60 or "060" does not, and a
                // repeated key makes Add throw.
                domainValues.Add("60", "À Ordem");
                domainValues.Add("91", "À Retornar");
                // The highest code, "99", belongs to Complementar.
                domainValues.Add("99", "Complementar");
                domainValues.Add("70", "CTRC de NF");
                domainValues.Add("20", "Devolução");
                domainValues.Add("51", "Devolução de Transferência");
                // The codes 80, 81 and 82 sit together in the list, and so do 90 and 91, even
                // though their labels are added in alphabetical order.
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

        public static Dictionary<string, string> GetNames()
        {
            // Each call returns a new instance, so a caller's changes never reach later callers.
            // The name values are the property names, with accents and spaces removed.
            Dictionary<string, string> nameValues = new Dictionary<string, string>();
            // The label "À Ordem" becomes "aOrdem": the accented capital turns into a lower-case
            // "a" and the rest of the label loses its spaces.
            nameValues.Add("60", "aOrdem");
            nameValues.Add("91", "aRetornar");
            nameValues.Add("99", "Complementar");
            // The label "CTRC de NF" keeps its case but loses its spaces, giving "CTRCdeNF".
            nameValues.Add("70", "CTRCdeNF");
            nameValues.Add("20", "Devolucao");
            nameValues.Add("51", "DevolucaoTransferencia");
            nameValues.Add("81", "EntregaFutura");
            nameValues.Add("71", "FaturaFrete");
            nameValues.Add("10", "NaoRelacionada");
            nameValues.Add("90", "NFdeCupomFiscal");
            nameValues.Add("82", "RecebimentoFuturo");
            nameValues.Add("30", "RetornoFisico");
            nameValues.Add("31", "RetornoSimbolico");
            nameValues.Add("80", "SimplesFaturamento");
            nameValues.Add("50", "Transferencia");
            return nameValues;
        }

        /// <summary>
        /// Created once during static initialization; every read of the getter returns this same
        /// object.
        /// </summary>
        private static DomainKeyPair _aOrdem = new DomainKeyPair() { Value = "60", DisplayName = "À Ordem"  };
        [FunctionalPoint("Value[60];DisplayName[À Ordem]")]
        public static DomainKeyPair aOrdem
        {
            get
            {
                return _aOrdem;
            }
        }

        /// <summary>
        /// Code "91" with the label "À Retornar", following the same lower-case "a" pattern as
        /// aOrdem.
        /// </summary>
        private static DomainKeyPair _aRetornar = new DomainKeyPair() { Value = "91", DisplayName = "À Retornar"  };
        [FunctionalPoint("Value[91];DisplayName[À Retornar]")]
        public static DomainKeyPair aRetornar
        {
            get
            {
                return _aRetornar;
            }
        }

        private static DomainKeyPair _Complementar = new DomainKeyPair() { Value = "99", DisplayName = "Complementar"  };
        [FunctionalPoint("Value[99];DisplayName[Complementar]")]
        public static DomainKeyPair Complementar
        {
            get
            {
                return _Complementar;
            }
        }

        private static DomainKeyPair _CTRCdeNF = new DomainKeyPair() { Value = "70", DisplayName = "CTRC de NF"  };
        [FunctionalPoint("Value[70];DisplayName[CTRC de NF]")]
        public static DomainKeyPair CTRCdeNF
        {
            get
            {
                return _CTRCdeNF;
            }
        }

        private static DomainKeyPair _Devolucao = new DomainKeyPair() { Value = "20", DisplayName = "Devolução"  };
        [FunctionalPoint("Value[20];DisplayName[Devolução]")]
        public static DomainKeyPair Devolucao
        {
            get
            {
                return _Devolucao;
            }
        }

        /// <summary>
        /// Code "51" pairs with Transferencia's "50", just as RetornoSimbolico's "31" pairs with
        /// RetornoFisico's "30".
        /// </summary>
        private static DomainKeyPair _DevolucaoTransferencia = new DomainKeyPair() { Value = "51", DisplayName = "Devolução de Transferência"  };
        [FunctionalPoint("Value[51];DisplayName[Devolução de Transferência]")]
        public static DomainKeyPair DevolucaoTransferencia
        {
            get
            {
                return _DevolucaoTransferencia;
            }
        }

        private static DomainKeyPair _EntregaFutura = new DomainKeyPair() { Value = "81", DisplayName = "Entrega Futura"  };
        [FunctionalPoint("Value[81];DisplayName[Entrega Futura]")]
        public static DomainKeyPair EntregaFutura
        {
            get
            {
                return _EntregaFutura;
            }
        }

        private static DomainKeyPair _FaturaFrete = new DomainKeyPair() { Value = "71", DisplayName = "Fatura Frete"  };
        [FunctionalPoint("Value[71];DisplayName[Fatura Frete]")]
        public static DomainKeyPair FaturaFrete
        {
            get
            {
                return _FaturaFrete;
            }
        }

        /// <summary>
        /// Code "10" is the lowest in this domain.
        /// </summary>
        private static DomainKeyPair _NaoRelacionada = new DomainKeyPair() { Value = "10", DisplayName = "Não Relacionada"  };
        [FunctionalPoint("Value[10];DisplayName[Não Relacionada]")]
        public static DomainKeyPair NaoRelacionada
        {
            get
            {
                return _NaoRelacionada;
            }
        }

        /// <summary>
        /// Code "90", next to aRetornar's "91" in numeric order.
        /// </summary>
        private static DomainKeyPair _NFdeCupomFiscal = new DomainKeyPair() { Value = "90", DisplayName = "NF de Cupom Fiscal"  };
        [FunctionalPoint("Value[90];DisplayName[NF de Cupom Fiscal]")]
        public static DomainKeyPair NFdeCupomFiscal
        {
            get
            {
                return _NFdeCupomFiscal;
            }
        }

        private static DomainKeyPair _RecebimentoFuturo = new DomainKeyPair() { Value = "82", DisplayName = "Recebimento Futuro"  };
        [FunctionalPoint("Value[82];DisplayName[Recebimento Futuro]")]
        public static DomainKeyPair RecebimentoFuturo
        {
            get
            {
                return _RecebimentoFuturo;
            }
        }

        private static DomainKeyPair _RetornoFisico = new DomainKeyPair() { Value = "30", DisplayName = "Retorno Físico"  };
        [FunctionalPoint("Value[30];DisplayName[Retorno Físico]")]
        public static DomainKeyPair RetornoFisico
        {
            get
            {
                return _RetornoFisico;
            }
        }

        private static DomainKeyPair _RetornoSimbolico = new DomainKeyPair() { Value = "31", DisplayName = "Retorno Simbólico"  };
        [FunctionalPoint("Value[31];DisplayName[Retorno Simbólico]")]
        public static DomainKeyPair RetornoSimbolico
        {
            get
            {
                return _RetornoSimbolico;
            }
        }

        private static DomainKeyPair _SimplesFaturamento = new DomainKeyPair() { Value = "80", DisplayName = "Simples Faturamento"  };
        [FunctionalPoint("Value[80];DisplayName[Simples Faturamento]")]
        public static DomainKeyPair SimplesFaturamento
        {
            get
            {
                return _SimplesFaturamento;
            }
        }

        /// <summary>
        /// Code "50" with the accented label "Transferência", while its GetNames entry is
        /// "Transferencia" without the accent.
        /// </summary>
        private static DomainKeyPair _Transferencia = new DomainKeyPair() { Value = "50", DisplayName = "Transferência"  };
        [FunctionalPoint("Value[50];DisplayName[Transferência]")]
        public static DomainKeyPair Transferencia
        {
            get
            {
                return _Transferencia;
            }
        }
    }
}
