/*
 * Lists the four reduction statuses, codes "1", "2", "3" and "9", with their display text, names
 * and static key pairs. GetValues caches one dictionary after building it under a lock, and
 * GetNames builds a new one on each call.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.Domains
{
    public class LX_STATUS_REDUCAO
    {
	   private static Dictionary<string, string> domainValues;
	   private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("3", "Ausência de Redução Anterior");
			// "Erro" is code "9" here, while LX_STATUS_PROCESSO uses "3" for its own "Erro", so
			// the same text maps to different codes in different domains.
			domainValues.Add("9", "Erro");
			domainValues.Add("1", "Não Processado");
			domainValues.Add("2", "Validado");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Names match the property names; for example, code "3" is "AusenciaReducaoAnterior"
            // here and "Ausência de Redução Anterior" in GetValues.
            return new Dictionary<string, string>
            {
                {"3", "AusenciaReducaoAnterior"},
			{"9", "Erro"},
			{"1", "NaoProcessado"},
			{"2", "Validado"}
            };
        }

        [FunctionalPoint("Value[3];DisplayName[Ausência de Redução Anterior]")]
        public static DomainKeyPair AusenciaReducaoAnterior
        {
            get { return _AusenciaReducaoAnterior; }
        }

        [FunctionalPoint("Value[9];DisplayName[Erro]")]
        public static DomainKeyPair Erro
        {
            get { return _Erro; }
        }

        [FunctionalPoint("Value[1];DisplayName[Não Processado]")]
        public static DomainKeyPair NaoProcessado
        {
            get { return _NaoProcessado; }
        }

        [FunctionalPoint("Value[2];DisplayName[Validado]")]
        public static DomainKeyPair Validado
        {
            get { return _Validado; }
        }

        /// <summary>
        /// These static fields are assigned before any member of the class is first used, which is
        /// why the properties above can return them directly.
        /// </summary>
        private static DomainKeyPair _AusenciaReducaoAnterior = new DomainKeyPair { Value = "3", DisplayName = "Ausência de Redução Anterior" };
        private static DomainKeyPair _Erro = new DomainKeyPair { Value = "9", DisplayName = "Erro" };
        private static DomainKeyPair _NaoProcessado = new DomainKeyPair { Value = "1", DisplayName = "Não Processado" };
        private static DomainKeyPair _Validado = new DomainKeyPair { Value = "2", DisplayName = "Validado" };
	}
}
