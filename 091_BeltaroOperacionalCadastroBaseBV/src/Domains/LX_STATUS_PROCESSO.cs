// Domain list of the Operacional.CadastroBase screens (missing from the first commit; the Loja controller names it), the
// same list as the copy in another module's Domains folder.
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.Domains
{
    /// <summary>
    /// Through DomainHelper.GetDomainsInfo("LX_STATUS_PROCESSO") each entry becomes one line such
    /// as "LX_STATUS_PROCESSO#3#Erro", with quotes and apostrophes stripped from the description.
    /// </summary>
    public class LX_STATUS_PROCESSO
    {
	   private static Dictionary<string, string> domainValues;
	   private static readonly object domainValuesLock = new object();
        /// <summary>
        /// The null check and the fill both run inside the lock, so a second thread arriving during
        /// the first call waits and then finds the finished map instead of building another.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                // Codes are strings, so lookups need "2" and not 2; Add throws on a repeated code,
                // so each code here must be distinct.
                domainValues = new Dictionary<string, string>();
                domainValues.Add("4", "Em Processamento");
			domainValues.Add("3", "Erro");
			domainValues.Add("1", "Não Processado");
			domainValues.Add("2", "Processado");
            }
            }
            return domainValues;
        }

        /// <summary>
        /// Same keys as GetValues, but each value is the matching property name without spaces or
        /// accents: "4" maps to "EmProcessamento" where GetValues gives "Em Processamento".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            return new Dictionary<string, string>
            {
                {"4", "EmProcessamento"},
			{"3", "Erro"},
			{"1", "NaoProcessado"},
			{"2", "Processado"}
            };
        }

        [FunctionalPoint("Value[4];DisplayName[Em Processamento]")]
        public static DomainKeyPair EmProcessamento
        {
            get { return _EmProcessamento; }
        }

        [FunctionalPoint("Value[3];DisplayName[Erro]")]
        public static DomainKeyPair Erro
        {
            get { return _Erro; }
        }

        [FunctionalPoint("Value[1];DisplayName[Não Processado]")]
        public static DomainKeyPair NaoProcessado
        {
            get { return _NaoProcessado; }
        }

        [FunctionalPoint("Value[2];DisplayName[Processado]")]
        public static DomainKeyPair Processado
        {
            get { return _Processado; }
        }

        /// <summary>
        /// Each property returns this one shared instance; its Value and DisplayName must match the
        /// FunctionalPoint text and the GetValues entry.
        /// </summary>
        private static DomainKeyPair _EmProcessamento = new DomainKeyPair { Value = "4", DisplayName = "Em Processamento" };
        private static DomainKeyPair _Erro = new DomainKeyPair { Value = "3", DisplayName = "Erro" };
        private static DomainKeyPair _NaoProcessado = new DomainKeyPair { Value = "1", DisplayName = "Não Processado" };
        private static DomainKeyPair _Processado = new DomainKeyPair { Value = "2", DisplayName = "Processado" };
	}
}
