/*
 * Lists six request kinds keyed by the strings "1" to "6". GetValues and GetNames each build a
 * fresh dictionary on every call. Here both return identical text, because every display name is
 * already a valid identifier. The six static properties hand out DomainKeyPair instances created
 * once by the field initializers below. A code added in one place must also be added to both
 * dictionaries, the property list and the fields.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    public class GiftTipoRequisicao
    {
        /// <summary>
        /// Each call returns a new dictionary, so a caller that adds or removes entries changes
        /// only its own copy. Add throws on a repeated key, so each code must stay unique.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Saldo");
            values.Add("2", "Carga");
            values.Add("3", "Resgate");
            values.Add("4", "Confirmacao");
            values.Add("5", "Desfazimento");
            values.Add("6", "Estorno");

            return values;
        }

        public static Dictionary<string, string> GetNames()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Saldo");
            values.Add("2", "Carga");
            values.Add("3", "Resgate");
            values.Add("4", "Confirmacao");
            values.Add("5", "Desfazimento");
            values.Add("6", "Estorno");

            return values;
        }

        [FunctionalPoint("Value[1];DisplayName[Saldo]")]
        public static DomainKeyPair Saldo { get { return _Saldo; } }

        [FunctionalPoint("Value[2];DisplayName[Carga]")]
        public static DomainKeyPair Carga { get { return _Carga; } }

        [FunctionalPoint("Value[3];DisplayName[Resgate]")]
        public static DomainKeyPair Resgate { get { return _Resgate; } }

        [FunctionalPoint("Value[4];DisplayName[Confirmacao]")]
        public static DomainKeyPair Confirmacao { get { return _Confirmacao; } }

        [FunctionalPoint("Value[5];DisplayName[Desfazimento]")]
        public static DomainKeyPair Desfazimento { get { return _Desfazimento; } }

        [FunctionalPoint("Value[6];DisplayName[Estorno]")]
        public static DomainKeyPair Estorno { get { return _Estorno; } }

        #region Variaveis Auxiliares
        /// <summary>
        /// Static field initializers run before the class's static members are first used, so the
        /// properties never return an unset field.
        /// </summary>
        private static DomainKeyPair _Saldo = new DomainKeyPair() { Value = "1", DisplayName = "Saldo" };
        private static DomainKeyPair _Carga = new DomainKeyPair() { Value = "2", DisplayName = "Carga" };
        private static DomainKeyPair _Resgate = new DomainKeyPair() { Value = "3", DisplayName = "Resgate" };
        private static DomainKeyPair _Confirmacao = new DomainKeyPair() { Value = "4", DisplayName = "Confirmacao" };
        private static DomainKeyPair _Desfazimento = new DomainKeyPair() { Value = "5", DisplayName = "Desfazimento" };
        private static DomainKeyPair _Estorno = new DomainKeyPair() { Value = "6", DisplayName = "Estorno" };
        #endregion Variaveis Auxiliares

    }
}
