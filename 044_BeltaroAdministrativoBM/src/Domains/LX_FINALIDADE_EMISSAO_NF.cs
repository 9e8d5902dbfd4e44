/*
 * Fixed list of four invoice-issue purpose codes, "1" to "4". Each call to GetValues or GetNames
 * returns a fresh dictionary mapping codes to labels or to member names, and each code also has
 * one shared DomainKeyPair.
 */
using System.Data.Entity;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Domains
{
    public class LX_FINALIDADE_EMISSAO_NF  { 
    
    public static Dictionary<string,string> GetValues( )
    {
     // A new dictionary is built on every call, so a caller may edit the result without affecting
     // later callers. The collection initializer calls Add, so a repeated key would throw
     // ArgumentException each time the method runs.
     Dictionary<string,string> d=new Dictionary<string,string>() {
						{"1","Normal / Retorno"},
						{"2","Complementar"},
						{"3","Ajuste"},
						{"4","Devolução"}
					};
     return d;
    }
    
    /// <summary>
    /// The label for code 1 mentions "Retorno" but its name is "Normal", and the name for code 4
    /// mentions "Retorno" but its label is "Devolução". Match on the code, not on either text.
    /// </summary>
    public static Dictionary<string,string> GetNames( )
    {
     Dictionary<string,string> d=new Dictionary<string,string>() {
						{"1","Normal"},
						{"2","Complementar"},
						{"3","Ajuste"},
						{"4","Devolucao_Retorno"}
					};
     return d;
    }

		/// <summary>
		/// The properties read fields that are declared further down. This is harmless: static
		/// field initializers have all run before any property of the class can be read, so a
		/// property never returns null.
		/// </summary>
		[FunctionalPoint("Value[1];DisplayName[Normal / Retorno]")]
		public static DomainKeyPair Normal=> _Normal;
		[FunctionalPoint("Value[2];DisplayName[Complementar]")]
		public static DomainKeyPair Complementar=> _Complementar;
		[FunctionalPoint("Value[3];DisplayName[Ajuste]")]
		public static DomainKeyPair Ajuste=> _Ajuste;
		[FunctionalPoint("Value[4];DisplayName[Devolução]")]
		public static DomainKeyPair Devolucao_Retorno=> _Devolucao_Retorno;
		private static DomainKeyPair _Normal=new DomainKeyPair(){Value="1",DisplayName="Normal / Retorno"};
		private static DomainKeyPair _Complementar=new DomainKeyPair(){Value="2",DisplayName="Complementar"};
		private static DomainKeyPair _Ajuste=new DomainKeyPair(){Value="3",DisplayName="Ajuste"};
		private static DomainKeyPair _Devolucao_Retorno=new DomainKeyPair(){Value="4",DisplayName="Devolução"};

    }
}
