/*
 * Lists the application identifiers as thirteen code/label pairs, each a static DomainKeyPair
 * property over a private static field filled at type initialization. Codes run from "1" to "15"
 * but skip "2" and "4", so callers cannot assume a dense range. Unlike the date formats, member
 * names and labels differ here. GetValues maps each code to the display label, while GetNames maps
 * the same code to the C# property name, so a stored code can be turned into either text. Each
 * code is written four times (attribute, field and both dictionaries), and all four have to be
 * edited together.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    public class IdAplicativo
    {
        /// <summary>
        /// Code "1" is the lowest, and the next defined code is "3", so no property or dictionary
        /// entry answers to "2".
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[UX]")]
        public static DomainKeyPair LINXUX
        {
            get { return _LINXUX; }
        }
        private static DomainKeyPair _LINXUX = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "UX"
        };
        /// <summary>
        /// The label "POS" is only a label in this domain; in TipoDado the same three letters are a
        /// stored code, so a text found in one domain says nothing about the other.
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[POS]")]
        public static DomainKeyPair LINXPOS
        {
            get { return _LINXPOS; }
        }
        private static DomainKeyPair _LINXPOS = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "POS"
        };
        [FunctionalPoint("Value[5];DisplayName[CRM Mobile]")]
        public static DomainKeyPair LINXCRMMOBILE
        {
            get { return _LINXCRMMOBILE; }
        }
        private static DomainKeyPair _LINXCRMMOBILE = new DomainKeyPair
        {
            Value = "5",
            DisplayName = "CRM Mobile"
        };
        [FunctionalPoint("Value[6];DisplayName[ETL]")]
        public static DomainKeyPair LINXETL
        {
            get { return _LINXETL; }
        }
        private static DomainKeyPair _LINXETL = new DomainKeyPair
        {
            Value = "6",
            DisplayName = "ETL"
        };
        [FunctionalPoint("Value[7];DisplayName[Mobile]")]
        public static DomainKeyPair BeltaroMobile
        {
            get { return _BeltaroMobile; }
        }
        private static DomainKeyPair _BeltaroMobile = new DomainKeyPair
        {
            Value = "7",
            DisplayName = "Mobile"
        };
        [FunctionalPoint("Value[8];DisplayName[Excel]")]
        public static DomainKeyPair BeltaroExcel
        {
            get { return _BeltaroExcel; }
        }
        private static DomainKeyPair _BeltaroExcel = new DomainKeyPair
        {
            Value = "8",
            DisplayName = "Excel"
        };
        [FunctionalPoint("Value[9];DisplayName[Sites Loyalty]")]
        public static DomainKeyPair Loyalty
        {
            get { return _Loyalty; }
        }
        private static DomainKeyPair _Loyalty = new DomainKeyPair
        {
            Value = "9",
            DisplayName = "Sites Loyalty"
        };
        /// <summary>
        /// Worked example: a stored "10" gives the label "Carga Dados CRM" from GetValues and the
        /// text "CargaDados" from GetNames, so the two dictionaries cannot stand in for one
        /// another.
        /// </summary>
        [FunctionalPoint("Value[10];DisplayName[Carga Dados CRM]")]
        public static DomainKeyPair CargaDados
        {
            get { return _CargaDados; }
        }
        private static DomainKeyPair _CargaDados = new DomainKeyPair
        {
            Value = "10",
            DisplayName = "Carga Dados CRM"
        };
        /// <summary>
        /// Code 15's member name MIDServices shares a prefix with this one, while its label is
        /// Beltaro Services. Match on the code, not on name or label text.
        /// </summary>
        [FunctionalPoint("Value[11];DisplayName[MID]")]
        public static DomainKeyPair MID
        {
            get { return _MID; }
        }
        private static DomainKeyPair _MID = new DomainKeyPair
        {
            Value = "11",
            DisplayName = "MID"
        };
        /// <summary>
        /// The label carries accented characters, so a comparison against a label typed without
        /// accents will not match this entry; the code "12" and the name "MediaService" are plain
        /// ASCII.
        /// </summary>
        [FunctionalPoint("Value[12];DisplayName[Serviço de Mídias]")]
        public static DomainKeyPair MediaService
        {
            get { return _MediaService; }
        }
        private static DomainKeyPair _MediaService = new DomainKeyPair
        {
            Value = "12",
            DisplayName = "Serviço de Mídias"
        };
        [FunctionalPoint("Value[13];DisplayName[Beltaro Shop]")]
        public static DomainKeyPair BeltaroShop
        {
            get { return _BeltaroShop; }
        }
        private static DomainKeyPair _BeltaroShop = new DomainKeyPair
        {
            Value = "13",
            DisplayName = "Beltaro Shop"
        };
        [FunctionalPoint("Value[14];DisplayName[Ensemble]")]
        public static DomainKeyPair Ensemble
        {
            get { return _Ensemble; }
        }
        private static DomainKeyPair _Ensemble = new DomainKeyPair
        {
            Value = "14",
            DisplayName = "Ensemble"
        };
        [FunctionalPoint("Value[15];DisplayName[Beltaro Services]")]
        public static DomainKeyPair MIDServices
        {
            get { return _MIDServices; }
        }
        private static DomainKeyPair _MIDServices = new DomainKeyPair
        {
            Value = "15",
            DisplayName = "Beltaro Services"
        };

                        
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Descrição/Texto }, 
        /// onde Valor = valor no banco, Descrição:Valor exibido na camada desktop.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // A new dictionary is built on every call. Looking up a code outside the thirteen
            // keys, such as "2", throws KeyNotFoundException through the indexer, so codes read
            // from outside need TryGetValue or ContainsKey.
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            retornoGeral.Add("1", "UX");
            retornoGeral.Add("3", "POS");
            retornoGeral.Add("5", "CRM Mobile");
            retornoGeral.Add("6", "ETL");
            retornoGeral.Add("7", "Mobile");
            retornoGeral.Add("8", "Excel");
            retornoGeral.Add("9", "Sites Loyalty");
            retornoGeral.Add("10", "Carga Dados CRM");
            // Code 11's label and member name are both "MID", so this is the only entry besides
            // "14" whose GetValues and GetNames texts agree.
            retornoGeral.Add("11", "MID");
            retornoGeral.Add("12", "Serviço de Mídias");
            retornoGeral.Add("13", "Beltaro Shop");
            retornoGeral.Add("14", "Ensemble");
            retornoGeral.Add("15", "Beltaro Services");


            return retornoGeral;
        }
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Nome do ENUM }, 
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            // These values must be the exact property names declared above, because they are plain
            // string literals with no other link to those properties; renaming a property without
            // editing this list leaves a stale name.
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            retornoGeral.Add("1", "LINXUX");
            retornoGeral.Add("3", "LINXPOS");
            retornoGeral.Add("5", "LINXCRMMOBILE");
            retornoGeral.Add("6", "LINXETL");
            retornoGeral.Add("7", "BeltaroMobile");
            retornoGeral.Add("8", "BeltaroExcel");
            retornoGeral.Add("9", "Loyalty");
            retornoGeral.Add("10", "CargaDados");
            retornoGeral.Add("11", "MID");
            retornoGeral.Add("12", "MediaService");
            retornoGeral.Add("13", "BeltaroShop");
            retornoGeral.Add("14", "Ensemble");
            retornoGeral.Add("15", "MIDServices");

            return retornoGeral;
        }
    }
}
