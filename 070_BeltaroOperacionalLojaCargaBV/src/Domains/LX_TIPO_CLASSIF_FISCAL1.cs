using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    /// <summary>
    /// Classe responsável pelo dominio LX_TIPO_CLASSIF_FISCAL.
    /// </summary>
    public class LX_TIPO_CLASSIF_FISCAL1
    {
        #region Métodos privados padrão.
        /// <summary>
        /// Retorna lista de propriedades de numéricos com Value e DisplayName.
        /// </summary>
        /// <returns>Dicionário {chave: texto}.</returns>
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// GetValues builds the code-to-text map once and then always returns that same shared
        /// instance, so a caller that edits it changes it for every later caller. The null check
        /// runs under a lock, so only one map is built.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Classificação Fiscal");
                domainValues.Add("2", "Serviço");
            }
            }
            return domainValues;
        }
        /// <summary>
        /// GetNames builds a new map on every call, so editing the result affects only that caller.
        /// Its keys must match GetValues key for key.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            names.Add("1", "ClassifFiscal");
            names.Add("2", "Servico");
            return names;
        }
        #endregion

        /// <summary>
        /// Propriedade dos indicadores
        /// </summary>
        #region Propriedades

        private static DomainKeyPair _ClassifFiscal = new DomainKeyPair { Value = "1", DisplayName = "Classificação Fiscal" };

        /// <summary>
        /// The attribute text repeats the field's value and display text, so a change to either
        /// must be made in both places.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Classificação Fiscal]")]
        public static DomainKeyPair ClassifFiscal
        {
            get { return _ClassifFiscal; }
        }

        private static DomainKeyPair _Servico = new DomainKeyPair { Value = "2", DisplayName = "Serviço" };

        [FunctionalPoint("Value[2];DisplayName[Serviço]")]
        public static DomainKeyPair Servico
        {
            get { return _Servico; }
        }
        #endregion
    }
}
