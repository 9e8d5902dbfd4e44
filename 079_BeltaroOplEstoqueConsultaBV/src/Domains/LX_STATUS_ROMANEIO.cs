// Domain list of the Opl.Estoque.Consulta views (missing from the first commit; they name it), the same list as the copy in
// another part's Domains folder.
using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.Opl.Estoque.Consulta.BV.Domains
{
    /// <summary>
    /// Codes 1 to 3 of this list, each kept three ways: a label (GetValues), a member name
    /// (GetNames) and a static DomainKeyPair property. DomainHelper.GetDomainValues finds this type
    /// by name in the module's assembly and calls its GetValues.
    /// </summary>
    public class LX_STATUS_ROMANEIO
    {
        
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> vals = new Dictionary<string, string>();
            vals.Add("1", "Não Considera");
            vals.Add("2", "Pendente");
            vals.Add("3", "Finalizado");
            return vals;
        }
        
        /// <summary>
        /// The names match the properties below under the same keys, so a code leads to its
        /// property: "2" gives EstoquePendente.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            names.Add("1", "NaoConsideraEstoque");
            names.Add("2", "EstoquePendente");
            names.Add("3", "EstoqueFinalizado");
            return names;
        }
        
        /// <summary>
        /// The FunctionalPoint text repeats the pair's Value and DisplayName, so change both
        /// together.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Não Considera]")]
        public static DomainKeyPair NaoConsideraEstoque
        {
            get
            {
                return _NaoConsideraEstoque;
            }
        }
        
        [FunctionalPoint("Value[2];DisplayName[Pendente]")]
        public static DomainKeyPair EstoquePendente
        {
            get
            {
                return _EstoquePendente;
            }
        }
        
        [FunctionalPoint("Value[3];DisplayName[Finalizado]")]
        public static DomainKeyPair EstoqueFinalizado
        {
            get
            {
                return _EstoqueFinalizado;
            }
        }
        /// <summary>
        /// These fields come after the properties, but static initializers run before any member is
        /// first used. Each getter therefore returns its one shared pair and never null.
        /// </summary>
        private static DomainKeyPair _NaoConsideraEstoque = new DomainKeyPair() { Value = "1", DisplayName = "Não Considera" };
        private static DomainKeyPair _EstoquePendente = new DomainKeyPair() { Value = "2", DisplayName = "Pendente" };
        private static DomainKeyPair _EstoqueFinalizado = new DomainKeyPair() { Value = "3", DisplayName = "Finalizado" };
    }

}
