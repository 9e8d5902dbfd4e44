/*
 * Maps six status codes, "1" to "6", to display texts and to member-style names, and exposes each
 * status as a static DomainKeyPair property whose Value and DisplayName match the GetValues entry
 * for the same code. GetValues caches one map for the whole process, whereas GetNames builds a
 * fresh one per call.
 */
using System.Collections.Generic;

using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_STATUS_CC
    {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            // The first caller to reach this check under the lock builds and stores the map. Every
            // later call returns that stored instance, so changes a caller makes to it are seen by
            // all others.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Entries are added in text order, not code order. Dictionary.Add throws on a
                // repeated key, so a new status needs an unused code.
                domainValues.Add("3", "Autorizada");
                domainValues.Add("1", "Cadastrada");
                domainValues.Add("2", "Em Processamento");
                domainValues.Add("5", "Problema no Envio");
                domainValues.Add("4", "Rejeitada");
                domainValues.Add("6", "Substituída");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames()
        {
            // Names drop the accents and spaces of the display texts, so "6" maps to "Substituida"
            // here and to "Substituída" in GetValues.
            Dictionary<string, string> names = new Dictionary<string, string>();
            names.Add("3", "Autorizada");
            names.Add("1", "Cadastrada");
            names.Add("2", "EmProcessamento");
            names.Add("5", "ProblemaEnvio");
            names.Add("4", "Rejeitada");
            names.Add("6", "Substituida");
            return names;
        }
        private static DomainKeyPair _Autorizada = new DomainKeyPair() { Value = "3", DisplayName = "Autorizada" };

        /// <summary>
        /// The attribute text repeats the pair as Value[code];DisplayName[text] and has to be
        /// updated together with the initializer above it.
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Autorizada]")]
        public static DomainKeyPair Autorizada
        {
            get { return _Autorizada; }
        }
        private static DomainKeyPair _Cadastrada = new DomainKeyPair() { Value = "1", DisplayName = "Cadastrada" };

        [FunctionalPoint("Value[1];DisplayName[Cadastrada]")]
        public static DomainKeyPair Cadastrada
        {
            get { return _Cadastrada; }
        }
        private static DomainKeyPair _EmProcessamento = new DomainKeyPair() { Value = "2", DisplayName = "Em Processamento" };

        [FunctionalPoint("Value[2];DisplayName[Em Processamento]")]
        public static DomainKeyPair EmProcessamento
        {
            get { return _EmProcessamento; }
        }
        private static DomainKeyPair _ProblemaEnvio = new DomainKeyPair() { Value = "5", DisplayName = "Problema no Envio" };

        [FunctionalPoint("Value[5];DisplayName[Problema no Envio]")]
        public static DomainKeyPair ProblemaEnvio
        {
            get { return _ProblemaEnvio; }
        }
        private static DomainKeyPair _Rejeitada = new DomainKeyPair() { Value = "4", DisplayName = "Rejeitada" };

        [FunctionalPoint("Value[4];DisplayName[Rejeitada]")]
        public static DomainKeyPair Rejeitada
        {
            get { return _Rejeitada; }
        }
        private static DomainKeyPair _Substituida = new DomainKeyPair() { Value = "6", DisplayName = "Substituída" };

        [FunctionalPoint("Value[6];DisplayName[Substituída]")]
        public static DomainKeyPair Substituida
        {
            get { return _Substituida; }
        }
    }
}
