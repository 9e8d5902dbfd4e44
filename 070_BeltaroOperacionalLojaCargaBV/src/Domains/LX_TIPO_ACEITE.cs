using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_TIPO_ACEITE
    {

		#region Métodos privados padrão.
        /// <summary>
        /// Retorna lista de propriedades de numéricos com Value e DisplayName.
        /// </summary>
        /// <returns>Dicionário {chave: texto}.</returns>
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Caches one shared map, built under a lock. Codes are listed in text order rather than
        /// numeric order, and nothing should depend on enumeration order.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Aprovada");
                domainValues.Add("3", "Desativada");
                domainValues.Add("2", "Rejeitada");
            }
            }
            return domainValues;
        }
        /// <summary>
        /// Builds a new map on every call; its keys must match those of GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            names.Add("1", "Aprovada");
            names.Add("3", "Desativada");
            names.Add("2", "Rejeitada");
            return names;
        }
        #endregion

        /// <summary>
		/// Propriedade dos indicadores
		/// </summary>
		#region Propriedades

   		 private static DomainKeyPair _Aprovada = new DomainKeyPair { Value = "1", DisplayName = "Aprovada" };
         /// <summary>
         /// The attribute string repeats the value and display name, so change both together with
         /// the field.
         /// </summary>
         [FunctionalPoint("Value[1];DisplayName[Aprovada]")]
		public static DomainKeyPair Aprovada
		{
   			get { return _Aprovada; }
		}
        
   		 private static DomainKeyPair _Desativada = new DomainKeyPair { Value = "3", DisplayName = "Desativada" };
         [FunctionalPoint("Value[3];DisplayName[Desativada]")]
		public static DomainKeyPair Desativada
		{
   			get { return _Desativada; }
		}
        
   		 /// <summary>
   		 /// Rejeitada is code 2 here but code 4 in LX_STATUS_CC, so the same text doesn't mean the
   		 /// same code across domains.
   		 /// </summary>
   		 private static DomainKeyPair _Rejeitada = new DomainKeyPair { Value = "2", DisplayName = "Rejeitada" };
         [FunctionalPoint("Value[2];DisplayName[Rejeitada]")]
		public static DomainKeyPair Rejeitada
		{
   			get { return _Rejeitada; }
		}
        #endregion
	}
}
