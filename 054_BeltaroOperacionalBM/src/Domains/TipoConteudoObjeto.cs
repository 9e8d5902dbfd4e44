using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    public class TipoConteudoObjeto
    {
        [FunctionalPoint("Value[1];DisplayName[Layout]")]
        public static DomainKeyPair Layout
        {
            get { return _Layout; }
        }
        private static DomainKeyPair _Layout = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Layout"
        };
        /// <summary>
        /// The label carries an accent (Mídia) while the member name is Media. GetValues returns
        /// the accented label and GetNames the plain name, so compare against the one that matches
        /// your source.
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Mídia]")]
        public static DomainKeyPair Media
        {
            get { return _Media; }
        }
        private static DomainKeyPair _Media = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Mídia"
        };

                        
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Descrição/Texto }, 
        /// onde Valor = valor no banco, Descrição:Valor exibido na camada desktop.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // Each call builds a new dictionary, and Add throws if a code is repeated.
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            retornoGeral.Add("1", "Layout");
            retornoGeral.Add("2", "Mídia");


            return retornoGeral;
        }
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Nome do ENUM }, 
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            retornoGeral.Add("1", "Layout");
            retornoGeral.Add("2", "Media");

            return retornoGeral;
        }
    }
}
