/*
 * Holds the code table for the declaration type: code "1" for an import declaration and "2" for a
 * simplified one. It is offered both as new dictionaries keyed by code and as shared static
 * DomainKeyPair properties whose Value and DisplayName mirror the dictionaries.
 */
using System.Collections.Generic;

using System.ComponentModel.Composition;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_DI_TIPO_DECLARACAO
    {
        public static Dictionary<string, string> GetValues()
        {
            var retorno = new Dictionary<string, string>();
            retorno.Add("1", "Declaração de Importação");
            retorno.Add("2", "Declaração Simplificada");
            return retorno;
        }

        /// <summary>
        /// Uses the same keys as GetValues but maps each to its property name, so GetNames()["2"]
        /// gives "DeclaracaoSimplificada" while GetValues()["2"] gives "Declaração Simplificada".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var retorno = new Dictionary<string, string>();
            retorno.Add("1", "DeclaracaoImportacao");
            retorno.Add("2", "DeclaracaoSimplificada");
            return retorno;
        }
		
        #region Listagem dos possíveis valores do campo LX_DI_TIPO_DECLARACAO

        [FunctionalPoint("Value[1];DisplayName[Declaração de Importação]")]
        public static DomainKeyPair DeclaracaoImportacao { get { return _DeclaracaoImportacao; } }

        [FunctionalPoint("Value[2];DisplayName[Declaração Simplificada]")]
        public static DomainKeyPair DeclaracaoSimplificada { get { return _DeclaracaoSimplificada; } }

        private static DomainKeyPair _DeclaracaoImportacao = new DomainKeyPair(){ Value = "1", DisplayName = "Declaração de Importação"};private static DomainKeyPair _DeclaracaoSimplificada = new DomainKeyPair(){ Value = "2", DisplayName = "Declaração Simplificada"};

        #endregion
    }
}
