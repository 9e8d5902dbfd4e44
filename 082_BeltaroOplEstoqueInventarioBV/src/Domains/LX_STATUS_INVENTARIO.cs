/*
 * Defines the four inventory statuses, codes "1" through "4", as a code-to-text table, a
 * code-to-property-name table and one shared DomainKeyPair per status. Each dictionary is rebuilt
 * on every call. The codes follow the order in which the statuses are listed, from "Em Definição"
 * to "Finalizado". Nothing here enforces any transition between them.
 */
using System.Collections.Generic;
using Beltaro.Tools;


namespace Beltaro.Opl.Estoque.Inventario.BV.Domains
{
    public class LX_STATUS_INVENTARIO
    {
        
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> vals = new Dictionary<string, string>();
            vals.Add("1", "Em Definição");
            vals.Add("2", "Aguardando Coleta");
            vals.Add("3", "Aguardando Ajuste");
            vals.Add("4", "Finalizado");
            return vals;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            // Key "1" is named EmSetorizacao although its display text is "Em Definição". A lookup
            // by name must use the property name, not the text.
            names.Add("1", "EmSetorizacao");
            names.Add("2", "AguardandoColeta");
            names.Add("3", "AguardandoAjuste");
            names.Add("4", "InventarioFinalizado");
            return names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Em Definição]")]
        public static DomainKeyPair EmSetorizacao
        {
            get
            {
                return _EmSetorizacao;
            }
        }
        
        [FunctionalPoint("Value[2];DisplayName[Aguardando Coleta]")]
        public static DomainKeyPair AguardandoColeta
        {
            get
            {
                return _AguardandoColeta;
            }
        }

        [FunctionalPoint("Value[3];DisplayName[Aguardando Ajuste]")]
        public static DomainKeyPair AguardandoAjuste
        {
            get
            {
                return _AguardandoAjuste;
            }
        }

        [FunctionalPoint("Value[4];DisplayName[Finalizado]")]
        public static DomainKeyPair InventarioFinalizado
        {
            get
            {
                return _InventarioFinalizado;
            }
        }
        /// <summary>
        /// These four instances are created once at type initialization and returned by reference
        /// from the properties above. Their settable Value and DisplayName are therefore shared by
        /// all callers.
        /// </summary>
        private static DomainKeyPair _EmSetorizacao = new DomainKeyPair() { Value = "1", DisplayName = "Em Definição" };
        private static DomainKeyPair _AguardandoColeta = new DomainKeyPair() { Value = "2", DisplayName = "Aguardando Coleta" };
        private static DomainKeyPair _AguardandoAjuste = new DomainKeyPair() { Value = "3", DisplayName = "Aguardando Ajuste" };
        private static DomainKeyPair _InventarioFinalizado = new DomainKeyPair() { Value = "4", DisplayName = "Finalizado" };
    }

}
