/*
 * Holds the three cost-occurrence codes, "1" to "3", with their display texts and property names.
 * GetValues and GetNames each return a new dictionary keyed by code. The static properties hand
 * out DomainKeyPair objects created once when the type initializes. Each code and text is repeated
 * in the dictionaries, the FunctionalPoint attribute and the backing field, so a change must be
 * made in all four places.
 */
using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.Operacional.BM.Domains
{
    public class LX_OCORRENCIA_CUSTO
    {
        
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> vals = new Dictionary<string, string>();
            vals.Add("1", "Processado");
            vals.Add("2", "Saldo Negativo");
            // The text for code "3" ends with a space, and the attribute and the field repeat it.
            // Exact string comparisons against this text must include that space.
            vals.Add("3", "Saldo sem composição ");
            return vals;
        }
        
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            names.Add("1", "Processado");
            names.Add("2", "SaldoNegativo");
            names.Add("3", "SaldoSemComposicao");
            return names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Processado]")]
        public static DomainKeyPair Processado
        {
            get
            {
                return _Processado;
            }
        }
        
        [FunctionalPoint("Value[2];DisplayName[Saldo Negativo]")]
        public static DomainKeyPair SaldoNegativo
        {
            get
            {
                return _SaldoNegativo;
            }
        }
        
        [FunctionalPoint("Value[3];DisplayName[Saldo sem composição ]")]
        public static DomainKeyPair SaldoSemComposicao
        {
            get
            {
                return _SaldoSemComposicao;
            }
        }
        private static DomainKeyPair _Processado = new DomainKeyPair() { Value = "1", DisplayName = "Processado" };
        private static DomainKeyPair _SaldoNegativo = new DomainKeyPair() { Value = "2", DisplayName = "Saldo Negativo" };
        private static DomainKeyPair _SaldoSemComposicao = new DomainKeyPair() { Value = "3", DisplayName = "Saldo sem composição " };
    }

}
