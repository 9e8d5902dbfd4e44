using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.Domains
{
    /// <summary>
    /// Layout ownership codes: "1" for the system layout and "2" for a user's layout. Labels are in
    /// Portuguese and member names in English, so GetValues and GetNames return different text for
    /// the same code.
    /// </summary>
    public class TipoLayout
    {
        [FunctionalPoint("Value[1];DisplayName[Layout do Sistema]")]
        public static DomainKeyPair SystemLayout
        {
            get { return _SystemLayout; }
        }
        private static DomainKeyPair _SystemLayout = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Layout do Sistema"
        };
        [FunctionalPoint("Value[2];DisplayName[Layout do Usuário]")]
        public static DomainKeyPair UserLayout
        {
            get { return _UserLayout; }
        }
        private static DomainKeyPair _UserLayout = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Layout do Usuário"
        };

                        
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Descrição/Texto }, 
        /// onde Valor = valor no banco, Descrição:Valor exibido na camada desktop.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            retornoGeral.Add("1", "Layout do Sistema");
            retornoGeral.Add("2", "Layout do Usuário");


            return retornoGeral;
        }
        /// <summary>
        /// Retorna os valores do dominio no formato: { Valor, Nome do ENUM }, 
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retornoGeral = new Dictionary<string, string>();
            // Must match the property names SystemLayout and UserLayout character for character.
            retornoGeral.Add("1", "SystemLayout");
            retornoGeral.Add("2", "UserLayout");

            return retornoGeral;
        }
    }
}
