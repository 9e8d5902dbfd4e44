/*
 * Maps the seven string codes "1" to "7" to Portuguese display labels and exposes them three ways:
 * a lazily built code-to-label dictionary that all callers share, a freshly built
 * code-to-identifier dictionary, and one static DomainKeyPair per code. The three views must
 * agree. A code that is added or changed has to be repeated in GetValues, in GetNames, in a
 * property with its FunctionalPoint text, and in a backing field.
 */
#region Auto-generated region: this code is auto-generated each time the service or client code is generated
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_COLUNA
    {
        /// <summary>
        /// Cache filled on the first GetValues call; it is null until then.
        /// </summary>
        private static Dictionary<string, string> domainValues;
        /// <summary>
        /// Serializes the first fill so that only one thread builds the cache.
        /// </summary>
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues()
        {
            // The null check and the fill both sit inside the lock, so a thread that was waiting
            // here sees the finished dictionary and skips the Add calls. Add throws
            // ArgumentException on a repeated key, so each code may appear only once.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("6", "Crédito");
                domainValues.Add("7", "Débito");
                domainValues.Add("3", "Desconto");
                domainValues.Add("2", "Juros");
                domainValues.Add("4", "Multa");
                domainValues.Add("5", "Valor Informativo");
                domainValues.Add("1", "Valor Original");
            }
            }
            // Every caller receives this same instance, so GetValues()["6"] yields "Crédito" and
            // an entry changed through it is seen by all later callers. A missing key such as "8"
            // or "06" throws KeyNotFoundException through the indexer.
            return domainValues;
        }
        public static Dictionary<string, string> GetNames()
        {
            // Built anew on each call, so callers may alter it freely. Its values are the labels
            // with accents and spaces removed, e.g. "5" gives "ValorInformativo", which matches
            // the property names.
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("6", "Credito");
            values.Add("7", "Debito");
            values.Add("3", "Desconto");
            values.Add("2", "Juros");
            values.Add("4", "Multa");
            values.Add("5", "ValorInformativo");
            values.Add("1", "ValorOriginal");
            return values;
        }
        [FunctionalPoint("Value[6];DisplayName[Crédito]")]
        public static DomainKeyPair Credito
        {
            get { return _Credito; }
        }
        [FunctionalPoint("Value[7];DisplayName[Débito]")]
        public static DomainKeyPair Debito
        {
            get { return _Debito; }
        }
        [FunctionalPoint("Value[3];DisplayName[Desconto]")]
        public static DomainKeyPair Desconto
        {
            get { return _Desconto; }
        }
        [FunctionalPoint("Value[2];DisplayName[Juros]")]
        public static DomainKeyPair Juros
        {
            get { return _Juros; }
        }
        [FunctionalPoint("Value[4];DisplayName[Multa]")]
        public static DomainKeyPair Multa
        {
            get { return _Multa; }
        }
        [FunctionalPoint("Value[5];DisplayName[Valor Informativo]")]
        public static DomainKeyPair ValorInformativo
        {
            get { return _ValorInformativo; }
        }
        [FunctionalPoint("Value[1];DisplayName[Valor Original]")]
        public static DomainKeyPair ValorOriginal
        {
            get { return _ValorOriginal; }
        }

        /// <summary>
        /// Created once at type initialization, before any static member is first used, so each
        /// property returns this same object on every read.
        /// </summary>
        private static DomainKeyPair _Credito = new DomainKeyPair() { Value = "6", DisplayName = "Crédito" };
        private static DomainKeyPair _Debito = new DomainKeyPair() { Value = "7", DisplayName = "Débito" };
        private static DomainKeyPair _Desconto = new DomainKeyPair() { Value = "3", DisplayName = "Desconto" };
        private static DomainKeyPair _Juros = new DomainKeyPair() { Value = "2", DisplayName = "Juros" };
        private static DomainKeyPair _Multa = new DomainKeyPair() { Value = "4", DisplayName = "Multa" };
        private static DomainKeyPair _ValorInformativo = new DomainKeyPair() { Value = "5", DisplayName = "Valor Informativo" };
        private static DomainKeyPair _ValorOriginal = new DomainKeyPair() { Value = "1", DisplayName = "Valor Original" };
    }
}
#endregion
