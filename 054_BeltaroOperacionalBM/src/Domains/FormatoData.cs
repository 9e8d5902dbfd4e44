/*
 * Defines six date layout codes, "1" to "6", each exposed as a static DomainKeyPair property
 * backed by a private static field that is filled when the type is initialized. The code is the
 * Value and the layout pattern is the DisplayName. The same pairs are written out again in the
 * FunctionalPoint attributes and in the two dictionary builders, so all four places have to be
 * changed together. GetValues and GetNames return identical content here because every member name
 * equals its label.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    public class FormatoData
    {
        /// <summary>
        /// The attribute text repeats this pair's Value and DisplayName in
        /// Value[..];DisplayName[..] form; it is a separate literal and is not read from the field
        /// below.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[AAAAMMDD]")]
        public static DomainKeyPair AAAAMMDD
        {
            get { return _AAAAMMDD; }
        }
        private static DomainKeyPair _AAAAMMDD = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "AAAAMMDD"
        };
        [FunctionalPoint("Value[2];DisplayName[DDMMAAAA]")]
        public static DomainKeyPair DDMMAAAA
        {
            get { return _DDMMAAAA; }
        }
        private static DomainKeyPair _DDMMAAAA = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "DDMMAAAA"
        };
        [FunctionalPoint("Value[3];DisplayName[MMDDAAAA]")]
        public static DomainKeyPair MMDDAAAA
        {
            get { return _MMDDAAAA; }
        }
        private static DomainKeyPair _MMDDAAAA = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "MMDDAAAA"
        };
        [FunctionalPoint("Value[4];DisplayName[AAMMDD]")]
        public static DomainKeyPair AAMMDD
        {
            get { return _AAMMDD; }
        }
        private static DomainKeyPair _AAMMDD = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "AAMMDD"
        };
        [FunctionalPoint("Value[5];DisplayName[DDMMAA]")]
        public static DomainKeyPair DDMMAA
        {
            get { return _DDMMAA; }
        }
        private static DomainKeyPair _DDMMAA = new DomainKeyPair
        {
            Value = "5",
            DisplayName = "DDMMAA"
        };
        [FunctionalPoint("Value[6];DisplayName[MMDDAA]")]
        public static DomainKeyPair MMDDAA
        {
            get { return _MMDDAA; }
        }
        private static DomainKeyPair _MMDDAA = new DomainKeyPair
        {
            Value = "6",
            DisplayName = "MMDDAA"
        };

                        
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Descrição/Texto }, 
        /// onde Valor = valor no banco, Descrição:Valor exibido na camada desktop.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // A new dictionary is built on each call, so a caller that edits the result does not
            // affect later calls. Add throws on a repeated key, which keeps the codes unique.
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            retornoGeral.Add("1", "AAAAMMDD");
            retornoGeral.Add("2", "DDMMAAAA");
            retornoGeral.Add("3", "MMDDAAAA");
            retornoGeral.Add("4", "AAMMDD");
            retornoGeral.Add("5", "DDMMAA");
            retornoGeral.Add("6", "MMDDAA");


            return retornoGeral;
        }
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Nome do ENUM }, 
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            // Keys are strings, so a lookup needs the text "4", not the number 4. GetNames()["4"]
            // yields "AAMMDD", the same text that GetValues gives for that key.
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            retornoGeral.Add("1", "AAAAMMDD");
            retornoGeral.Add("2", "DDMMAAAA");
            retornoGeral.Add("3", "MMDDAAAA");
            retornoGeral.Add("4", "AAMMDD");
            retornoGeral.Add("5", "DDMMAA");
            retornoGeral.Add("6", "MMDDAA");

            return retornoGeral;
        }
    }
}
