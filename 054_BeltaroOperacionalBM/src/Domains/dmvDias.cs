/*
 * Defines the seven weekdays, Sunday first, with codes that are successive powers of two from "1"
 * to "64" rather than 1 to 7. GetValues returns display text with accents, and GetNames returns
 * the accent-free property identifiers. Each property returns a DomainKeyPair built once in the
 * static fields. Every day appears in both dictionaries, in its attribute and in its field.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    public class dmvDias
    {
        /// <summary>
        /// Each code sets a different single bit, so codes can be summed into one number without
        /// overlap. For example, Sunday plus Wednesday plus Friday gives 1 + 8 + 32 = 41, and 41
        /// &amp; 8 is nonzero. A lookup with a combined value such as "41" finds no key, since only
        /// the seven single codes are stored.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Domingo");
            values.Add("2", "Segunda");
            values.Add("4", "Terça");
            values.Add("8", "Quarta");
            values.Add("16", "Quinta");
            values.Add("32", "Sexta");
            values.Add("64", "Sábado"); return values;
        }

        /// <summary>
        /// Only "4" and "64" differ from GetValues: here Terça and Sábado lose their accents to
        /// match the property names.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Domingo");
            values.Add("2", "Segunda");
            values.Add("4", "Terca");
            values.Add("8", "Quarta");
            values.Add("16", "Quinta");
            values.Add("32", "Sexta");
            values.Add("64", "Sabado"); return values;
        }


        [FunctionalPoint("Value[1];DisplayName[Domingo]")]
        public static DomainKeyPair Domingo { get { return _Domingo; } }

        [FunctionalPoint("Value[2];DisplayName[Segunda]")]
        public static DomainKeyPair Segunda { get { return _Segunda; } }

        [FunctionalPoint("Value[4];DisplayName[Terça]")]
        public static DomainKeyPair Terca { get { return _Terca; } }

        [FunctionalPoint("Value[8];DisplayName[Quarta]")]
        public static DomainKeyPair Quarta { get { return _Quarta; } }

        [FunctionalPoint("Value[16];DisplayName[Quinta]")]
        public static DomainKeyPair Quinta { get { return _Quinta; } }

        [FunctionalPoint("Value[32];DisplayName[Sexta]")]
        public static DomainKeyPair Sexta { get { return _Sexta; } }

        [FunctionalPoint("Value[64];DisplayName[Sábado]")]
        public static DomainKeyPair Sabado { get { return _Sabado; } }

        #region Variaveis Auxiliares
        private static Beltaro.Tools.DomainKeyPair _Domingo = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Domingo" };
        private static Beltaro.Tools.DomainKeyPair _Segunda = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Segunda" };
        private static Beltaro.Tools.DomainKeyPair _Terca = new Beltaro.Tools.DomainKeyPair() { Value = "4", DisplayName = "Terça" };
        private static Beltaro.Tools.DomainKeyPair _Quarta = new Beltaro.Tools.DomainKeyPair() { Value = "8", DisplayName = "Quarta" };
        private static Beltaro.Tools.DomainKeyPair _Quinta = new Beltaro.Tools.DomainKeyPair() { Value = "16", DisplayName = "Quinta" };
        private static Beltaro.Tools.DomainKeyPair _Sexta = new Beltaro.Tools.DomainKeyPair() { Value = "32", DisplayName = "Sexta" };
        private static Beltaro.Tools.DomainKeyPair _Sabado = new Beltaro.Tools.DomainKeyPair() { Value = "64", DisplayName = "Sábado" };
        #endregion Variaveis Auxiliares

    }
}
