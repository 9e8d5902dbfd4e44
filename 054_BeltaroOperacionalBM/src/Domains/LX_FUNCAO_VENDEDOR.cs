/*
 * Defines a fixed lookup domain of codes "1" to "3". Each code is held as a static DomainKeyPair
 * and read through a property of the same name. Two methods rebuild the same code-to-text mapping
 * as fresh dictionaries. The codes and texts are written out separately in the fields, the
 * attributes and both dictionaries, so changing one entry means repeating the change in all four
 * places.
 */
using System.Collections.Generic;
using Beltaro.Tools;

#region Código de Namespaces Adicionais

#endregion

namespace Beltaro.Operacional.BM.Domains
{
	public class LX_FUNCAO_VENDEDOR
	{
		//Valores de lookup estáticos do dominio
		private static DomainKeyPair _Vendedor = new DomainKeyPair { Value = "1", DisplayName = "Vendedor" };
		private static DomainKeyPair _Gerente = new DomainKeyPair { Value = "2", DisplayName = "Gerente" };
		private static DomainKeyPair _Caixa = new DomainKeyPair { Value = "3", DisplayName = "Caixa" };
		
		/// <summary>
		/// Builds a new dictionary on every call, so a caller can modify the result without
		/// affecting later calls.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			Dictionary<string, string> lstDomain = new Dictionary<string, string>();
			lstDomain.Add("1", "Vendedor");
			lstDomain.Add("2", "Gerente");
			lstDomain.Add("3", "Caixa");
			
			return lstDomain;
		}
		
		/// <summary>
		/// Here the names coincide with the display texts, so the result equals that of GetValues.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> lstDomain = new Dictionary<string, string>();
			lstDomain.Add("1", "Vendedor");
			lstDomain.Add("2", "Gerente");
			lstDomain.Add("3", "Caixa");
			
			return lstDomain;
		}
		
		/// <summary>
		/// Valor 1 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Vendedor]")]
		public static DomainKeyPair Vendedor
		{
			get { return _Vendedor; }
		}
		
		/// <summary>
		/// Valor 2 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Gerente]")]
		public static DomainKeyPair Gerente
		{
			get { return _Gerente; }
		}
		
		/// <summary>
		/// Valor 3 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[3];DisplayName[Caixa]")]
		public static DomainKeyPair Caixa
		{
			get { return _Caixa; }
		}
		
	}
}
