/*
 * Defines the two per-sector inventory statuses: "1" for awaiting collection and "2" for
 * collection finished. They are available as two freshly built dictionaries and as two shared
 * DomainKeyPair properties.
 */
using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    public class LX_STATUS_INVENTARIO_SETOR
    {
        
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> vals = new Dictionary<string, string>();
            vals.Add("1", "Aguardando Coleta");
            vals.Add("2", "Coleta Finalizada");
            return vals;
        }
        
        public static Dictionary<string, string> GetNames()
        {
            // Each value is the name of the property below that holds the same code. For example,
            // "2" gives ColetaFinalizada.
            Dictionary<string, string> names = new Dictionary<string, string>();
            names.Add("1", "AguardandoColeta");
            names.Add("2", "ColetaFinalizada");
            return names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Aguardando Coleta]")]
        public static DomainKeyPair AguardandoColeta
        {
            get
            {
                return _AguardandoColeta;
            }
        }
        
        [FunctionalPoint("Value[2];DisplayName[Coleta Finalizada]")]
        public static DomainKeyPair ColetaFinalizada
        {
            get
            {
                return _ColetaFinalizada;
            }
        }
        /// <summary>
        /// Built once at type initialization. Every getter call returns the same object.
        /// </summary>
        private static DomainKeyPair _AguardandoColeta = new DomainKeyPair() { Value = "1", DisplayName = "Aguardando Coleta" };
        private static DomainKeyPair _ColetaFinalizada = new DomainKeyPair() { Value = "2", DisplayName = "Coleta Finalizada" };
    }

}
