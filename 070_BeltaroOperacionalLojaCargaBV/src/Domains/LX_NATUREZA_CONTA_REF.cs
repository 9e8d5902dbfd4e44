/*
 * Maps account-nature codes "1" to "4" to labels for asset, liability, equity and result accounts.
 * It offers a shared, lazily built label dictionary, a per-call identifier dictionary and four
 * static DomainKeyPair members. The code, label and identifier of each entry are written
 * separately in four places, so edits must keep them in step.
 */
#region Auto-generated region: this code is auto-generated each time the service or client code is generated
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_NATUREZA_CONTA_REF
    {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Returns the cached dictionary, filling it under the lock on the first call; for example,
        /// GetValues()["3"] yields "Conta de Patrimônio Líquido". Keys are strings, so an integer
        /// code must be converted with ToString before lookup.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Conta de Ativo");
                domainValues.Add("2", "Conta de Passivo");
                domainValues.Add("3", "Conta de Patrimônio Líquido");
                domainValues.Add("4", "Conta de Resultado");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames()
        {
            // Its values drop the "Conta de" prefix: "3" gives "Patrimonio", matching the property
            // name rather than the full label.
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("1", "Ativo");
            values.Add("2", "Passivo");
            values.Add("3", "Patrimonio");
            values.Add("4", "Resultado");
            return values;
        }
        [FunctionalPoint("Value[1];DisplayName[Conta de Ativo]")]
        public static DomainKeyPair Ativo
        {
            get { return _Ativo; }
        }
        [FunctionalPoint("Value[2];DisplayName[Conta de Passivo]")]
        public static DomainKeyPair Passivo
        {
            get { return _Passivo; }
        }
        [FunctionalPoint("Value[3];DisplayName[Conta de Patrimônio Líquido]")]
        public static DomainKeyPair Patrimonio
        {
            get { return _Patrimonio; }
        }
        [FunctionalPoint("Value[4];DisplayName[Conta de Resultado]")]
        public static DomainKeyPair Resultado
        {
            get { return _Resultado; }
        }

        private static DomainKeyPair _Ativo = new DomainKeyPair() { Value = "1", DisplayName = "Conta de Ativo" };
        private static DomainKeyPair _Passivo = new DomainKeyPair() { Value = "2", DisplayName = "Conta de Passivo" };
        private static DomainKeyPair _Patrimonio = new DomainKeyPair() { Value = "3", DisplayName = "Conta de Patrimônio Líquido" };
        private static DomainKeyPair _Resultado = new DomainKeyPair() { Value = "4", DisplayName = "Conta de Resultado" };
    }
}
#endregion
