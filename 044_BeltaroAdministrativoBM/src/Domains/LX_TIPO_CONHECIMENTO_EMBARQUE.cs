/*
 * Defines the code table for the type of shipping document, twenty-two entries keyed by two-digit
 * strings from "01" to "99". It takes three hand-kept forms: a new dictionary from code to display
 * text, a new dictionary from code to member name, and one static DomainKeyPair property per code.
 * The attribute on each property repeats its Value and DisplayName in text, so each code's entry
 * is written in four places that must agree.
 */
using System.Collections.Generic;

using System.ComponentModel.Composition;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_TIPO_CONHECIMENTO_EMBARQUE
    {
        /// <summary>
        /// Keys keep their leading zero, so lookups need the exact two-character text: "01" finds
        /// "AWB" but "1" does not, and the indexer throws KeyNotFoundException for it; format a
        /// number with ToString("D2") first, so 9 becomes "09".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var retorno = new Dictionary<string, string>();
            // The numbering skips 05 and 15 and jumps from 20 to 91, so neither dictionary holds
            // those keys; TryGetValue returns false for them rather than throwing.
            retorno.Add("01", "AWB");
            retorno.Add("02", "MAWB");
            retorno.Add("03", "HAWB");
            retorno.Add("04", "COMAT");
            retorno.Add("06", "R. EXPRESSAS");
            retorno.Add("07", "ETIQ. REXPRESSAS");
            retorno.Add("08", "HR. EXPRESSAS");
            retorno.Add("09", "AV7");
            // Key "10" sorts as text between "09" and "11" only because all keys have two digits;
            // the leading zeros make string order match numeric order.
            retorno.Add("10", "BL");
            retorno.Add("11", "MBL");
            retorno.Add("12", "HBL");
            retorno.Add("13", "CRT");
            retorno.Add("14", "DSIC");
            retorno.Add("16", "COMAT BL");
            retorno.Add("17", "RWB");
            retorno.Add("18", "HRWB");
            retorno.Add("19", "TIF/DTA");
            retorno.Add("20", "CP2");
            retorno.Add("91", "NAO IATA");
            retorno.Add("92", "MNAO IATA");
            retorno.Add("93", "HNAO IATA");
            retorno.Add("99", "OUTROS");
            return retorno;
        }

        /// <summary>
        /// Maps the same twenty-two keys to member names; where the display text has a digit,
        /// space, dot or slash, the name writes the digit as a word or drops the mark, so "AV7"
        /// becomes "AVSETE", "CP2" becomes "CPDOIS" and "TIF/DTA" becomes "TIFDTA".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var retorno = new Dictionary<string, string>();
            retorno.Add("01", "AWB");
            retorno.Add("02", "MAWB");
            retorno.Add("03", "HAWB");
            retorno.Add("04", "COMAT");
            retorno.Add("06", "REXPRESSAS");
            // Code "07" is named ETIQUETA although its display text is "ETIQ. REXPRESSAS", so the
            // name cannot be derived from the display text mechanically.
            retorno.Add("07", "ETIQUETA");
            retorno.Add("08", "HREXPRESSAS");
            retorno.Add("09", "AVSETE");
            retorno.Add("10", "BL");
            retorno.Add("11", "MBL");
            retorno.Add("12", "HBL");
            retorno.Add("13", "CRT");
            retorno.Add("14", "DSIC");
            retorno.Add("16", "COMATBL");
            retorno.Add("17", "RWB");
            retorno.Add("18", "HRWB");
            retorno.Add("19", "TIFDTA");
            retorno.Add("20", "CPDOIS");
            retorno.Add("91", "NAOIATA");
            retorno.Add("92", "MNAOIATA");
            retorno.Add("93", "HNAOIATA");
            retorno.Add("99", "OUTROS");
            return retorno;
        }
		
        #region Listagem dos possíveis valores do campo tipoConhecimento

        /// <summary>
        /// Value[01] in the attribute text matches the string key "01" used by both dictionaries
        /// and by the field below; keeping the zero in all three keeps them equal.
        /// </summary>
        [FunctionalPoint("Value[01];DisplayName[AWB]")]
        public static DomainKeyPair AWB { get { return _AWB; } }

        [FunctionalPoint("Value[02];DisplayName[MAWB]")]
        public static DomainKeyPair MAWB { get { return _MAWB; } }

        [FunctionalPoint("Value[03];DisplayName[HAWB]")]
        public static DomainKeyPair HAWB { get { return _HAWB; } }

        [FunctionalPoint("Value[04];DisplayName[COMAT]")]
        public static DomainKeyPair COMAT { get { return _COMAT; } }

        [FunctionalPoint("Value[06];DisplayName[R. EXPRESSAS]")]
        public static DomainKeyPair REXPRESSAS { get { return _REXPRESSAS; } }

        [FunctionalPoint("Value[07];DisplayName[ETIQ. REXPRESSAS]")]
        public static DomainKeyPair ETIQUETA { get { return _ETIQUETA; } }

        [FunctionalPoint("Value[08];DisplayName[HR. EXPRESSAS]")]
        public static DomainKeyPair HREXPRESSAS { get { return _HREXPRESSAS; } }

        [FunctionalPoint("Value[09];DisplayName[AV7]")]
        public static DomainKeyPair AVSETE { get { return _AVSETE; } }

        [FunctionalPoint("Value[10];DisplayName[BL]")]
        public static DomainKeyPair BL { get { return _BL; } }

        [FunctionalPoint("Value[11];DisplayName[MBL]")]
        public static DomainKeyPair MBL { get { return _MBL; } }

        [FunctionalPoint("Value[12];DisplayName[HBL]")]
        public static DomainKeyPair HBL { get { return _HBL; } }

        [FunctionalPoint("Value[13];DisplayName[CRT]")]
        public static DomainKeyPair CRT { get { return _CRT; } }

        [FunctionalPoint("Value[14];DisplayName[DSIC]")]
        public static DomainKeyPair DSIC { get { return _DSIC; } }

        [FunctionalPoint("Value[16];DisplayName[COMAT BL]")]
        public static DomainKeyPair COMATBL { get { return _COMATBL; } }

        [FunctionalPoint("Value[17];DisplayName[RWB]")]
        public static DomainKeyPair RWB { get { return _RWB; } }

        [FunctionalPoint("Value[18];DisplayName[HRWB]")]
        public static DomainKeyPair HRWB { get { return _HRWB; } }

        [FunctionalPoint("Value[19];DisplayName[TIF/DTA]")]
        public static DomainKeyPair TIFDTA { get { return _TIFDTA; } }

        [FunctionalPoint("Value[20];DisplayName[CP2]")]
        public static DomainKeyPair CPDOIS { get { return _CPDOIS; } }

        /// <summary>
        /// Codes 91 to 93 follow the same plain, M and H prefix pattern as AWB, MAWB, HAWB and BL,
        /// MBL, HBL, and sit apart from the 01 to 20 block.
        /// </summary>
        [FunctionalPoint("Value[91];DisplayName[NAO IATA]")]
        public static DomainKeyPair NAOIATA { get { return _NAOIATA; } }

        [FunctionalPoint("Value[92];DisplayName[MNAO IATA]")]
        public static DomainKeyPair MNAOIATA { get { return _MNAOIATA; } }

        [FunctionalPoint("Value[93];DisplayName[HNAO IATA]")]
        public static DomainKeyPair HNAOIATA { get { return _HNAOIATA; } }

        [FunctionalPoint("Value[99];DisplayName[OUTROS]")]
        public static DomainKeyPair OUTROS { get { return _OUTROS; } }

        /// <summary>
        /// Static initializers fill these fields in the order written, before any static field of
        /// the class is first read, so the getters above never see them unset; each getter then
        /// returns this one shared instance to every caller.
        /// </summary>
        private static DomainKeyPair _AWB = new DomainKeyPair(){ Value = "01", DisplayName = "AWB"};private static DomainKeyPair _MAWB = new DomainKeyPair(){ Value = "02", DisplayName = "MAWB"};private static DomainKeyPair _HAWB = new DomainKeyPair(){ Value = "03", DisplayName = "HAWB"};private static DomainKeyPair _COMAT = new DomainKeyPair(){ Value = "04", DisplayName = "COMAT"};private static DomainKeyPair _REXPRESSAS = new DomainKeyPair(){ Value = "06", DisplayName = "R. EXPRESSAS"};private static DomainKeyPair _ETIQUETA = new DomainKeyPair(){ Value = "07", DisplayName = "ETIQ. REXPRESSAS"};private static DomainKeyPair _HREXPRESSAS = new DomainKeyPair(){ Value = "08", DisplayName = "HR. EXPRESSAS"};private static DomainKeyPair _AVSETE = new DomainKeyPair(){ Value = "09", DisplayName = "AV7"};private static DomainKeyPair _BL = new DomainKeyPair(){ Value = "10", DisplayName = "BL"};private static DomainKeyPair _MBL = new DomainKeyPair(){ Value = "11", DisplayName = "MBL"};private static DomainKeyPair _HBL = new DomainKeyPair(){ Value = "12", DisplayName = "HBL"};private static DomainKeyPair _CRT = new DomainKeyPair(){ Value = "13", DisplayName = "CRT"};private static DomainKeyPair _DSIC = new DomainKeyPair(){ Value = "14", DisplayName = "DSIC"};private static DomainKeyPair _COMATBL = new DomainKeyPair(){ Value = "16", DisplayName = "COMAT BL"};private static DomainKeyPair _RWB = new DomainKeyPair(){ Value = "17", DisplayName = "RWB"};private static DomainKeyPair _HRWB = new DomainKeyPair(){ Value = "18", DisplayName = "HRWB"};private static DomainKeyPair _TIFDTA = new DomainKeyPair(){ Value = "19", DisplayName = "TIF/DTA"};private static DomainKeyPair _CPDOIS = new DomainKeyPair(){ Value = "20", DisplayName = "CP2"};private static DomainKeyPair _NAOIATA = new DomainKeyPair(){ Value = "91", DisplayName = "NAO IATA"};private static DomainKeyPair _MNAOIATA = new DomainKeyPair(){ Value = "92", DisplayName = "MNAO IATA"};private static DomainKeyPair _HNAOIATA = new DomainKeyPair(){ Value = "93", DisplayName = "HNAO IATA"};private static DomainKeyPair _OUTROS = new DomainKeyPair(){ Value = "99", DisplayName = "OUTROS"};

        #endregion
    }
}
