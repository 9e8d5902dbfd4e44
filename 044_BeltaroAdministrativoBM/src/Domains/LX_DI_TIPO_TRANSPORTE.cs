/*
 * Defines the thirteen transport modes, keyed by the strings "1" to "13", in three parallel forms:
 * a new dictionary from code to display text, a new dictionary from code to member name, and one
 * static DomainKeyPair property per code. The three forms agree only because each code is written
 * out by hand in each, along with the attribute text, so adding or renumbering a mode means
 * editing all of them together.
 */
using System.Collections.Generic;

using System.ComponentModel.Composition;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_DI_TIPO_TRANSPORTE
    {
        /// <summary>
        /// Keys are strings, so lookups compare text and a numeric code must be converted with
        /// ToString before lookup; a key not in the table makes the indexer throw
        /// KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var retorno = new Dictionary<string, string>();
            retorno.Add("1", "Marítima");
            retorno.Add("2", "Fluvial");
            retorno.Add("3", "Lacustre");
            retorno.Add("4", "Aérea");
            retorno.Add("5", "Postal");
            retorno.Add("6", "Ferroviária");
            retorno.Add("7", "Rodoviária");
            retorno.Add("8", "Conduto / Rede Transmissão");
            retorno.Add("9", "Meios Próprios");
            // Code "10" is the first two-character key; since keys are text, ordering them as
            // strings would put "10" through "13" between "1" and "2".
            retorno.Add("10", "Entrada / Saida Ficta");
            retorno.Add("11", "Courier");
            retorno.Add("12", "Em Mãos");
            retorno.Add("13", "Por Reboque");
            return retorno;
        }

        /// <summary>
        /// Member names drop accents, spaces and slashes from the display text, so "Conduto / Rede
        /// Transmissão" becomes "CondutoRedeTransmissao"; code "12" differs, where the name
        /// HandCarry does not come from its display text "Em Mãos".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var retorno = new Dictionary<string, string>();
            retorno.Add("1", "Maritima");
            retorno.Add("2", "Fluvial");
            retorno.Add("3", "Lacustre");
            retorno.Add("4", "Aerea");
            retorno.Add("5", "Postal");
            retorno.Add("6", "Ferroviaria");
            retorno.Add("7", "Rodoviaria");
            retorno.Add("8", "CondutoRedeTransmissao");
            retorno.Add("9", "MeiosProprios");
            retorno.Add("10", "EntradaSaidaFicta");
            retorno.Add("11", "Courier");
            retorno.Add("12", "HandCarry");
            retorno.Add("13", "PorReboque");
            return retorno;
        }
		
        #region Listagem dos possíveis valores do campo LX_DI_TIPO_TRANSPORTE

        /// <summary>
        /// The attribute string carries the same Value and DisplayName as the backing field in its
        /// own bracketed form, so the two must be kept equal by hand.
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

        [FunctionalPoint("Value[8];DisplayName[Conduto / Rede Transmissão]")]
        public static DomainKeyPair CondutoRedeTransmissao { get { return _CondutoRedeTransmissao; } }

        [FunctionalPoint("Value[9];DisplayName[Meios Próprios]")]
        public static DomainKeyPair MeiosProprios { get { return _MeiosProprios; } }

        [FunctionalPoint("Value[10];DisplayName[Entrada / Saida Ficta]")]
        public static DomainKeyPair EntradaSaidaFicta { get { return _EntradaSaidaFicta; } }

        [FunctionalPoint("Value[11];DisplayName[Courier]")]
        public static DomainKeyPair Courier { get { return _Courier; } }

        [FunctionalPoint("Value[12];DisplayName[Em Mãos]")]
        public static DomainKeyPair HandCarry { get { return _HandCarry; } }

        [FunctionalPoint("Value[13];DisplayName[Por Reboque]")]
        public static DomainKeyPair PorReboque { get { return _PorReboque; } }

        /// <summary>
        /// Static initializers run in the order written, before any static field of the class is
        /// first read; the getters above read these fields only when called, so declaring them
        /// after the properties gives no unset results.
        /// </summary>
        private static DomainKeyPair _Maritima = new DomainKeyPair(){ Value = "1", DisplayName = "Marítima"};private static DomainKeyPair _Fluvial = new DomainKeyPair(){ Value = "2", DisplayName = "Fluvial"};private static DomainKeyPair _Lacustre = new DomainKeyPair(){ Value = "3", DisplayName = "Lacustre"};private static DomainKeyPair _Aerea = new DomainKeyPair(){ Value = "4", DisplayName = "Aérea"};private static DomainKeyPair _Postal = new DomainKeyPair(){ Value = "5", DisplayName = "Postal"};private static DomainKeyPair _Ferroviaria = new DomainKeyPair(){ Value = "6", DisplayName = "Ferroviária"};private static DomainKeyPair _Rodoviaria = new DomainKeyPair(){ Value = "7", DisplayName = "Rodoviária"};private static DomainKeyPair _CondutoRedeTransmissao = new DomainKeyPair(){ Value = "8", DisplayName = "Conduto / Rede Transmissão"};private static DomainKeyPair _MeiosProprios = new DomainKeyPair(){ Value = "9", DisplayName = "Meios Próprios"};private static DomainKeyPair _EntradaSaidaFicta = new DomainKeyPair(){ Value = "10", DisplayName = "Entrada / Saida Ficta"};private static DomainKeyPair _Courier = new DomainKeyPair(){ Value = "11", DisplayName = "Courier"};private static DomainKeyPair _HandCarry = new DomainKeyPair(){ Value = "12", DisplayName = "Em Mãos"};private static DomainKeyPair _PorReboque = new DomainKeyPair(){ Value = "13", DisplayName = "Por Reboque"};

        #endregion
    }
}
