/*
 * Holds a single code, "1", meaning the numbering does not restart, as a cached display-text
 * dictionary, a per-call name dictionary and one static DomainKeyPair property.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Domains
{
   
   public partial class LX_TIPO_NUMERACAO
   {
      // Atributo estático para preenchimento do dicionário de domínios
      private static System.Collections.Generic.Dictionary<System.String, System.String> domainValues;

      private static readonly object domainValuesLock = new object();

      /// <summary>
      /// Builds the one-entry dictionary on the first call under the lock and returns the stored
      /// object afterwards.
      /// </summary>
      public static System.Collections.Generic.Dictionary<System.String, System.String> GetValues()
      {
         lock (domainValuesLock)
         {
         if (domainValues == null)
         {
            domainValues = new Dictionary<string, string>();
            // With only key "1", a lookup for any other code does not find an entry.
            domainValues.Add("1", "Não Reinicia a Numeração");

         }
         }

         return domainValues;
      }

      public static System.Collections.Generic.Dictionary<System.String, System.String> GetNames()
      {
         var names = new Dictionary<string, string>();
         names.Add("1", "NaoReinicia");

         return names;
      }
        
      [FunctionalPoint("Value[1];DisplayName[Não Reinicia a Numeração]")]
      public static DomainKeyPair NaoReinicia
      {
         get
         {
            return _NaoReinicia;
         }
      }
   }
   #region Funcional Points

   public partial class LX_TIPO_NUMERACAO
   {
      /// <summary>
      /// Value "1" must match the only key in GetValues.
      /// </summary>
      private static DomainKeyPair _NaoReinicia = new DomainKeyPair(){ Value = "1" , DisplayName = "Não Reinicia a Numeração" };
   }//End of class

   #endregion
}
