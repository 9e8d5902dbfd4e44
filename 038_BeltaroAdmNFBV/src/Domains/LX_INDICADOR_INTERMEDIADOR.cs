/*
 * Maps "1" and "0" to texts telling whether an operation ran on a third-party site or platform or
 * with no intermediary. GetValues fills a static dictionary once under a lock and returns that
 * cached object on later calls, and GetNames returns a fresh dictionary of identifier-style names
 * on each call. Two static properties return the matching DomainKeyPair for each code.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Domains
{
   
   public partial class LX_INDICADOR_INTERMEDIADOR
   {
      // Atributo estático para preenchimento do dicionário de domínios
      private static System.Collections.Generic.Dictionary<System.String, System.String> domainValues;

      private static readonly object domainValuesLock = new object();

      /// <summary>
      /// On the first call the lock block builds the dictionary. Every later call skips the fill
      /// and returns the dictionary object already stored in domainValues.
      /// </summary>
      public static System.Collections.Generic.Dictionary<System.String, System.String> GetValues()
      {
         lock (domainValuesLock)
         {
         if (domainValues == null)
         {
            domainValues = new Dictionary<string, string>();
            domainValues.Add("1", "Operação em site ou plataforma de terceiros (intermediadores/marketplace)");
            // "0" is a key like any other; a lookup with an empty string or the number zero turned
            // to text other than "0" will not find it.
            domainValues.Add("0", "Operação sem intermediador (em site ou plataforma própria)");

         }
         }

         return domainValues;
      }

      /// <summary>
      /// A new dictionary is built on each call, so a caller that changes it does not alter what
      /// later callers receive.
      /// </summary>
      public static System.Collections.Generic.Dictionary<System.String, System.String> GetNames()
      {
         var names = new Dictionary<string, string>();
         names.Add("1", "OperacaoEmSiteOuPlataformaDeTerceiros");
         names.Add("0", "OperacaoSemIntermediador");

         return names;
      }
        
      [FunctionalPoint("Value[1];DisplayName[Operação em site ou plataforma de terceiros (intermediadores/marketplace)]")]
      public static DomainKeyPair OperacaoEmSiteOuPlataformaDeTerceiros
      {
         get
         {
            return _OperacaoEmSiteOuPlataformaDeTerceiros;
         }
      }

      [FunctionalPoint("Value[0];DisplayName[Operação sem intermediador (em site ou plataforma própria)]")]
      public static DomainKeyPair OperacaoSemIntermediador
      {
         get
         {
            return _OperacaoSemIntermediador;
         }
      }
   }
   #region Funcional Points

   public partial class LX_INDICADOR_INTERMEDIADOR
   {
      /// <summary>
      /// The DisplayName strings repeat the GetValues texts word for word, so editing one text
      /// means editing the other.
      /// </summary>
      private static DomainKeyPair _OperacaoEmSiteOuPlataformaDeTerceiros = new DomainKeyPair(){ Value = "1" , DisplayName = "Operação em site ou plataforma de terceiros (intermediadores/marketplace)" };
      private static DomainKeyPair _OperacaoSemIntermediador = new DomainKeyPair(){ Value = "0" , DisplayName = "Operação sem intermediador (em site ou plataforma própria)" };
   }//End of class

   #endregion
}
