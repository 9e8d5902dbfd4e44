/*
 * Defines a two-value lookup domain, "1" Gerado and "2" Aprovado, as static DomainKeyPair
 * instances read through properties. GetValues and GetNames each return a newly built code-to-text
 * dictionary, and both hold the same texts. The keys are strings, so a padded code such as "01" is
 * not found.
 */
using System.Collections.Generic;
using Beltaro.Tools;

#region Código de Namespaces Adicionais

#endregion

namespace Beltaro.Operacional.BM.Domains
{
	public class LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE
	{
		//Valores de lookup estáticos do dominio
		private static DomainKeyPair _Gerado = new DomainKeyPair { Value = "1", DisplayName = "Gerado" };
		private static DomainKeyPair _Aprovado = new DomainKeyPair { Value = "2", DisplayName = "Aprovado" };
		
		public static Dictionary<string, string> GetValues()
		{
			Dictionary<string, string> lstDomain = new Dictionary<string, string>();
			lstDomain.Add("1", "Gerado");
			lstDomain.Add("2", "Aprovado");
			
			return lstDomain;
		}
		
		public static Dictionary<string, string> GetNames()
		{
			Dictionary<string, string> lstDomain = new Dictionary<string, string>();
			lstDomain.Add("1", "Gerado");
			lstDomain.Add("2", "Aprovado");
			
			return lstDomain;
		}
		
		/// <summary>
		/// Valor 1 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Gerado]")]
		public static DomainKeyPair Gerado
		{
			// Returns the same instance on every read; it is created once by the static field
			// initializer.
			get { return _Gerado; }
		}
		
		/// <summary>
		/// Valor 2 do Domínio.
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Aprovado]")]
		public static DomainKeyPair Aprovado
		{
			get { return _Aprovado; }
		}
		
	}
}
