/*
 * Defines a two-value lookup domain, "1" Oficial and "2" Simulação, as static DomainKeyPair
 * instances exposed by properties, plus two methods that build code-to-text dictionaries on
 * demand. The property Simulação uses a non-ASCII identifier, and GetNames returns that exact
 * accented spelling for "2".
 */
using System.Collections.Generic;
using Beltaro.Tools;

#region Código de Namespaces Adicionais

#endregion

namespace Beltaro.Operacional.BM.Domains
{
	public class LX_TIPO_COMISSAO
	{
		//Valores de lookup estáticos do dominio
		private static DomainKeyPair _Oficial = new DomainKeyPair { Value = "1", DisplayName = "Oficial" };
		private static DomainKeyPair _Simulação = new DomainKeyPair { Value = "2", DisplayName = "Simulação" };
		
		public static Dictionary<string, string> GetValues()
		{
			Dictionary<string, string> lstDomain = new Dictionary<string, string>();
			lstDomain.Add("1", "Oficial");
			lstDomain.Add("2", "Simulação");
			
			return lstDomain;
		}
		
		/// <summary>
		/// Keys are the codes; the values here equal the display texts that GetValues returns.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> lstDomain = new Dictionary<string, string>();
			lstDomain.Add("1", "Oficial");
			lstDomain.Add("2", "Simulação");
			
			return lstDomain;
		}
		
		/// <summary>
		/// Valor 1 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Oficial]")]
		public static DomainKeyPair Oficial
		{
			get { return _Oficial; }
		}
		
		/// <summary>
		/// Valor 2 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Simulação]")]
		public static DomainKeyPair Simulação
		{
			get { return _Simulação; }
		}
		
	}
}
