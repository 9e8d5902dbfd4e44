/*
 * Maps twenty-two two-character codes to short labels, to code names and to one DomainKeyPair
 * each. GetValues builds the label map once and returns that instance on every later call.
 * GetNames allocates a new code-to-name map per call, and each static property returns a private
 * field set at type initialization. Codes are zero-padded strings that appear as text in the label
 * map, the name map, the field and the FunctionalPoint attribute, and all four copies must match
 * character for character.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_TIPO_CONHECIMENTO_EMBARQUE
    {
        /// <summary>
        /// Null until the first GetValues call and not reassigned by the shown code afterwards. All
        /// callers share the instance it then holds, so changes made through one reference are
        /// visible through every other.
        /// </summary>
        static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues()
        {
            // Lazy fill under a lock, so only one map is built.
            lock (domainValuesLock)
            {
            // Tested inside the lock so that a thread waiting while another fills the map sees it
            // as non-null and returns without adding the entries again. Adding them again would
            // make Add throw on the first repeated key.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Keys keep their leading zero, and lookups use the default ordinal string
                // comparer, so "09" finds "AV7" while "9" finds nothing. A caller holding the code
                // as an integer must format it with two digits first.
                domainValues.Add("09", "AV7");
                domainValues.Add("01", "AWB");
                domainValues.Add("10", "BL");
                domainValues.Add("04", "COMAT");
                domainValues.Add("16", "COMAT BL");
                domainValues.Add("20", "CP2");
                domainValues.Add("13", "CRT");
                domainValues.Add("14", "DSIC");
                domainValues.Add("07", "ETIQ. REXPRESSAS");
                domainValues.Add("03", "HAWB");
                domainValues.Add("12", "HBL");
                // Codes in the nineties sit among the low codes because entries are added in the
                // alphabetical order of their GetNames names, not in code order. Dictionary
                // enumeration order is not guaranteed, so sort by key if a list must be ordered.
                domainValues.Add("93", "HNAO IATA");
                domainValues.Add("08", "HR. EXPRESSAS");
                domainValues.Add("18", "HRWB");
                domainValues.Add("02", "MAWB");
                domainValues.Add("11", "MBL");
                domainValues.Add("92", "MNAO IATA");
                domainValues.Add("91", "NAO IATA");
                // "99" is an ordinary entry, so a lookup for it succeeds. For codes with no entry,
                // such as "05" or "15", TryGetValue returns false and the indexer throws
                // KeyNotFoundException.
                domainValues.Add("99", "OUTROS");
                domainValues.Add("06", "R. EXPRESSAS");
                domainValues.Add("17", "RWB");
                domainValues.Add("19", "TIF/DTA");
            }
            }
            return domainValues;
        }

        /// <summary>
        /// Each call returns a new dictionary over the same twenty-two keys as GetValues, so
        /// callers may alter it without affecting the cached label map.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var names = new Dictionary<string, string>();
            // Some names are spelled differently from their labels: "AV7" becomes AVSETE and "CP2"
            // becomes CPDOIS. Each name equals the property that returns the same pair.
            names.Add("09", "AVSETE");
            names.Add("01", "AWB");
            names.Add("10", "BL");
            names.Add("04", "COMAT");
            names.Add("16", "COMATBL");
            names.Add("20", "CPDOIS");
            names.Add("13", "CRT");
            names.Add("14", "DSIC");
            // The name for "07" is ETIQUETA while its label is "ETIQ. REXPRESSAS". Neither is
            // derived from the other anywhere, so both must be edited explicitly.
            names.Add("07", "ETIQUETA");
            names.Add("03", "HAWB");
            names.Add("12", "HBL");
            names.Add("93", "HNAOIATA");
            names.Add("08", "HREXPRESSAS");
            names.Add("18", "HRWB");
            names.Add("02", "MAWB");
            names.Add("11", "MBL");
            names.Add("92", "MNAOIATA");
            names.Add("91", "NAOIATA");
            names.Add("99", "OUTROS");
            names.Add("06", "REXPRESSAS");
            names.Add("17", "RWB");
            names.Add("19", "TIFDTA");
            return names;
        }

        /// <summary>
        /// Created once when the type is initialized. Each field repeats the code and label of one
        /// GetValues entry; for example, _AVSETE holds Value "09" and DisplayName "AV7", matching
        /// the map entry for key "09".
        /// </summary>
        private static DomainKeyPair _AVSETE = new DomainKeyPair { Value = "09", DisplayName = "AV7" };
        private static DomainKeyPair _AWB = new DomainKeyPair { Value = "01", DisplayName = "AWB" };
        private static DomainKeyPair _BL = new DomainKeyPair { Value = "10", DisplayName = "BL" };
        private static DomainKeyPair _COMAT = new DomainKeyPair { Value = "04", DisplayName = "COMAT" };
        private static DomainKeyPair _COMATBL = new DomainKeyPair { Value = "16", DisplayName = "COMAT BL" };
        private static DomainKeyPair _CPDOIS = new DomainKeyPair { Value = "20", DisplayName = "CP2" };
        private static DomainKeyPair _CRT = new DomainKeyPair { Value = "13", DisplayName = "CRT" };
        private static DomainKeyPair _DSIC = new DomainKeyPair { Value = "14", DisplayName = "DSIC" };
        private static DomainKeyPair _ETIQUETA = new DomainKeyPair { Value = "07", DisplayName = "ETIQ. REXPRESSAS" };
        private static DomainKeyPair _HAWB = new DomainKeyPair { Value = "03", DisplayName = "HAWB" };
        private static DomainKeyPair _HBL = new DomainKeyPair { Value = "12", DisplayName = "HBL" };
        private static DomainKeyPair _HNAOIATA = new DomainKeyPair { Value = "93", DisplayName = "HNAO IATA" };
        private static DomainKeyPair _HREXPRESSAS = new DomainKeyPair { Value = "08", DisplayName = "HR. EXPRESSAS" };
        private static DomainKeyPair _HRWB = new DomainKeyPair { Value = "18", DisplayName = "HRWB" };
        private static DomainKeyPair _MAWB = new DomainKeyPair { Value = "02", DisplayName = "MAWB" };
        private static DomainKeyPair _MBL = new DomainKeyPair { Value = "11", DisplayName = "MBL" };
        private static DomainKeyPair _MNAOIATA = new DomainKeyPair { Value = "92", DisplayName = "MNAO IATA" };
        /// <summary>
        /// Codes "91", "92" and "93" have labels that differ only by a leading letter, so a
        /// mistyped code here still compiles and points at a neighbouring label.
        /// </summary>
        private static DomainKeyPair _NAOIATA = new DomainKeyPair { Value = "91", DisplayName = "NAO IATA" };
        private static DomainKeyPair _OUTROS = new DomainKeyPair { Value = "99", DisplayName = "OUTROS" };
        private static DomainKeyPair _REXPRESSAS = new DomainKeyPair { Value = "06", DisplayName = "R. EXPRESSAS" };
        private static DomainKeyPair _RWB = new DomainKeyPair { Value = "17", DisplayName = "RWB" };
        private static DomainKeyPair _TIFDTA = new DomainKeyPair { Value = "19", DisplayName = "TIF/DTA" };

        /// <summary>
        /// The attribute text copies this property's Value and DisplayName, including the leading
        /// zero of "09". Nothing links it to _AVSETE, so the two must be kept identical by hand.
        /// </summary>
        [FunctionalPoint("Value[09];DisplayName[AV7]")]
        public static DomainKeyPair AVSETE
        {
            // Returns the field unchanged on every read. The getter never consults GetValues, so
            // changes a caller makes to the label map do not affect it.
            get
            {

                return _AVSETE;
            }
        }

        [FunctionalPoint("Value[01];DisplayName[AWB]")]
        public static DomainKeyPair AWB
        {
            get
            {

                return _AWB;
            }
        }

        [FunctionalPoint("Value[10];DisplayName[BL]")]
        public static DomainKeyPair BL
        {
            get
            {

                return _BL;
            }
        }

        [FunctionalPoint("Value[04];DisplayName[COMAT]")]
        public static DomainKeyPair COMAT
        {
            get
            {

                return _COMAT;
            }
        }

        [FunctionalPoint("Value[16];DisplayName[COMAT BL]")]
        public static DomainKeyPair COMATBL
        {
            get
            {

                return _COMATBL;
            }
        }

        [FunctionalPoint("Value[20];DisplayName[CP2]")]
        public static DomainKeyPair CPDOIS
        {
            get
            {

                return _CPDOIS;
            }
        }

        [FunctionalPoint("Value[13];DisplayName[CRT]")]
        public static DomainKeyPair CRT
        {
            get
            {

                return _CRT;
            }
        }

        [FunctionalPoint("Value[14];DisplayName[DSIC]")]
        public static DomainKeyPair DSIC
        {
            get
            {

                return _DSIC;
            }
        }

        [FunctionalPoint("Value[07];DisplayName[ETIQ. REXPRESSAS]")]
        public static DomainKeyPair ETIQUETA
        {
            get
            {

                return _ETIQUETA;
            }
        }

        [FunctionalPoint("Value[03];DisplayName[HAWB]")]
        public static DomainKeyPair HAWB
        {
            get
            {

                return _HAWB;
            }
        }

        [FunctionalPoint("Value[12];DisplayName[HBL]")]
        public static DomainKeyPair HBL
        {
            get
            {

                return _HBL;
            }
        }

        [FunctionalPoint("Value[93];DisplayName[HNAO IATA]")]
        public static DomainKeyPair HNAOIATA
        {
            get
            {

                return _HNAOIATA;
            }
        }

        [FunctionalPoint("Value[08];DisplayName[HR. EXPRESSAS]")]
        public static DomainKeyPair HREXPRESSAS
        {
            get
            {

                return _HREXPRESSAS;
            }
        }

        [FunctionalPoint("Value[18];DisplayName[HRWB]")]
        public static DomainKeyPair HRWB
        {
            get
            {

                return _HRWB;
            }
        }

        [FunctionalPoint("Value[02];DisplayName[MAWB]")]
        public static DomainKeyPair MAWB
        {
            get
            {

                return _MAWB;
            }
        }

        [FunctionalPoint("Value[11];DisplayName[MBL]")]
        public static DomainKeyPair MBL
        {
            get
            {

                return _MBL;
            }
        }

        [FunctionalPoint("Value[92];DisplayName[MNAO IATA]")]
        public static DomainKeyPair MNAOIATA
        {
            get
            {

                return _MNAOIATA;
            }
        }

        [FunctionalPoint("Value[91];DisplayName[NAO IATA]")]
        public static DomainKeyPair NAOIATA
        {
            get
            {

                return _NAOIATA;
            }
        }

        [FunctionalPoint("Value[99];DisplayName[OUTROS]")]
        public static DomainKeyPair OUTROS
        {
            get
            {

                return _OUTROS;
            }
        }

        [FunctionalPoint("Value[06];DisplayName[R. EXPRESSAS]")]
        public static DomainKeyPair REXPRESSAS
        {
            get
            {

                return _REXPRESSAS;
            }
        }

        [FunctionalPoint("Value[17];DisplayName[RWB]")]
        public static DomainKeyPair RWB
        {
            get
            {

                return _RWB;
            }
        }

        /// <summary>
        /// TIFDTA is the last property, for code "19". Properties follow the same alphabetical
        /// order as the map, so their position says nothing about the code.
        /// </summary>
        [FunctionalPoint("Value[19];DisplayName[TIF/DTA]")]
        public static DomainKeyPair TIFDTA
        {
            get
            {

                return _TIFDTA;
            }
        }

    }
}
