

/*
 * Serves the article-status list as a code-to-label map and as four named DomainKeyPair constants.
 * GetValues builds its map once under a lock and hands the same dictionary to every caller, while
 * GetNames builds a new code-to-identifier map on each call. Both add the keys 3, 2, 1 and 4 in
 * that order, which follows the labels alphabetically and not the codes.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    /// <summary>
    /// Item statuses. The same labels as LX_STATUS_CONTRATO_CREDITO carry different codes:
    /// "Inativo" is "1" and "Liberado" is "4".
    /// </summary>
    public class LX_STATUS_ARTIGO
    {
        /// <summary>
        /// Null until the first GetValues call. After that it holds the one shared map, so an entry
        /// a caller adds or removes is seen by every later caller.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            // The lock makes the null check and the fill one step, so two first callers cannot
            // both create the map, and no caller can get it half filled.
            lock(domainValuesLock)
            {
            if(domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("3", "Aguardando Liberação");
                domainValues.Add("2", "Em Desenvolvimento");
                domainValues.Add("1", "Inativo");
                domainValues.Add("4", "Liberado");
            }
            }

            // Outside the lock, but the field is never reassigned after the fill, so every call
            // returns the same instance.
            return domainValues;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            // This local has the same name as the static field and hides it, so this map is never
            // cached and is separate from the one GetValues returns.
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            domainValues.Add("3", "AguardandoLiberacao");
            domainValues.Add("2", "EmDesenvolvimento");
            domainValues.Add("1", "Inativo");
            domainValues.Add("4", "Liberado");
            return domainValues;
        }

        /// <summary>
        /// Each constant's Value is a GetValues key. For example, Liberado.Value "4" looks up
        /// "Liberado" there.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _AguardandoLiberacao = new Beltaro.Tools.DomainKeyPair { Value = "3", DisplayName = "Aguardando Liberação" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Aguardando Liberação]")]
        public static Beltaro.Tools.DomainKeyPair AguardandoLiberacao { get { return LX_STATUS_ARTIGO._AguardandoLiberacao; } }

        private static Beltaro.Tools.DomainKeyPair _EmDesenvolvimento = new Beltaro.Tools.DomainKeyPair { Value = "2", DisplayName = "Em Desenvolvimento" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Em Desenvolvimento]")]
        public static Beltaro.Tools.DomainKeyPair EmDesenvolvimento { get { return LX_STATUS_ARTIGO._EmDesenvolvimento; } }

        private static Beltaro.Tools.DomainKeyPair _Inativo = new Beltaro.Tools.DomainKeyPair { Value = "1", DisplayName = "Inativo" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Inativo]")]
        public static Beltaro.Tools.DomainKeyPair Inativo { get { return LX_STATUS_ARTIGO._Inativo; } }

        private static Beltaro.Tools.DomainKeyPair _Liberado = new Beltaro.Tools.DomainKeyPair { Value = "4", DisplayName = "Liberado" };
        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Liberado]")]
        public static Beltaro.Tools.DomainKeyPair Liberado { get { return LX_STATUS_ARTIGO._Liberado; } }
    }
}
