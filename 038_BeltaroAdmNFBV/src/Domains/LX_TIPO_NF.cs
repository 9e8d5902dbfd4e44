/*
 * Maps "1" and "2" to entry and exit texts for the note type. GetValues caches its dictionary
 * after the first locked build, GetNames builds an unaccented copy per call, and two static
 * properties expose each pair.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Domains
{
   
   public partial class LX_TIPO_NF
   {
      // Atributo estático para preenchimento do dicionário de domínios
      private static System.Collections.Generic.Dictionary<System.String, System.String> domainValues;

      private static readonly object domainValuesLock = new object();

      /// <summary>
      /// The first caller builds the two entries under the lock, and each later caller gets the
      /// stored dictionary back.
      /// </summary>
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
         // A new dictionary on each call, so callers may change it without affecting each other.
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

   public partial class LX_TIPO_NF
   {
      /// <summary>
      /// Values "1" and "2" must stay equal to the GetValues keys.
      /// </summary>
      private static DomainKeyPair _Entrada = new DomainKeyPair(){ Value = "1" , DisplayName = "Entrada" };
      private static DomainKeyPair _Saida = new DomainKeyPair(){ Value = "2" , DisplayName = "Saída" };
   }//End of class

   #endregion
}
