/*
 * Defines the two recount options, codes "1" and "2", as lookup tables and as shared DomainKeyPair
 * instances. GetValues maps each code to its display text, and GetNames maps it to its property
 * name. Both methods build a new dictionary on every call, so a caller may change the result
 * without affecting anyone else.
 */
using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    public class LX_METODO_RECONTAGEM
    {
        
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> vals = new Dictionary<string, string>();
            vals.Add("1", "Todos os Itens do Setor");
            vals.Add("2", "Somente com Divergência");
            return vals;
        }
        
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            names.Add("1", "TodosOsItens");
            names.Add("2", "SomenteComDivergência");
            return names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Todos os Itens do Setor]")]
        public static DomainKeyPair TodosOsItens
        {
            get
            {
                return _TodosOsItens;
            }
        }
        
        [FunctionalPoint("Value[2];DisplayName[Somente com Divergência]")]
        public static DomainKeyPair SomenteComDivergência
        {
            get
            {
                return _SomenteComDivergência;
            }
        }
        private static DomainKeyPair _TodosOsItens = new DomainKeyPair() { Value = "1", DisplayName = "Todos os Itens do Setor" };
        private static DomainKeyPair _SomenteComDivergência = new DomainKeyPair() { Value = "2", DisplayName = "Somente com Divergência" };
    }

}
