/*
 * Maps "1" to taxpayer and "2" to tax authority as the type of a fiscal observation. GetValues
 * caches its dictionary after one locked build, GetNames returns an equal-content new dictionary
 * per call, and each code has a static DomainKeyPair property.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Domains
{
   
   public partial class LX_TIPO_OBS_FISCO_CONT
   {
      // Atributo estático para preenchimento do dicionário de domínios
      private static System.Collections.Generic.Dictionary<System.String, System.String> domainValues;

      private static readonly object domainValuesLock = new object();

      /// <summary>
      /// The first caller fills domainValues under the lock. Later callers receive the stored
      /// dictionary directly.
      /// </summary>
      public static System.Collections.Generic.Dictionary<System.String, System.String> GetValues()
      {
         lock (domainValuesLock)
         {
         if (domainValues == null)
         {
            domainValues = new Dictionary<string, string>();
            domainValues.Add("1", "Contribuinte");
            domainValues.Add("2", "Fisco");

         }
         }

         return domainValues;
      }

      public static System.Collections.Generic.Dictionary<System.String, System.String> GetNames()
      {
         var names = new Dictionary<string, string>();
         // These texts have no accents, so the names here equal the GetValues texts.
         names.Add("1", "Contribuinte");
         names.Add("2", "Fisco");

         return names;
      }
        
      [FunctionalPoint("Value[1];DisplayName[Contribuinte]")]
      public static DomainKeyPair Contribuinte
      {
         get
         {
            return _Contribuinte;
         }
      }

      [FunctionalPoint("Value[2];DisplayName[Fisco]")]
      public static DomainKeyPair Fisco
      {
         get
         {
            return _Fisco;
         }
      }
   }
   #region Funcional Points

   public partial class LX_TIPO_OBS_FISCO_CONT
   {
      /// <summary>
      /// Values and DisplayNames match the GetValues entries exactly.
      /// </summary>
      private static DomainKeyPair _Contribuinte = new DomainKeyPair(){ Value = "1" , DisplayName = "Contribuinte" };
      private static DomainKeyPair _Fisco = new DomainKeyPair(){ Value = "2" , DisplayName = "Fisco" };
   }//End of class

   #endregion
}
