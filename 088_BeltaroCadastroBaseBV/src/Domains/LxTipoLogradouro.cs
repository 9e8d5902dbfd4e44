// Domain list of the Operacional.CadastroBase screens (missing from the first commit; the views name it), the same list as
// the copy in another module's Domains folder.
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.Domains
{
    /// <summary>
    /// Street type of an address (LX_TIPO_LOGRADOURO), codes 1 to 27 as Util.AjustaLogradouro reads them; the display
    /// name is the word written before the street name.
    /// </summary>
    public class LxTipoLogradouro
    {
        /// <summary>
        /// GetValues builds a new dictionary on every call that maps each string code to the text
        /// shown to the user, with accents and spaces kept. For example, "9" maps to "Estação" and
        /// "24" maps to "Super Quadra". Each caller gets its own copy, so changing it affects no
        /// other caller. Keys are strings, so a lookup by number needs the plain decimal text: "9"
        /// matches, but "09" and 9 do not.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // Dictionary.Add throws on a duplicate key, so a code entered twice fails on the first
            // call instead of silently replacing the earlier name.
            var ret = new Dictionary<string, string>();
            ret.Add("1", "Aeroporto");
            ret.Add("2", "Alameda");
            ret.Add("3", "Apartamento");
            ret.Add("4", "Avenida");
            ret.Add("5", "Beco");
            ret.Add("6", "Bloco");
            ret.Add("7", "Caminho");
            ret.Add("8", "Escadinha");
            // This is the accented display form; GetNames holds the same code spelled "Estacao".
            ret.Add("9", "Estação");
            ret.Add("10", "Estrada");
            ret.Add("11", "Fazenda");
            ret.Add("12", "Fortaleza");
            ret.Add("13", "Galeria");
            ret.Add("14", "Ladeira");
            ret.Add("15", "Largo");
            ret.Add("16", "Praça");
            // Code 16 "Praça" comes before 17 "Parque", so the codes do not follow alphabetical
            // order; callers that sort by name and by code get different sequences.
            ret.Add("17", "Parque");
            ret.Add("18", "Praia");
            ret.Add("19", "Quadra");
            ret.Add("20", "Quilômetro");
            ret.Add("21", "Quinta");
            ret.Add("22", "Rodovia");
            ret.Add("23", "Rua");
            // This display name has a space; the GetNames entry and the static property for code
            // 24 use "SuperQuadra" without it.
            ret.Add("24", "Super Quadra");
            ret.Add("25", "Travessa");
            ret.Add("26", "Viaduto");
            ret.Add("27", "Vila");
            return ret;
        }

        /// <summary>
        /// GetNames has the same 27 codes as GetValues, but its names have no accents or spaces.
        /// They match the static property names of this class: "9" gives "Estacao", "16" gives
        /// "Praca", "20" gives "Quilometro", "24" gives "SuperQuadra". Use GetValues for text on
        /// screen and this list where an identifier-like name is needed.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var ret = new Dictionary<string, string>();
            ret.Add("1", "Aeroporto");
            ret.Add("2", "Alameda");
            ret.Add("3", "Apartamento");
            ret.Add("4", "Avenida");
            ret.Add("5", "Beco");
            ret.Add("6", "Bloco");
            ret.Add("7", "Caminho");
            ret.Add("8", "Escadinha");
            // This is the unaccented counterpart of "Estação" in GetValues.
            ret.Add("9", "Estacao");
            ret.Add("10", "Estrada");
            ret.Add("11", "Fazenda");
            ret.Add("12", "Fortaleza");
            ret.Add("13", "Galeria");
            ret.Add("14", "Ladeira");
            ret.Add("15", "Largo");
            ret.Add("16", "Praca");
            ret.Add("17", "Parque");
            ret.Add("18", "Praia");
            ret.Add("19", "Quadra");
            // This is the unaccented counterpart of "Quilômetro" in GetValues.
            ret.Add("20", "Quilometro");
            ret.Add("21", "Quinta");
            ret.Add("22", "Rodovia");
            ret.Add("23", "Rua");
            ret.Add("24", "SuperQuadra");
            ret.Add("25", "Travessa");
            ret.Add("26", "Viaduto");
            ret.Add("27", "Vila");
            return ret;
        }

        /// <summary>
        /// Each code is also a static DomainKeyPair built once, when the class is first used. The
        /// property returns that same instance on every read. Value and DisplayName are set through
        /// an object initializer, so they are settable, and a caller that changes them changes them
        /// for every later reader.
        /// </summary>
        private static DomainKeyPair _Aeroporto = new DomainKeyPair { Value = "1", DisplayName = "Aeroporto" };
        /// <summary>
        /// The attribute text repeats Value and DisplayName in Key[text] form. When editing a code
        /// or name, change the initializer, this string and both dictionaries together, or the four
        /// sources stop agreeing.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Aeroporto]")]
        public static DomainKeyPair Aeroporto { get { return _Aeroporto; } }

        private static DomainKeyPair _Alameda = new DomainKeyPair { Value = "2", DisplayName = "Alameda" };
        [FunctionalPoint("Value[2];DisplayName[Alameda]")]
        public static DomainKeyPair Alameda { get { return _Alameda; } }

        private static DomainKeyPair _Apartamento = new DomainKeyPair { Value = "3", DisplayName = "Apartamento" };
        [FunctionalPoint("Value[3];DisplayName[Apartamento]")]
        public static DomainKeyPair Apartamento { get { return _Apartamento; } }

        private static DomainKeyPair _Avenida = new DomainKeyPair { Value = "4", DisplayName = "Avenida" };
        [FunctionalPoint("Value[4];DisplayName[Avenida]")]
        public static DomainKeyPair Avenida { get { return _Avenida; } }

        private static DomainKeyPair _Beco = new DomainKeyPair { Value = "5", DisplayName = "Beco" };
        [FunctionalPoint("Value[5];DisplayName[Beco]")]
        public static DomainKeyPair Beco { get { return _Beco; } }

        private static DomainKeyPair _Bloco = new DomainKeyPair { Value = "6", DisplayName = "Bloco" };
        [FunctionalPoint("Value[6];DisplayName[Bloco]")]
        public static DomainKeyPair Bloco { get { return _Bloco; } }

        private static DomainKeyPair _Caminho = new DomainKeyPair { Value = "7", DisplayName = "Caminho" };
        [FunctionalPoint("Value[7];DisplayName[Caminho]")]
        public static DomainKeyPair Caminho { get { return _Caminho; } }

        private static DomainKeyPair _Escadinha = new DomainKeyPair { Value = "8", DisplayName = "Escadinha" };
        [FunctionalPoint("Value[8];DisplayName[Escadinha]")]
        public static DomainKeyPair Escadinha { get { return _Escadinha; } }

        /// <summary>
        /// The property name has no accent, but DisplayName keeps "Estação", the same as the
        /// GetValues entry.
        /// </summary>
        private static DomainKeyPair _Estacao = new DomainKeyPair { Value = "9", DisplayName = "Estação" };
        [FunctionalPoint("Value[9];DisplayName[Estação]")]
        public static DomainKeyPair Estacao { get { return _Estacao; } }

        private static DomainKeyPair _Estrada = new DomainKeyPair { Value = "10", DisplayName = "Estrada" };
        [FunctionalPoint("Value[10];DisplayName[Estrada]")]
        public static DomainKeyPair Estrada { get { return _Estrada; } }

        private static DomainKeyPair _Fazenda = new DomainKeyPair { Value = "11", DisplayName = "Fazenda" };
        [FunctionalPoint("Value[11];DisplayName[Fazenda]")]
        public static DomainKeyPair Fazenda { get { return _Fazenda; } }

        private static DomainKeyPair _Fortaleza = new DomainKeyPair { Value = "12", DisplayName = "Fortaleza" };
        [FunctionalPoint("Value[12];DisplayName[Fortaleza]")]
        public static DomainKeyPair Fortaleza { get { return _Fortaleza; } }

        private static DomainKeyPair _Galeria = new DomainKeyPair { Value = "13", DisplayName = "Galeria" };
        [FunctionalPoint("Value[13];DisplayName[Galeria]")]
        public static DomainKeyPair Galeria { get { return _Galeria; } }

        private static DomainKeyPair _Ladeira = new DomainKeyPair { Value = "14", DisplayName = "Ladeira" };
        [FunctionalPoint("Value[14];DisplayName[Ladeira]")]
        public static DomainKeyPair Ladeira { get { return _Ladeira; } }

        private static DomainKeyPair _Largo = new DomainKeyPair { Value = "15", DisplayName = "Largo" };
        [FunctionalPoint("Value[15];DisplayName[Largo]")]
        public static DomainKeyPair Largo { get { return _Largo; } }

        private static DomainKeyPair _Praca = new DomainKeyPair { Value = "16", DisplayName = "Praça" };
        [FunctionalPoint("Value[16];DisplayName[Praça]")]
        public static DomainKeyPair Praca { get { return _Praca; } }

        private static DomainKeyPair _Parque = new DomainKeyPair { Value = "17", DisplayName = "Parque" };
        [FunctionalPoint("Value[17];DisplayName[Parque]")]
        public static DomainKeyPair Parque { get { return _Parque; } }

        private static DomainKeyPair _Praia = new DomainKeyPair { Value = "18", DisplayName = "Praia" };
        [FunctionalPoint("Value[18];DisplayName[Praia]")]
        public static DomainKeyPair Praia { get { return _Praia; } }

        private static DomainKeyPair _Quadra = new DomainKeyPair { Value = "19", DisplayName = "Quadra" };
        [FunctionalPoint("Value[19];DisplayName[Quadra]")]
        public static DomainKeyPair Quadra { get { return _Quadra; } }

        private static DomainKeyPair _Quilometro = new DomainKeyPair { Value = "20", DisplayName = "Quilômetro" };
        [FunctionalPoint("Value[20];DisplayName[Quilômetro]")]
        public static DomainKeyPair Quilometro { get { return _Quilometro; } }

        private static DomainKeyPair _Quinta = new DomainKeyPair { Value = "21", DisplayName = "Quinta" };
        [FunctionalPoint("Value[21];DisplayName[Quinta]")]
        public static DomainKeyPair Quinta { get { return _Quinta; } }

        private static DomainKeyPair _Rodovia = new DomainKeyPair { Value = "22", DisplayName = "Rodovia" };
        [FunctionalPoint("Value[22];DisplayName[Rodovia]")]
        public static DomainKeyPair Rodovia { get { return _Rodovia; } }

        private static DomainKeyPair _Rua = new DomainKeyPair { Value = "23", DisplayName = "Rua" };
        [FunctionalPoint("Value[23];DisplayName[Rua]")]
        public static DomainKeyPair Rua { get { return _Rua; } }

        /// <summary>
        /// DisplayName keeps the space, as in GetValues; only the property name and GetNames join
        /// the words.
        /// </summary>
        private static DomainKeyPair _SuperQuadra = new DomainKeyPair { Value = "24", DisplayName = "Super Quadra" };
        [FunctionalPoint("Value[24];DisplayName[Super Quadra]")]
        public static DomainKeyPair SuperQuadra { get { return _SuperQuadra; } }

        private static DomainKeyPair _Travessa = new DomainKeyPair { Value = "25", DisplayName = "Travessa" };
        [FunctionalPoint("Value[25];DisplayName[Travessa]")]
        public static DomainKeyPair Travessa { get { return _Travessa; } }

        private static DomainKeyPair _Viaduto = new DomainKeyPair { Value = "26", DisplayName = "Viaduto" };
        [FunctionalPoint("Value[26];DisplayName[Viaduto]")]
        public static DomainKeyPair Viaduto { get { return _Viaduto; } }

        private static DomainKeyPair _Vila = new DomainKeyPair { Value = "27", DisplayName = "Vila" };
        /// <summary>
        /// Code 27 is the highest in use. A new street type needs an entry in GetValues, an entry
        /// in GetNames and a pair here, all with the same code.
        /// </summary>
        [FunctionalPoint("Value[27];DisplayName[Vila]")]
        public static DomainKeyPair Vila { get { return _Vila; } }
    }
}
