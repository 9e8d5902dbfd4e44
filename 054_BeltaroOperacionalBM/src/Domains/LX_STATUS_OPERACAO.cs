/*
 * Defines a four-state operation status domain with codes "1" to "4", running from "Loja Aberta"
 * to "Movimento Integrado". Each state is a shared DomainKeyPair exposed by a static property and
 * created once by its field initializer. GetValues and GetNames return new dictionaries that pair
 * the same codes with display texts and with property names. The code, the text and the name of a
 * state are spread across the attribute, the field and both dictionaries. A change to any one of
 * them has to be repeated in the others.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    public class LX_STATUS_OPERACAO
    {
        [FunctionalPoint("Value[1];DisplayName[Loja Aberta]")]
        public static DomainKeyPair LojaAberta
        {
            get
            {
                return _LojaAberta;
            }
        }

        [FunctionalPoint("Value[2];DisplayName[Venda Encerrada]")]
        public static DomainKeyPair VendaEncerrada
        {
            get
            {
                return _VendaEncerrada;
            }
        }

        [FunctionalPoint("Value[3];DisplayName[Loja Fechada]")]
        public static DomainKeyPair LojaFechada
        {
            get
            {
                return _LojaFechada;
            }
        }

        [FunctionalPoint("Value[4];DisplayName[Movimento Integrado]")]
        public static DomainKeyPair MovimentoIntegrado
        {
            get
            {
                return _MovimentoIntegrado;
            }
        }

        /// <summary>
        /// Holds four entries in the same order and with the same texts as the four properties and
        /// fields, so key "4" yields "Movimento Integrado".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();

            values.Add("1", "Loja Aberta");
            values.Add("2", "Venda Encerrada");
            values.Add("3", "Loja Fechada");
            values.Add("4", "Movimento Integrado");

            return values;
        }

        /// <summary>
        /// Each value is the exact property name, so "3" maps to "LojaFechada". Nothing ties these
        /// strings to the properties at compile time, so renaming a property means editing its
        /// string here too.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();

            names.Add("1", "LojaAberta");
            names.Add("2", "VendaEncerrada");
            names.Add("3", "LojaFechada");
            names.Add("4", "MovimentoIntegrado");

            return names;
        }

        private static DomainKeyPair _LojaAberta = new DomainKeyPair { Value = "1", DisplayName = "Loja Aberta" };

        private static DomainKeyPair _VendaEncerrada = new DomainKeyPair { Value = "2", DisplayName = "Venda Encerrada" };

        private static DomainKeyPair _LojaFechada = new DomainKeyPair { Value = "3", DisplayName = "Loja Fechada" };

        private static DomainKeyPair _MovimentoIntegrado = new DomainKeyPair { Value = "4", DisplayName = "Movimento Integrado" };

    }
}
