/*
 * Holds the code list of run statuses "1" to "4" in three forms. GetValues gives the display
 * labels and GetNames the identifier-style names, both keyed by the same codes. Each status also
 * has one shared static DomainKeyPair. DomainHelper serves this list under the name
 * "dmStatusProcessoCalculaEstoque" through GetValues. A status code or label change has to be made
 * in the dictionaries, the FunctionalPoint attribute text and the backing pair alike.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.Calculo.BV.Domains
{
    /// <summary>
    /// Status of a stock calculation run (LJ_ETL_PROCESSO_CALCULA_ESTOQUE.STATUS_PROCESSO). A run is saved in
    /// processing ("1") before it starts and ends processed, processed with warnings or failed.
    /// </summary>
    public class dmStatusProcessoCalculaEstoque
    {
        /// <summary>
        /// The keys are code strings equal to the Value of each status's DomainKeyPair; a new
        /// dictionary is built per call.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> vals = new Dictionary<string, string>();
            vals.Add("1", "Em Processamento");
            vals.Add("2", "Processado com Sucesso");
            vals.Add("3", "Processado com Ressalvas");
            vals.Add("4", "Processado com Erro");
            return vals;
        }

        /// <summary>
        /// The names use the same codes as GetValues; code "3" maps to "ProcessadoComResalvas",
        /// spelled as the property that exposes it.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            names.Add("1", "EmProcessamento");
            names.Add("2", "ProcessadoComSucesso");
            names.Add("3", "ProcessadoComResalvas");
            names.Add("4", "ProcessadoComErro");
            return names;
        }

        /// <summary>
        /// The attribute text repeats the pair's value and label, so it must stay in step with the
        /// backing field below.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Em Processamento]")]
        public static DomainKeyPair EmProcessamento { get { return _EmProcessamento; } }

        [FunctionalPoint("Value[2];DisplayName[Processado com Sucesso]")]
        public static DomainKeyPair ProcessadoComSucesso { get { return _ProcessadoComSucesso; } }

        [FunctionalPoint("Value[3];DisplayName[Processado com Ressalvas]")]
        public static DomainKeyPair ProcessadoComResalvas { get { return _ProcessadoComResalvas; } }

        [FunctionalPoint("Value[4];DisplayName[Processado com Erro]")]
        public static DomainKeyPair ProcessadoComErro { get { return _ProcessadoComErro; } }

        /// <summary>
        /// Each pair is built once for the type and shared by every caller; Value and DisplayName
        /// are settable, so a change made through one caller is visible to all.
        /// </summary>
        private static DomainKeyPair _EmProcessamento = new DomainKeyPair() { Value = "1", DisplayName = "Em Processamento" };
        private static DomainKeyPair _ProcessadoComSucesso = new DomainKeyPair() { Value = "2", DisplayName = "Processado com Sucesso" };
        private static DomainKeyPair _ProcessadoComResalvas = new DomainKeyPair() { Value = "3", DisplayName = "Processado com Ressalvas" };
        private static DomainKeyPair _ProcessadoComErro = new DomainKeyPair() { Value = "4", DisplayName = "Processado com Erro" };
    }
}
