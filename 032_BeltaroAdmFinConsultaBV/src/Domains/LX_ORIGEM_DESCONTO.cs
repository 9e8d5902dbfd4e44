/*
 * Lists thirteen codes, "1" to "13", that name where a price change came from, each with a display
 * text and an identifier-style name. GetValues builds its dictionary once, under a lock, and hands
 * the same instance to every later caller. GetNames builds a new dictionary on each call. The
 * static pairs carry each code with its GetValues text. Every code appears in all three places, so
 * adding or renumbering one means editing GetValues, GetNames and the matching pair with its
 * attribute.
 */
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    /// <summary>
    /// Classe para os dominios da entidade LX_ORIGEM_DESCONTO
    /// </summary>
    public class LX_ORIGEM_DESCONTO
    {
        /// <summary>
        /// Null until the first GetValues call. From then on it is the single table returned to
        /// every caller.
        /// </summary>
        private static Dictionary<string, string> domainValues;
        /// <summary>
        /// A private object used only as the monitor for filling the table, so no outside code can
        /// take the same lock.
        /// </summary>
        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // Lazy fill under a lock: threads arriving together wait for the one table of thirteen
            // entries.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                // Keys are compared as whole strings, so "1", "10", "11", "12" and "13" are five
                // distinct keys. For example, GetValues()["12"] returns "QR Beltaro", while "012"
                // is not found. Add throws on a repeated key, so each code can be listed once
                // only.
                domainValues = new Dictionary<string, string>();
                domainValues.Add("10", "Convênio Acréscimo");
                domainValues.Add("11", "Convênio Desconto");
                domainValues.Add("8", "Crediário Acréscimo");
                domainValues.Add("9", "Crediário Desconto");
                domainValues.Add("6", "Fidelidade");
                domainValues.Add("4", "Manual");
                domainValues.Add("5", "Operação");
                domainValues.Add("1", "Pagamento");
                domainValues.Add("2", "Promoção");
                domainValues.Add("3", "Promoção Brinde");
                domainValues.Add("12", "QR Beltaro");
                domainValues.Add("13", "Remarcação Zenratix");
                domainValues.Add("7", "Tabela de Preço");
            }
            }
            // The return happens after the lock is released. Once filled, the field is never
            // cleared here, so this read sees the table.
            return domainValues;
        }

        /// <summary>
        /// A new dictionary is returned each time, so callers may edit it freely; the cached
        /// GetValues table is a separate object.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            // Same thirteen keys as GetValues. For instance, "8" is "CrediarioAcrescimo" here and
            // "Crediário Acréscimo" there.
            Dictionary<string, string> domains = new Dictionary<string, string>();
            domains.Add("10", "ConvenioAcrescimo");
            domains.Add("11", "ConvenioDesconto");
            domains.Add("8", "CrediarioAcrescimo");
            domains.Add("9", "CrediarioDesconto");
            domains.Add("6", "Fidelidade");
            domains.Add("4", "Manual");
            domains.Add("5", "Operacao");
            domains.Add("1", "Pagamento");
            domains.Add("2", "Promocao");
            domains.Add("3", "PromocaoBrinde");
            domains.Add("12", "QRBeltaro");
            domains.Add("13", "RemarcacaoZenratix");
            domains.Add("7", "TabelaPreco");
            return domains;
        }

        /// <summary>
        /// Pairs are built once at type initialization, and each property getter returns that same
        /// object.
        /// </summary>
        private static Tools.DomainKeyPair _ConvenioAcrescimo = new Tools.DomainKeyPair { Value = "10", DisplayName = "Convênio Acréscimo" };
        /// <summary>Convênio Acréscimo </summary>
        [Tools.FunctionalPoint("Value[10];DisplayName[Convênio Acréscimo]")]
        public static Tools.DomainKeyPair ConvenioAcrescimo { get { return _ConvenioAcrescimo; } }
        private static Tools.DomainKeyPair _ConvenioDesconto = new Tools.DomainKeyPair { Value = "11", DisplayName = "Convênio Desconto" };
        /// <summary>Convênio Desconto </summary>
        [Tools.FunctionalPoint("Value[11];DisplayName[Convênio Desconto]")]
        public static Tools.DomainKeyPair ConvenioDesconto { get { return _ConvenioDesconto; } }
        private static Tools.DomainKeyPair _CrediarioAcrescimo = new Tools.DomainKeyPair { Value = "8", DisplayName = "Crediário Acréscimo" };
        /// <summary>Crediário Acréscimo </summary>
        [Tools.FunctionalPoint("Value[8];DisplayName[Crediário Acréscimo]")]
        public static Tools.DomainKeyPair CrediarioAcrescimo { get { return _CrediarioAcrescimo; } }
        private static Tools.DomainKeyPair _CrediarioDesconto = new Tools.DomainKeyPair { Value = "9", DisplayName = "Crediário Desconto" };
        /// <summary>Crediário Desconto </summary>
        [Tools.FunctionalPoint("Value[9];DisplayName[Crediário Desconto]")]
        public static Tools.DomainKeyPair CrediarioDesconto { get { return _CrediarioDesconto; } }
        private static Tools.DomainKeyPair _Fidelidade = new Tools.DomainKeyPair { Value = "6", DisplayName = "Fidelidade" };
        /// <summary>Fidelidade </summary>
        [Tools.FunctionalPoint("Value[6];DisplayName[Fidelidade]")]
        public static Tools.DomainKeyPair Fidelidade { get { return _Fidelidade; } }
        private static Tools.DomainKeyPair _Manual = new Tools.DomainKeyPair { Value = "4", DisplayName = "Manual" };
        /// <summary>Manual </summary>
        [Tools.FunctionalPoint("Value[4];DisplayName[Manual]")]
        public static Tools.DomainKeyPair Manual { get { return _Manual; } }
        private static Tools.DomainKeyPair _Operacao = new Tools.DomainKeyPair { Value = "5", DisplayName = "Operação" };
        /// <summary>Operação </summary>
        [Tools.FunctionalPoint("Value[5];DisplayName[Operação]")]
        public static Tools.DomainKeyPair Operacao { get { return _Operacao; } }
        /// <summary>
        /// The code "1" used here must match the "1" key in both dictionaries above.
        /// </summary>
        private static Tools.DomainKeyPair _Pagamento = new Tools.DomainKeyPair { Value = "1", DisplayName = "Pagamento" };
        /// <summary>Pagamento </summary>
        [Tools.FunctionalPoint("Value[1];DisplayName[Pagamento]")]
        public static Tools.DomainKeyPair Pagamento { get { return _Pagamento; } }
        private static Tools.DomainKeyPair _Promocao = new Tools.DomainKeyPair { Value = "2", DisplayName = "Promoção" };
        /// <summary>Promoção </summary>
        [Tools.FunctionalPoint("Value[2];DisplayName[Promoção]")]
        public static Tools.DomainKeyPair Promocao { get { return _Promocao; } }
        private static Tools.DomainKeyPair _PromocaoBrinde = new Tools.DomainKeyPair { Value = "3", DisplayName = "Promoção Brinde" };
        /// <summary>Promoção Brinde </summary>
        [Tools.FunctionalPoint("Value[3];DisplayName[Promoção Brinde]")]
        public static Tools.DomainKeyPair PromocaoBrinde { get { return _PromocaoBrinde; } }
        /// <summary>
        /// The Value "12" and the DisplayName "QR Beltaro" repeat the GetValues entry exactly; the
        /// attribute string states the same two values.
        /// </summary>
        private static Tools.DomainKeyPair _QRBeltaro = new Tools.DomainKeyPair { Value = "12", DisplayName = "QR Beltaro" };
        /// <summary>QR Beltaro </summary>
        [Tools.FunctionalPoint("Value[12];DisplayName[QR Beltaro]")]
        public static Tools.DomainKeyPair QRBeltaro { get { return _QRBeltaro; } }
        private static Tools.DomainKeyPair _RemarcacaoZenratix = new Tools.DomainKeyPair { Value = "13", DisplayName = "Remarcação Zenratix" };
        /// <summary>Remarcação Zenratix </summary>
        [Tools.FunctionalPoint("Value[13];DisplayName[Remarcação Zenratix]")]
        public static Tools.DomainKeyPair RemarcacaoZenratix { get { return _RemarcacaoZenratix; } }
        /// <summary>
        /// Code "7" sits last in listing order but in the middle by number. The lists follow name
        /// order, not code order.
        /// </summary>
        private static Tools.DomainKeyPair _TabelaPreco = new Tools.DomainKeyPair { Value = "7", DisplayName = "Tabela de Preço" };
        /// <summary>Tabela de Preço </summary>
        [Tools.FunctionalPoint("Value[7];DisplayName[Tabela de Preço]")]
        public static Tools.DomainKeyPair TabelaPreco { get { return _TabelaPreco; } }
    }
}
