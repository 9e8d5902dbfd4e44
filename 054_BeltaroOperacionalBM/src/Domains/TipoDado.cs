/*
 * Names the data types a value can have, using three-letter text codes such as "STR" and "DEC"
 * rather than numbers. Ten entries are each a static DomainKeyPair property over a private static
 * field, with the code as Value and an English type name as DisplayName. GetValues maps each code
 * to that type name, and GetNames maps it to the upper-case property name, so "LNG" gives "Long"
 * in one and "LONG" in the other. All four copies of each code (attribute, field and both
 * dictionaries) are kept in step by hand.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    public class TipoDado
    {
        /// <summary>
        /// Codes are letters, so parsing a stored code as an integer fails for every entry in this
        /// type.
        /// </summary>
        [FunctionalPoint("Value[STR];DisplayName[String]")]
        public static DomainKeyPair STRING
        {
            get { return _STRING; }
        }
        private static DomainKeyPair _STRING = new DomainKeyPair
        {
            Value = "STR",
            DisplayName = "String"
        };
        [FunctionalPoint("Value[INT];DisplayName[Integer]")]
        public static DomainKeyPair INTEGER
        {
            get { return _INTEGER; }
        }
        private static DomainKeyPair _INTEGER = new DomainKeyPair
        {
            Value = "INT",
            DisplayName = "Integer"
        };
        [FunctionalPoint("Value[BLN];DisplayName[Boolean]")]
        public static DomainKeyPair BOOLEAN
        {
            get { return _BOOLEAN; }
        }
        private static DomainKeyPair _BOOLEAN = new DomainKeyPair
        {
            Value = "BLN",
            DisplayName = "Boolean"
        };
        [FunctionalPoint("Value[DEC];DisplayName[Decimal]")]
        public static DomainKeyPair DECIMAL
        {
            get { return _DECIMAL; }
        }
        private static DomainKeyPair _DECIMAL = new DomainKeyPair
        {
            Value = "DEC",
            DisplayName = "Decimal"
        };
        [FunctionalPoint("Value[BYT];DisplayName[Byte]")]
        public static DomainKeyPair BYTE
        {
            get { return _BYTE; }
        }
        private static DomainKeyPair _BYTE = new DomainKeyPair
        {
            Value = "BYT",
            DisplayName = "Byte"
        };
        [FunctionalPoint("Value[LNG];DisplayName[Long]")]
        public static DomainKeyPair LONG
        {
            get { return _LONG; }
        }
        private static DomainKeyPair _LONG = new DomainKeyPair
        {
            Value = "LNG",
            DisplayName = "Long"
        };
        /// <summary>
        /// Code "POS" here is a data type, while the same letters are only a label in the
        /// application list. The label is a single word, "PositiveInteger", with no space.
        /// </summary>
        [FunctionalPoint("Value[POS];DisplayName[PositiveInteger]")]
        public static DomainKeyPair POSITIVEINTEGER
        {
            get { return _POSITIVEINTEGER; }
        }
        private static DomainKeyPair _POSITIVEINTEGER = new DomainKeyPair
        {
            Value = "POS",
            DisplayName = "PositiveInteger"
        };
        /// <summary>
        /// DATE and TIME are separate codes, "DTE" and "TME"; this list has no combined
        /// date-and-time entry.
        /// </summary>
        [FunctionalPoint("Value[DTE];DisplayName[Date]")]
        public static DomainKeyPair DATE
        {
            get { return _DATE; }
        }
        private static DomainKeyPair _DATE = new DomainKeyPair
        {
            Value = "DTE",
            DisplayName = "Date"
        };
        [FunctionalPoint("Value[TME];DisplayName[Time]")]
        public static DomainKeyPair TIME
        {
            get { return _TIME; }
        }
        private static DomainKeyPair _TIME = new DomainKeyPair
        {
            Value = "TME",
            DisplayName = "Time"
        };
        [FunctionalPoint("Value[DBL];DisplayName[Double]")]
        public static DomainKeyPair DOUBLE
        {
            get { return _DOUBLE; }
        }
        private static DomainKeyPair _DOUBLE = new DomainKeyPair
        {
            Value = "DBL",
            DisplayName = "Double"
        };

                        
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Descrição/Texto }, 
        /// onde Valor = valor no banco, Descrição:Valor exibido na camada desktop.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // Keys use the default string comparer, which is case-sensitive, so "str" is not
            // found. Callers holding lower-case codes have to normalise them before the lookup.
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            retornoGeral.Add("STR", "String");
            retornoGeral.Add("INT", "Integer");
            retornoGeral.Add("BLN", "Boolean");
            retornoGeral.Add("DEC", "Decimal");
            retornoGeral.Add("BYT", "Byte");
            retornoGeral.Add("LNG", "Long");
            retornoGeral.Add("POS", "PositiveInteger");
            retornoGeral.Add("DTE", "Date");
            retornoGeral.Add("TME", "Time");
            retornoGeral.Add("DBL", "Double");


            return retornoGeral;
        }
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Nome do ENUM }, 
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            // Every name here equals its GetValues label in upper case; for example, "Boolean"
            // becomes "BOOLEAN". A case-insensitive comparison would link either text to the same
            // entry, but the dictionary itself compares keys case-sensitively.
            retornoGeral.Add("STR", "STRING");
            retornoGeral.Add("INT", "INTEGER");
            retornoGeral.Add("BLN", "BOOLEAN");
            retornoGeral.Add("DEC", "DECIMAL");
            retornoGeral.Add("BYT", "BYTE");
            retornoGeral.Add("LNG", "LONG");
            retornoGeral.Add("POS", "POSITIVEINTEGER");
            retornoGeral.Add("DTE", "DATE");
            retornoGeral.Add("TME", "TIME");
            retornoGeral.Add("DBL", "DOUBLE");

            return retornoGeral;
        }
    }
}
