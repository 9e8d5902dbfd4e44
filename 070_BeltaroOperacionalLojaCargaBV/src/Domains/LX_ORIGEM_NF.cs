/*
 * Maps six fiscal-note origin codes, "1" to "6", to display texts and to member-style names, and
 * exposes each code as a static DomainKeyPair property. GetValues and the property initializers
 * carry the same code and text pairs, while GetNames pairs the same codes with names. All three
 * must change together so that a code found in one is found in the others. Keys are strings, so a
 * lookup with "01" or an integer finds nothing.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_ORIGEM_NF
    {

		#region Métodos privados padrão.
        /// <summary>
        /// Retorna lista de propriedades de numéricos com Value e DisplayName.
        /// </summary>
        /// <returns>Dicionário {chave: texto}.</returns>
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Lazily builds one shared map on first use, under a lock. Codes run out of numeric
        /// order, so lookups should go by key.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            // Only the first call fills the map; later calls return that same instance, so entries
            // a caller adds or removes are seen by every later caller.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Dictionary.Add throws on a repeated key, so a new origin needs a code not
                // already used here.
                domainValues.Add("1", "Nota Digitada");
                domainValues.Add("6", "Gerado Via Consulta de Atendimento");
                domainValues.Add("5", "Gerado Via PDV");
                domainValues.Add("4", "Gerado Via Romaneio");
                // This text ends in a space, as do the ImportadoViaPedidoNF initializer and
                // attribute, so exact comparisons only match when the space is kept.
                domainValues.Add("2", "Nota Integrada ");
                domainValues.Add("3", "Importado via XML_MID");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames()
        {
            // Unlike GetValues, a new dictionary is built on every call, so a caller may change it
            // without affecting others.
            Dictionary<string, string> names = new Dictionary<string, string>();
            names.Add("1", "Digitado");
            names.Add("6", "GeradoViaAtendimentoUX");
            names.Add("5", "GeradoViaPDV");
            names.Add("4", "GeradoViaRomaneio");
            names.Add("2", "ImportadoViaPedidoNF");
            names.Add("3", "ImportadoXML");
            return names;
        }
        #endregion

        /// <summary>
		/// Propriedade dos indicadores
		/// </summary>
		#region Propriedades

   		 private static DomainKeyPair _Digitado = new DomainKeyPair { Value = "1", DisplayName = "Nota Digitada" };
         /// <summary>
         /// The attribute repeats the pair as Value[code];DisplayName[text] and must be updated
         /// together with the initializer above it.
         /// </summary>
         [FunctionalPoint("Value[1];DisplayName[Nota Digitada]")]
		public static DomainKeyPair Digitado
		{
   			get { return _Digitado; }
		}
        
   		 private static DomainKeyPair _GeradoViaAtendimentoUX = new DomainKeyPair { Value = "6", DisplayName = "Gerado Via Consulta de Atendimento" };
         [FunctionalPoint("Value[6];DisplayName[Gerado Via Consulta de Atendimento]")]
		public static DomainKeyPair GeradoViaAtendimentoUX
		{
   			get { return _GeradoViaAtendimentoUX; }
		}
        
   		 private static DomainKeyPair _GeradoViaPDV = new DomainKeyPair { Value = "5", DisplayName = "Gerado Via PDV" };
         [FunctionalPoint("Value[5];DisplayName[Gerado Via PDV]")]
		public static DomainKeyPair GeradoViaPDV
		{
   			get { return _GeradoViaPDV; }
		}
        
   		 private static DomainKeyPair _GeradoViaRomaneio = new DomainKeyPair { Value = "4", DisplayName = "Gerado Via Romaneio" };
         [FunctionalPoint("Value[4];DisplayName[Gerado Via Romaneio]")]
		public static DomainKeyPair GeradoViaRomaneio
		{
   			get { return _GeradoViaRomaneio; }
		}
        
   		 private static DomainKeyPair _ImportadoViaPedidoNF = new DomainKeyPair { Value = "2", DisplayName = "Nota Integrada " };
         [FunctionalPoint("Value[2];DisplayName[Nota Integrada ]")]
		public static DomainKeyPair ImportadoViaPedidoNF
		{
   			get { return _ImportadoViaPedidoNF; }
		}
        
   		 private static DomainKeyPair _ImportadoXML = new DomainKeyPair { Value = "3", DisplayName = "Importado via XML_MID" };
         [FunctionalPoint("Value[3];DisplayName[Importado via XML_MID]")]
		public static DomainKeyPair ImportadoXML
		{
   			get { return _ImportadoXML; }
		}
        #endregion
	}
}
