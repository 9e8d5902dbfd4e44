/*
 * Maps "0" and "1" to direct and indirect export labels, as a cached label dictionary, a per-call
 * identifier dictionary and two static DomainKeyPair members.
 */
#region Auto-generated region: this code is auto-generated each time the service or client code is generated
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_NATUREZA_EXPORTACAO
    {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Key "0" is a real code here: an unset integer field converted with ToString becomes "0"
        /// and resolves to "Exportação Direta".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("0", "Exportação Direta");
                domainValues.Add("1", "Exportação Indireta");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames()
        {
            // Returns a new dictionary on each call, so changes to it stay with the caller, unlike
            // the shared one from GetValues.
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("0", "ExportacaoDireta");
            values.Add("1", "ExportacaoIndireta");
            return values;
        }
        [FunctionalPoint("Value[0];DisplayName[Exportação Direta]")]
        public static DomainKeyPair ExportacaoDireta
        {
            get { return _ExportacaoDireta; }
        }
        [FunctionalPoint("Value[1];DisplayName[Exportação Indireta]")]
        public static DomainKeyPair ExportacaoIndireta
        {
            get { return _ExportacaoIndireta; }
        }

        /// <summary>
        /// Initialized with the type, so ExportacaoDireta returns this one object whenever it is
        /// read.
        /// </summary>
        private static DomainKeyPair _ExportacaoDireta = new DomainKeyPair() { Value = "0", DisplayName = "Exportação Direta" };
        private static DomainKeyPair _ExportacaoIndireta = new DomainKeyPair() { Value = "1", DisplayName = "Exportação Indireta" };
    }
}
#endregion
