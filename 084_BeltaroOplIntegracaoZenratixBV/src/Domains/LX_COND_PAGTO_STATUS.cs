/*
 * Keeps a fixed list of five status codes, each a numeric string mapped to Portuguese display
 * text, and offers it in three shapes: a cached key-to-text dictionary from GetValues, a new
 * key-to-identifier dictionary from GetNames, and one static DomainKeyPair per code. Each code's
 * key and text appear in the dictionary entry, the FunctionalPoint attribute string and the
 * backing field, so a change to one code has to be made in all of them to keep them in agreement.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Domains
{
    public class LX_COND_PAGTO_STATUS
    {
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // Lazy cache, built under a lock and shared by all callers.
            lock (domainValuesLock)
            {
            // Keys are strings compared exactly, so GetValues()["4"] gives "Aprovada", while "04"
            // or " 4" is not found and the indexer throws KeyNotFoundException.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("4", "Aprovada");
                domainValues.Add("3", "Em Aprovação Externa");
                domainValues.Add("2", "Em Aprovação Interna");
                domainValues.Add("1", "Em Elaboração");
                domainValues.Add("5", "Reprovada");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // A new dictionary is built on every call, so a caller may change it without affecting
            // anyone else; its values are the accent-free, space-free forms of the display texts.
            var enumNames = new Dictionary<string, string>();
            enumNames.Add("4", "Aprovada");
            enumNames.Add("3", "EmAprovacaoExterna");
            enumNames.Add("2", "EmAprovacaoInterna");
            enumNames.Add("1", "EmElaboracao");
            enumNames.Add("5", "Reprovada");
            return enumNames;
        }

        [FunctionalPoint("Value[4];DisplayName[Aprovada]")]
        public static DomainKeyPair Aprovada
        {
            get { return _Aprovada; }
        }

        [FunctionalPoint("Value[3];DisplayName[Em Aprovação Externa]")]
        public static DomainKeyPair EmAprovacaoExterna
        {
            get { return _EmAprovacaoExterna; }
        }

        [FunctionalPoint("Value[2];DisplayName[Em Aprovação Interna]")]
        public static DomainKeyPair EmAprovacaoInterna
        {
            get { return _EmAprovacaoInterna; }
        }

        [FunctionalPoint("Value[1];DisplayName[Em Elaboração]")]
        public static DomainKeyPair EmElaboracao
        {
            get { return _EmElaboracao; }
        }

        [FunctionalPoint("Value[5];DisplayName[Reprovada]")]
        public static DomainKeyPair Reprovada
        {
            get { return _Reprovada; }
        }

        /// <summary>
        /// These initializers run before any getter above can read the fields, so the properties
        /// don't return null even though they are declared first.
        /// </summary>
        private static DomainKeyPair _Aprovada = new DomainKeyPair() { Value = "4", DisplayName = "Aprovada" };
        private static DomainKeyPair _EmAprovacaoExterna = new DomainKeyPair() { Value = "3", DisplayName = "Em Aprovação Externa" };
        private static DomainKeyPair _EmAprovacaoInterna = new DomainKeyPair() { Value = "2", DisplayName = "Em Aprovação Interna" };
        private static DomainKeyPair _EmElaboracao = new DomainKeyPair() { Value = "1", DisplayName = "Em Elaboração" };
        private static DomainKeyPair _Reprovada = new DomainKeyPair() { Value = "5", DisplayName = "Reprovada" };
    }
}
