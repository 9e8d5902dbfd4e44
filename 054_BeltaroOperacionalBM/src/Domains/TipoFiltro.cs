using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    /// <summary>
    /// Filter kinds keyed by the strings "1" and "2".
    /// </summary>
    public class TipoFiltro
    {
        [FunctionalPoint("Value[1];DisplayName[Filtro BO]")]
        public static DomainKeyPair FiltroBO
        {
            get { return _FiltroBO; }
        }
        private static DomainKeyPair _FiltroBO = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Filtro BO"
        };
        /// <summary>
        /// The member name FiltroEdm uses mixed case while the label writes EDM in capitals, and
        /// GetNames returns "FiltroEdm".
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Filtro EDM (Entity SQL)]")]
        public static DomainKeyPair FiltroEdm
        {
            get { return _FiltroEdm; }
        }
        private static DomainKeyPair _FiltroEdm = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Filtro EDM (Entity SQL)"
        };

                        
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Descrição/Texto }, 
        /// onde Valor = valor no banco, Descrição:Valor exibido na camada desktop.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            // Each call returns a new two-entry dictionary, and Add throws if a code is repeated.
            retornoGeral.Add("1", "Filtro BO");
            retornoGeral.Add("2", "Filtro EDM (Entity SQL)");


            return retornoGeral;
        }
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Nome do ENUM }, 
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            // Must match the property names FiltroBO and FiltroEdm exactly, case included.
            retornoGeral.Add("1", "FiltroBO");
            retornoGeral.Add("2", "FiltroEdm");

            return retornoGeral;
        }
    }
}
