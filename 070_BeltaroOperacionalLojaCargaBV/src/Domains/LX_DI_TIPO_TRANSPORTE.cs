/*
 * Lists thirteen transport codes, "1" to "13", each with a Portuguese label, a code name and a
 * DomainKeyPair. The first GetValues call fills the label map once under a lock, and later calls
 * reuse it. GetNames and the per-code properties serve the same codes in other forms. Code, label
 * and name therefore have to agree across the label map, the name map, the private field and the
 * FunctionalPoint text.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_DI_TIPO_TRANSPORTE
    {
        /// <summary>
        /// Null until the first GetValues call. From then on it holds the one shared map, which no
        /// shown code replaces or clears.
        /// </summary>
        static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            // Checked inside the lock so that two threads arriving before the first fill cannot
            // each build a map. The return below reads the field outside the lock, which holds
            // because the field is never set back to null.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Entries are added in the alphabetical order of their names in GetNames, not by
                // numeric code. Dictionary promises no enumeration order, so callers that need an
                // ordered list must sort it themselves.
                domainValues.Add("4", "Aérea");
                domainValues.Add("8", "Conduto / Rede Transmissão");
                domainValues.Add("11", "Courier");
                domainValues.Add("10", "Entrada / Saida Ficta");
                domainValues.Add("6", "Ferroviária");
                domainValues.Add("2", "Fluvial");
                // Keys are compared as ordinal strings, so "12" matches only the exact text "12";
                // "012" or " 12" is reported as a missing key.
                domainValues.Add("12", "Em Mãos");
                domainValues.Add("3", "Lacustre");
                domainValues.Add("1", "Marítima");
                domainValues.Add("9", "Meios Próprios");
                domainValues.Add("13", "Por Reboque");
                domainValues.Add("5", "Postal");
                domainValues.Add("7", "Rodoviária");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Built fresh on every call, so the caller owns the result. Its thirteen keys are the
            // same as those of GetValues, so a code found in one is found in the other.
            var names = new Dictionary<string, string>();
            names.Add("4", "Aerea");
            names.Add("8", "CondutoRedeTransmissao");
            names.Add("11", "Courier");
            names.Add("10", "EntradaSaidaFicta");
            names.Add("6", "Ferroviaria");
            names.Add("2", "Fluvial");
            names.Add("12", "HandCarry");
            names.Add("3", "Lacustre");
            names.Add("1", "Maritima");
            names.Add("9", "MeiosProprios");
            names.Add("13", "PorReboque");
            names.Add("5", "Postal");
            names.Add("7", "Rodoviaria");
            return names;
        }

        private static DomainKeyPair _Aerea = new DomainKeyPair { Value = "4", DisplayName = "Aérea" };
        private static DomainKeyPair _CondutoRedeTransmissao = new DomainKeyPair { Value = "8", DisplayName = "Conduto / Rede Transmissão" };
        private static DomainKeyPair _Courier = new DomainKeyPair { Value = "11", DisplayName = "Courier" };
        private static DomainKeyPair _EntradaSaidaFicta = new DomainKeyPair { Value = "10", DisplayName = "Entrada / Saida Ficta" };
        private static DomainKeyPair _Ferroviaria = new DomainKeyPair { Value = "6", DisplayName = "Ferroviária" };
        private static DomainKeyPair _Fluvial = new DomainKeyPair { Value = "2", DisplayName = "Fluvial" };
        /// <summary>
        /// HandCarry pairs code "12" with the label "Em Mãos". The property name and the label do
        /// not match in wording, so search by the code when tracing where this value is used.
        /// </summary>
        private static DomainKeyPair _HandCarry = new DomainKeyPair { Value = "12", DisplayName = "Em Mãos" };
        private static DomainKeyPair _Lacustre = new DomainKeyPair { Value = "3", DisplayName = "Lacustre" };
        private static DomainKeyPair _Maritima = new DomainKeyPair { Value = "1", DisplayName = "Marítima" };
        private static DomainKeyPair _MeiosProprios = new DomainKeyPair { Value = "9", DisplayName = "Meios Próprios" };
        private static DomainKeyPair _PorReboque = new DomainKeyPair { Value = "13", DisplayName = "Por Reboque" };
        private static DomainKeyPair _Postal = new DomainKeyPair { Value = "5", DisplayName = "Postal" };
        private static DomainKeyPair _Rodoviaria = new DomainKeyPair { Value = "7", DisplayName = "Rodoviária" };

        /// <summary>
        /// The attribute text repeats this property's Value and DisplayName as a literal string.
        /// The compiler does not tie it to _Aerea, so both need the same edit.
        /// </summary>
        [FunctionalPoint("Value[4];DisplayName[Aérea]")]
        public static DomainKeyPair Aerea
        {
            // The getter has no logic of its own. It returns whatever _Aerea holds, which is set
            // at type initialization, and no shown code assigns it again.
            get
            {

                return _Aerea;
            }
        }

        [FunctionalPoint("Value[8];DisplayName[Conduto / Rede Transmissão]")]
        public static DomainKeyPair CondutoRedeTransmissao
        {
            get
            {

                return _CondutoRedeTransmissao;
            }
        }

        [FunctionalPoint("Value[11];DisplayName[Courier]")]
        public static DomainKeyPair Courier
        {
            get
            {

                return _Courier;
            }
        }

        [FunctionalPoint("Value[10];DisplayName[Entrada / Saida Ficta]")]
        public static DomainKeyPair EntradaSaidaFicta
        {
            get
            {

                return _EntradaSaidaFicta;
            }
        }

        [FunctionalPoint("Value[6];DisplayName[Ferroviária]")]
        public static DomainKeyPair Ferroviaria
        {
            get
            {

                return _Ferroviaria;
            }
        }

        [FunctionalPoint("Value[2];DisplayName[Fluvial]")]
        public static DomainKeyPair Fluvial
        {
            get
            {

                return _Fluvial;
            }
        }

        [FunctionalPoint("Value[12];DisplayName[Em Mãos]")]
        public static DomainKeyPair HandCarry
        {
            get
            {

                return _HandCarry;
            }
        }

        [FunctionalPoint("Value[3];DisplayName[Lacustre]")]
        public static DomainKeyPair Lacustre
        {
            get
            {

                return _Lacustre;
            }
        }

        [FunctionalPoint("Value[1];DisplayName[Marítima]")]
        public static DomainKeyPair Maritima
        {
            get
            {

                return _Maritima;
            }
        }

        [FunctionalPoint("Value[9];DisplayName[Meios Próprios]")]
        public static DomainKeyPair MeiosProprios
        {
            get
            {

                return _MeiosProprios;
            }
        }

        [FunctionalPoint("Value[13];DisplayName[Por Reboque]")]
        public static DomainKeyPair PorReboque
        {
            get
            {

                return _PorReboque;
            }
        }

        [FunctionalPoint("Value[5];DisplayName[Postal]")]
        public static DomainKeyPair Postal
        {
            get
            {

                return _Postal;
            }
        }

        [FunctionalPoint("Value[7];DisplayName[Rodoviária]")]
        public static DomainKeyPair Rodoviaria
        {
            get
            {

                return _Rodoviaria;
            }
        }

    }
}
