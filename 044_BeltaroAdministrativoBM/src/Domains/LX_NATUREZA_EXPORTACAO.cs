/*
 * Defines two export-nature codes, "0" and "1", both as shared DomainKeyPair instances and as
 * plain string dictionaries keyed by the same code. Each pair is written out again in the
 * FunctionalPoint attribute text and in both methods, so any change to a code or label has to be
 * repeated in all of those places.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_NATUREZA_EXPORTACAO
    {
        /// <summary>
        /// A static instance is returned on every read, so changing its Value or DisplayName would
        /// change it for every caller.
        /// </summary>
        private static DomainKeyPair _ExportacaoDireta = new DomainKeyPair() { Value = "0", DisplayName = "Exportação Direta" };
        private static DomainKeyPair _ExportacaoIndireta = new DomainKeyPair() { Value = "1", DisplayName = "Exportação Indireta" };

        [FunctionalPoint("Value[0];DisplayName[Exportação Direta]")]
        public static DomainKeyPair ExportacaoDireta
        {
            get
            {
                return _ExportacaoDireta;
            }
        }

        [FunctionalPoint("Value[1];DisplayName[Exportação Indireta]")]
        public static DomainKeyPair ExportacaoIndireta
        {
            get
            {
                return _ExportacaoIndireta;
            }
        }

        /// <summary>
        /// Builds a new dictionary on each call, mapping each code to its display text; Add throws
        /// on a repeated key, so the codes must stay unique.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("0", "Exportação Direta");
            d.Add("1", "Exportação Indireta");
            return d;
        }

        /// <summary>
        /// Maps each code to its property name, so a stored code such as "1" can be traced back to
        /// ExportacaoIndireta.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("0", "ExportacaoDireta");
            d.Add("1", "ExportacaoIndireta");
            return d;
        }
    }
}
