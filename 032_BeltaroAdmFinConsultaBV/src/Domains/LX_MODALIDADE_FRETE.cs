/*
 * Translates the six stored freight codes into display texts and into identifier-style names.
 * GetValues keeps a single cached dictionary built lazily under a lock. GetNames rebuilds its
 * dictionary on each call. The static DomainKeyPair properties give typed access to each code
 * together with its GetValues text. Keys are strings, and they are "1", "2", "3", "4", "9" and
 * "100", with no "0", so callers must not assume a contiguous numeric range.
 */
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    /// <summary>
    /// Classe para os dominios da entidade LX_MODALIDADE_FRETE
    /// </summary>
    public class LX_MODALIDADE_FRETE
    {
        /// <summary>
        /// Null until first use. Afterwards it is the one table shared by every caller of
        /// GetValues.
        /// </summary>
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // Lazy fill under a lock, so concurrent first calls see only the filled table.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                // The table is assigned before it is filled, so both the null check and the Adds
                // have to stay inside the lock. Lookups compare whole strings: "100" is its own
                // key and does not match "1" or "10". An unlisted code such as "0" makes the
                // indexer throw KeyNotFoundException, while TryGetValue returns false.
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Contratação do Frete por conta do Destinatário (FOB)");
                domainValues.Add("100", "Contratação do Frete por conta do Remetente (CIF)");
                domainValues.Add("2", "Contratação do Frete por conta de Terceiros");
                domainValues.Add("9", "Sem Ocorrência de Transporte");
                domainValues.Add("4", "Transporte Próprio por conta do Destinatário");
                domainValues.Add("3", "Transporte Próprio por conta do Remetente");
            }
            }
            // Returned outside the lock; by then the field already holds the filled table.
            return domainValues;
        }

        /// <summary>
        /// Returns a fresh dictionary on every call, keyed by the same six codes as GetValues. For
        /// example, "9" maps to "SemFrete" here and to "Sem Ocorrência de Transporte" in GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> domains = new Dictionary<string, string>();
            domains.Add("1", "PorContaDestinatário");
            domains.Add("100", "PorContaEmitente");
            domains.Add("2", "PorContaTerceiros");
            domains.Add("9", "SemFrete");
            domains.Add("4", "TranspPropPorContaDestinatario");
            domains.Add("3", "TranspPropPorContaTerceiro");
            return domains;
        }

        /// <summary>
        /// Each pair is built once at type initialization. Its Value and DisplayName repeat the
        /// matching GetValues entry, so a change to one code's text has to be made in GetValues, in
        /// GetNames, in the pair and in its attribute string.
        /// </summary>
        private static Tools.DomainKeyPair _PorContaDestinatário = new Tools.DomainKeyPair { Value = "1", DisplayName = "Contratação do Frete por conta do Destinatário (FOB)" };
        /// <summary>Contratação do Frete por conta do Destinatário (FOB) </summary>
        [Tools.FunctionalPoint("Value[1];DisplayName[Contratação do Frete por conta do Destinatário (FOB)]")]
        public static Tools.DomainKeyPair PorContaDestinatário { get { return _PorContaDestinatário; } }
        /// <summary>
        /// The Value "100" here must match the "100" key used in both dictionaries above.
        /// </summary>
        private static Tools.DomainKeyPair _PorContaEmitente = new Tools.DomainKeyPair { Value = "100", DisplayName = "Contratação do Frete por conta do Remetente (CIF)" };
        /// <summary>Contratação do Frete por conta do Remetente (CIF) </summary>
        [Tools.FunctionalPoint("Value[100];DisplayName[Contratação do Frete por conta do Remetente (CIF)]")]
        public static Tools.DomainKeyPair PorContaEmitente { get { return _PorContaEmitente; } }
        private static Tools.DomainKeyPair _PorContaTerceiros = new Tools.DomainKeyPair { Value = "2", DisplayName = "Contratação do Frete por conta de Terceiros" };
        /// <summary>Contratação do Frete por conta de Terceiros </summary>
        [Tools.FunctionalPoint("Value[2];DisplayName[Contratação do Frete por conta de Terceiros]")]
        public static Tools.DomainKeyPair PorContaTerceiros { get { return _PorContaTerceiros; } }
        private static Tools.DomainKeyPair _SemFrete = new Tools.DomainKeyPair { Value = "9", DisplayName = "Sem Ocorrência de Transporte" };
        /// <summary>Sem Ocorrência de Transporte </summary>
        [Tools.FunctionalPoint("Value[9];DisplayName[Sem Ocorrência de Transporte]")]
        public static Tools.DomainKeyPair SemFrete { get { return _SemFrete; } }
        private static Tools.DomainKeyPair _TranspPropPorContaDestinatario = new Tools.DomainKeyPair { Value = "4", DisplayName = "Transporte Próprio por conta do Destinatário" };
        /// <summary>Transporte Próprio por conta do Destinatário </summary>
        [Tools.FunctionalPoint("Value[4];DisplayName[Transporte Próprio por conta do Destinatário]")]
        public static Tools.DomainKeyPair TranspPropPorContaDestinatario { get { return _TranspPropPorContaDestinatario; } }
        private static Tools.DomainKeyPair _TranspPropPorContaTerceiro = new Tools.DomainKeyPair { Value = "3", DisplayName = "Transporte Próprio por conta do Remetente" };
        /// <summary>Transporte Próprio por conta do Remetente </summary>
        [Tools.FunctionalPoint("Value[3];DisplayName[Transporte Próprio por conta do Remetente]")]
        public static Tools.DomainKeyPair TranspPropPorContaTerceiro { get { return _TranspPropPorContaTerceiro; } }
    }
}
