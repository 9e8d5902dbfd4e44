/*
 * Lists five price kinds under the codes "1" to "5": two cost measures, retail and wholesale sale
 * prices, and a competitor price. GetValues gives Portuguese display text with accents and spaces.
 * GetNames gives the matching property identifiers, with underscores and no accents. Each property
 * returns a DomainKeyPair built once in the fields below.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    public class LX_TIPO_PRECO
    {
        /// <summary>
        /// Keys are strings, so a caller holding a numeric code must convert it. An integer 3
        /// becomes "3" and maps to Preço de Venda Varejo, but a padded "03" is not found.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Custo Reposição");
            values.Add("2", "Custo Médio");
            values.Add("3", "Preço de Venda Varejo");
            values.Add("4", "Preço de Venda Atacado");
            values.Add("5", "Concorrência");
            return values;
        }
        public static Dictionary<string, string> GetNames()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Custo_Reposicao");
            values.Add("2", "Custo_Medio");
            values.Add("3", "Preco_Venda_Varejo");
            values.Add("4", "Preco_Venda_Atacado");
            values.Add("5", "Concorrencia");
            return values;
        }

        [FunctionalPoint("Value[1];DisplayName[Custo Reposição]")]
        public static DomainKeyPair Custo_Reposicao { get { return _Custo_Reposicao; } }

        [FunctionalPoint("Value[2];DisplayName[Custo Médio]")]
        public static DomainKeyPair Custo_Medio { get { return _Custo_Medio; } }

        [FunctionalPoint("Value[3];DisplayName[Preço de Venda Varejo]")]
        public static DomainKeyPair Preco_Venda_Varejo { get { return _Preco_Venda_Varejo; } }

        [FunctionalPoint("Value[4];DisplayName[Preço de Venda Atacado]")]
        public static DomainKeyPair Preco_Venda_Atacado { get { return _Preco_Venda_Atacado; } }

        [FunctionalPoint("Value[5];DisplayName[Concorrência]")]
        public static DomainKeyPair Concorrencia { get { return _Concorrencia; } }

        #region Variaveis Auxiliares
        /// <summary>
        /// Each field repeats the code and display text of GetValues and of the attribute above its
        /// property. Changing one without the others makes the lists disagree.
        /// </summary>
        private static DomainKeyPair _Custo_Reposicao = new DomainKeyPair() { Value = "1", DisplayName = "Custo Reposição" };
        private static DomainKeyPair _Custo_Medio = new DomainKeyPair() { Value = "2", DisplayName = "Custo Médio" };
        private static DomainKeyPair _Preco_Venda_Varejo = new DomainKeyPair() { Value = "3", DisplayName = "Preço de Venda Varejo" };
        private static DomainKeyPair _Preco_Venda_Atacado = new DomainKeyPair() { Value = "4", DisplayName = "Preço de Venda Atacado" };
        private static DomainKeyPair _Concorrencia = new DomainKeyPair() { Value = "5", DisplayName = "Concorrência" };
        #endregion Variaveis Auxiliares

    }
}
