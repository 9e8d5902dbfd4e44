/*
 * Maps the codes "1" and "2" to entry and exit texts, both as display texts and as unaccented
 * code-style names, and exposes each pair as a static property. GetValues builds its dictionary on
 * the first call and caches it, while GetNames builds a new dictionary on every call.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Domains
{
   
   public partial class LX_ENTRADA_SAIDA
   {
      // Atributo estático para preenchimento do dicionário de domínios
      private static System.Collections.Generic.Dictionary<System.String, System.String> domainValues;

      /// <summary>
      /// Only one thread at a time can run the null check and fill of domainValues, so two first
      /// callers cannot both create and fill it.
      /// </summary>
      private static readonly object domainValuesLock = new object();

      public static System.Collections.Generic.Dictionary<System.String, System.String> GetValues()
      {
         lock (domainValuesLock)
         {
         if (domainValues == null)
         {
            domainValues = new Dictionary<string, string>();
            domainValues.Add("1", "Entrada");
            domainValues.Add("2", "Saída");

         }
         }

         return domainValues;
      }

      public static System.Collections.Generic.Dictionary<System.String, System.String> GetNames()
      {
         var names = new Dictionary<string, string>();
         // The names here are unaccented ("Saida" rather than "Saída"), so a text from this
         // dictionary will not equal the display text GetValues returns for the same key.
         names.Add("1", "Entrada");
         names.Add("2", "Saida");

         return names;
      }
        
      [FunctionalPoint("Value[1];DisplayName[Entrada]")]
      public static DomainKeyPair Entrada
      {
         get
         {
            return _Entrada;
         }
      }

      [FunctionalPoint("Value[2];DisplayName[Saída]")]
      public static DomainKeyPair Saida
      {
         get
         {
            return _Saida;
         }
      }
   }
   #region Funcional Points

   public partial class LX_ENTRADA_SAIDA
   {
      /// <summary>
      /// Value must equal a GetValues key, so "1" and "2" here change together with the dictionary
      /// entries.
      /// </summary>
      private static DomainKeyPair _Entrada = new DomainKeyPair(){ Value = "1" , DisplayName = "Entrada" };
      private static DomainKeyPair _Saida = new DomainKeyPair(){ Value = "2" , DisplayName = "Saída" };
   }//End of class

   #endregion
}
