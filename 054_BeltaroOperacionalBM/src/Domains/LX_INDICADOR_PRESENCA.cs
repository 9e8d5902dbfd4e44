/*
 * Defines a closed list of coded options. Each option is a DomainKeyPair that pairs a string code
 * with Portuguese display text, and a static property hands it out as one shared instance. On
 * every call, GetValues and GetNames rebuild dictionaries from the same codes to the display texts
 * and to the property names. Each code is written in the field, in both dictionaries and in the
 * FunctionalPoint text, so an added or changed option has to be edited in all four places.
 */
namespace Beltaro.Operacional.BM.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    /// <summary>
    /// Every member is static, so the class is used without creating an instance.
    /// </summary>
    public class LX_INDICADOR_PRESENCA
    {
        /// <summary>
        /// The codes run "1" to "5", then "9" and "100", so a lookup needs the exact string; a
        /// padded "0100" will not match.
        /// </summary>
        private static DomainKeyPair _NaoSeAplica = new DomainKeyPair { Value = "100", DisplayName = "Nao se aplica" };
        private static DomainKeyPair _OperacaoPresencial = new DomainKeyPair { Value = "1", DisplayName = "Operação Presencial" };
        private static DomainKeyPair _OperacaoInternet = new DomainKeyPair { Value = "2", DisplayName = "Operação pela Internet" };
        private static DomainKeyPair _OperacaoTeleatendimento = new DomainKeyPair { Value = "3", DisplayName = "Operação por Teleatendimento" };
        private static DomainKeyPair _OperacaoEntegraDomicilio = new DomainKeyPair { Value = "4", DisplayName = "NFC-e com Entrega em Domicílio" };
        private static DomainKeyPair _OperacaoNaoPresencial = new DomainKeyPair { Value = "9", DisplayName = "Operação não presencial / Outros" };
        private static DomainKeyPair _OperacaoPresencialForaEstabelecimento = new DomainKeyPair { Value = "5", DisplayName = "Operação presencial fora do estabelecimento" };

        /// <summary>
        /// Each call returns a new dictionary, so a caller that edits the result changes only its
        /// own copy. For example, GetValues()["4"] gives "NFC-e com Entrega em Domicílio".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var returnValue = new Dictionary<string, string>();
            // Dictionary.Add throws ArgumentException on a repeated key, so a duplicated code
            // would make every call fail.
            returnValue.Add("100", "Nao se aplica");
            returnValue.Add("1", "Operação Presencial");
            returnValue.Add("2", "Operação pela Internet");
            returnValue.Add("3", "Operação por Teleatendimento");
            returnValue.Add("4", "NFC-e com Entrega em Domicílio");
            returnValue.Add("9", "Operação não presencial / Outros");
            returnValue.Add("5", "Operação presencial fora do estabelecimento");
            return returnValue;
        }

        /// <summary>
        /// Maps each code to its property name letter for letter, e.g. "9" to
        /// "OperacaoNaoPresencial", so these strings have to change along with any property rename.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("100", "NaoSeAplica");
            returnValue.Add("1", "OperacaoPresencial");
            returnValue.Add("2", "OperacaoInternet");
            returnValue.Add("3", "OperacaoTeleatendimento");
            // Keeps the spelling "OperacaoEntegraDomicilio" used by the field and the property, so
            // it stays equal to the member name.
            returnValue.Add("4", "OperacaoEntegraDomicilio");
            returnValue.Add("9", "OperacaoNaoPresencial");
            returnValue.Add("5", "OperacaoPresencialForaEstabelecimento");
            return returnValue;
        }

        ///<summary>
        /// Nao se aplica
        ///</summary>
        [FunctionalPoint("Value[100];DisplayName[Nao se aplica]")]
        public static DomainKeyPair NaoSeAplica { get { return _NaoSeAplica; } }

        ///<summary>
        /// Operação Presencial
        ///</summary>
        [FunctionalPoint("Value[1];DisplayName[Operação Presencial]")]
        public static DomainKeyPair OperacaoPresencial { get { return _OperacaoPresencial; } }

        ///<summary>
        /// Operação pela Internet
        ///</summary>
        [FunctionalPoint("Value[2];DisplayName[Operação pela Internet]")]
        public static DomainKeyPair OperacaoInternet { get { return _OperacaoInternet; } }

        ///<summary>
        /// Operação por Teleatendimento
        ///</summary>
        [FunctionalPoint("Value[3];DisplayName[Operação por Teleatendimento]")]
        public static DomainKeyPair OperacaoTeleatendimento { get { return _OperacaoTeleatendimento; } }

        ///<summary>
        /// NFC-e com Entrega em Domicílio
        ///</summary>
        [FunctionalPoint("Value[4];DisplayName[NFC-e com Entrega em Domicílio]")]
        public static DomainKeyPair OperacaoEntegraDomicilio { get { return _OperacaoEntegraDomicilio; } }

        ///<summary>
        /// Operação não presencial / Outros
        ///</summary>
        [FunctionalPoint("Value[9];DisplayName[Operação não presencial / Outros]")]
        public static DomainKeyPair OperacaoNaoPresencial { get { return _OperacaoNaoPresencial; } }

        ///<summary>
        /// Operação presencial fora do estabelecimento
        ///</summary>
        [FunctionalPoint("Value[5];DisplayName[Operação presencial fora do estabelecimento]")]
        public static DomainKeyPair OperacaoPresencialForaEstabelecimento { get { return _OperacaoPresencialForaEstabelecimento; } }
    }
}
