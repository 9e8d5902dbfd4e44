// Domain list of the CadastroPfj views (missing from the first commit; they name it), the same list as the copy in
// 054_BeltaroOperacionalBM's Domains folder.
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.CadastroBase.BV.Domains
{
    /// <summary>
    /// Transport modes under the string codes "1" to "12". As with the phone-type list, each code
    /// is repeated in GetValues, GetNames, its FunctionalPoint attribute and its DomainKeyPair
    /// field, and all four must agree.
    /// </summary>
    public class LX_VIA_TRANSPORTE
    {
        /// <summary>
        /// Display texts keep their accents; for example, "4" gives "Aérea". Dictionary.Add throws
        /// ArgumentException on a repeated key, so a new mode needs an unused code such as "13".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Marítima");
            values.Add("2", "Fluvial");
            values.Add("3", "Lacustre");
            values.Add("4", "Aérea");
            values.Add("5", "Postal");
            values.Add("6", "Ferroviária");
            values.Add("7", "Rodoviária");
            values.Add("8", "Conduto rede transmissão");
            values.Add("9", "Meios Próprios");
            // Codes are strings, so "10" is a separate key from "1", and comparing codes as text
            // does not follow their numeric order.
            values.Add("10", "Entrada e Saida ficta");
            values.Add("11", "Courier");
            values.Add("12", "Hand Carry");
            return values;
        }
        /// <summary>
        /// Maps each code to the name of its static property below, with accents and spaces
        /// removed; for example, "8" gives "Conduto_rede_transmissao" and "12" gives "HandCarry".
        /// GetValues and GetNames must keep the same set of keys.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Maritima");
            values.Add("2", "Fluvial");
            values.Add("3", "Lacustre");
            values.Add("4", "Aerea");
            values.Add("5", "Postal");
            values.Add("6", "Ferroviaria");
            values.Add("7", "Rodoviaria");
            values.Add("8", "Conduto_rede_transmissao");
            values.Add("9", "MeiosProprios");
            values.Add("10", "EntradaSaidaficta");
            values.Add("11", "Courier");
            values.Add("12", "HandCarry");
            return values;
        }

        /// <summary>
        /// Each attribute repeats the Value and DisplayName of the field its property returns, so
        /// editing one without the other makes them disagree.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Marítima]")]
        public static DomainKeyPair Maritima { get { return _Maritima; } }

        [FunctionalPoint("Value[2];DisplayName[Fluvial]")]
        public static DomainKeyPair Fluvial { get { return _Fluvial; } }

        [FunctionalPoint("Value[3];DisplayName[Lacustre]")]
        public static DomainKeyPair Lacustre { get { return _Lacustre; } }

        [FunctionalPoint("Value[4];DisplayName[Aérea]")]
        public static DomainKeyPair Aerea { get { return _Aerea; } }

        [FunctionalPoint("Value[5];DisplayName[Postal]")]
        public static DomainKeyPair Postal { get { return _Postal; } }

        [FunctionalPoint("Value[6];DisplayName[Ferroviária]")]
        public static DomainKeyPair Ferroviaria { get { return _Ferroviaria; } }

        [FunctionalPoint("Value[7];DisplayName[Rodoviária]")]
        public static DomainKeyPair Rodoviaria { get { return _Rodoviaria; } }

        /// <summary>
        /// The display text keeps its spaces and accent, while the property name uses underscores.
        /// The code "8" is the only thing all the forms share exactly.
        /// </summary>
        [FunctionalPoint("Value[8];DisplayName[Conduto rede transmissão]")]
        public static DomainKeyPair Conduto_rede_transmissao { get { return _Conduto_rede_transmissao; } }

        [FunctionalPoint("Value[9];DisplayName[Meios Próprios]")]
        public static DomainKeyPair MeiosProprios { get { return _MeiosProprios; } }

        /// <summary>
        /// The display text "Entrada e Saida ficta" has no accent on Saida, and it matches
        /// GetValues entry "10" character for character.
        /// </summary>
        [FunctionalPoint("Value[10];DisplayName[Entrada e Saida ficta]")]
        public static DomainKeyPair EntradaSaidaficta { get { return _EntradaSaidaficta; } }

        [FunctionalPoint("Value[11];DisplayName[Courier]")]
        public static DomainKeyPair Courier { get { return _Courier; } }

        [FunctionalPoint("Value[12];DisplayName[Hand Carry]")]
        public static DomainKeyPair HandCarry { get { return _HandCarry; } }

        #region Variaveis Auxiliares
        /// <summary>
        /// These fields are set once when the type is initialized, and each property only returns
        /// its field, so no value is built on each read.
        /// </summary>
        private static DomainKeyPair _Maritima = new DomainKeyPair() { Value = "1", DisplayName = "Marítima" };
        private static DomainKeyPair _Fluvial = new DomainKeyPair() { Value = "2", DisplayName = "Fluvial" };
        private static DomainKeyPair _Lacustre = new DomainKeyPair() { Value = "3", DisplayName = "Lacustre" };
        private static DomainKeyPair _Aerea = new DomainKeyPair() { Value = "4", DisplayName = "Aérea" };
        private static DomainKeyPair _Postal = new DomainKeyPair() { Value = "5", DisplayName = "Postal" };
        private static DomainKeyPair _Ferroviaria = new DomainKeyPair() { Value = "6", DisplayName = "Ferroviária" };
        private static DomainKeyPair _Rodoviaria = new DomainKeyPair() { Value = "7", DisplayName = "Rodoviária" };
        private static DomainKeyPair _Conduto_rede_transmissao = new DomainKeyPair() { Value = "8", DisplayName = "Conduto rede transmissão" };
        private static DomainKeyPair _MeiosProprios = new DomainKeyPair() { Value = "9", DisplayName = "Meios Próprios" };
        private static DomainKeyPair _EntradaSaidaficta = new DomainKeyPair() { Value = "10", DisplayName = "Entrada e Saida ficta" };
        private static DomainKeyPair _Courier = new DomainKeyPair() { Value = "11", DisplayName = "Courier" };
        private static DomainKeyPair _HandCarry = new DomainKeyPair() { Value = "12", DisplayName = "Hand Carry" };
        #endregion Variaveis Auxiliares
    }
}
