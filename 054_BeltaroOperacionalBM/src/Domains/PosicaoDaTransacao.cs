/*
 * Defines six display positions, codes "1" to "6", labelled as the page or as a left, top, right,
 * bottom or floating panel. Each is a static DomainKeyPair property over a private static field,
 * with the code as Value and a Portuguese label as DisplayName. GetValues returns code-to-label
 * and GetNames returns code-to-property-name. The codes are repeated in the attributes and in both
 * dictionaries.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    public class PosicaoDaTransacao
    {
        /// <summary>
        /// The member named None is a real stored code, "1", labelled as the page. It does not
        /// stand for a missing value, so treating None as "no position" would confuse the page
        /// position with an empty one.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Página]")]
        public static DomainKeyPair None
        {
            get { return _None; }
        }
        private static DomainKeyPair _None = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Página"
        };
        [FunctionalPoint("Value[2];DisplayName[Painel à Esquerda]")]
        public static DomainKeyPair Left
        {
            get { return _Left; }
        }
        private static DomainKeyPair _Left = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Painel à Esquerda"
        };
        [FunctionalPoint("Value[3];DisplayName[Painel Superior]")]
        public static DomainKeyPair Top
        {
            get { return _Top; }
        }
        private static DomainKeyPair _Top = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Painel Superior"
        };
        [FunctionalPoint("Value[4];DisplayName[Painel à Direita]")]
        public static DomainKeyPair Right
        {
            get { return _Right; }
        }
        private static DomainKeyPair _Right = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "Painel à Direita"
        };
        [FunctionalPoint("Value[5];DisplayName[Painel Inferior]")]
        public static DomainKeyPair Bottom
        {
            get { return _Bottom; }
        }
        private static DomainKeyPair _Bottom = new DomainKeyPair
        {
            Value = "5",
            DisplayName = "Painel Inferior"
        };
        [FunctionalPoint("Value[6];DisplayName[Painel Flutuante]")]
        public static DomainKeyPair Floating
        {
            get { return _Floating; }
        }
        private static DomainKeyPair _Floating = new DomainKeyPair
        {
            Value = "6",
            DisplayName = "Painel Flutuante"
        };

                        
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Descrição/Texto }, 
        /// onde Valor = valor no banco, Descrição:Valor exibido na camada desktop.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            // Each call returns a new dictionary. For example, GetValues()["2"] is "Painel à
            // Esquerda" while GetNames()["2"] is "Left"; label and name differ for every code in
            // this domain.
            retornoGeral.Add("1", "Página");
            retornoGeral.Add("2", "Painel à Esquerda");
            retornoGeral.Add("3", "Painel Superior");
            retornoGeral.Add("4", "Painel à Direita");
            retornoGeral.Add("5", "Painel Inferior");
            retornoGeral.Add("6", "Painel Flutuante");


            return retornoGeral;
        }
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Nome do ENUM }, 
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            // This dictionary holds the same set of keys as GetValues, so a code found in one
            // dictionary is present in the other.
            retornoGeral.Add("1", "None");
            retornoGeral.Add("2", "Left");
            retornoGeral.Add("3", "Top");
            retornoGeral.Add("4", "Right");
            retornoGeral.Add("5", "Bottom");
            retornoGeral.Add("6", "Floating");

            return retornoGeral;
        }
    }
}
