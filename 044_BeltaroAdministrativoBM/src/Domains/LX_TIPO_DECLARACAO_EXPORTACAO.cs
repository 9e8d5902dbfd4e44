/*
 * Defines two export declaration types, "0" for a full declaration and "1" for a simplified one,
 * both as shared DomainKeyPair instances and as string dictionaries. The codes and labels appear
 * in the fields, the attribute text and both methods, and all of these must agree.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_TIPO_DECLARACAO_EXPORTACAO
    {
        /// <summary>
        /// A single static object is shared by all callers, so editing its properties would change
        /// it for everyone.
        /// </summary>
        private static DomainKeyPair _DeclaracaoExportacao = new DomainKeyPair() { Value = "0", DisplayName = "Declaração de Exportação" };
        private static DomainKeyPair _DeclaracaoSimplificada = new DomainKeyPair() { Value = "1", DisplayName = "Declaração Simplificada" };

        [FunctionalPoint("Value[0];DisplayName[Declaração de Exportação]")]
        public static DomainKeyPair DeclaracaoExportacao
        {
            get
            {
                return _DeclaracaoExportacao;
            }
        }

        [FunctionalPoint("Value[1];DisplayName[Declaração Simplificada]")]
        public static DomainKeyPair DeclaracaoSimplificada
        {
            get
            {
                return _DeclaracaoSimplificada;
            }
        }

        /// <summary>
        /// Returns a fresh dictionary on each call, so callers may modify it without affecting
        /// later calls.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("0", "Declaração de Exportação");
            d.Add("1", "Declaração Simplificada");
            return d;
        }

        /// <summary>
        /// Keys match GetValues exactly, and each key maps to a property name, for example "0" to
        /// DeclaracaoExportacao.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("0", "DeclaracaoExportacao");
            d.Add("1", "DeclaracaoSimplificada");
            return d;
        }
    }
}
