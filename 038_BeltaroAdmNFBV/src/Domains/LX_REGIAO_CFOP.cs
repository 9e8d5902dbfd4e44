/*
 * Maps the codes "4" down to "1" to four regions: community countries, abroad, out of state and in
 * state. GetValues caches its display-text dictionary the first time it is built, GetNames builds
 * unaccented identifier-style names per call, and four static properties hand out one
 * DomainKeyPair per code. The entries are added from "4" to "1", but the keys are strings, so
 * lookups depend only on the exact key text.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Domains
{
   
   public partial class LX_REGIAO_CFOP
   {
      // Atributo estático para preenchimento do dicionário de domínios
      private static System.Collections.Generic.Dictionary<System.String, System.String> domainValues;

      private static readonly object domainValuesLock = new object();

      /// <summary>
      /// Gives callers the display texts, building them once and returning the same stored
      /// dictionary afterwards.
      /// </summary>
      public static System.Collections.Generic.Dictionary<System.String, System.String> GetValues()
      {
         lock (domainValuesLock)
         {
         // This check sits inside the lock, so a thread that waited for the lock sees the
         // dictionary another thread just stored and does not refill it.
         if (domainValues == null)
         {
            domainValues = new Dictionary<string, string>();
            // Dictionary.Add throws ArgumentException on a repeated key, so each of the four keys
            // must stay distinct.
            domainValues.Add("4", "Comunidade Países");
            domainValues.Add("3", "Exterior");
            domainValues.Add("2", "Fora do Estado");
            domainValues.Add("1", "No Estado");

         }
         }

         return domainValues;
      }

      /// <summary>
      /// Names drop accents and spaces, as in "ComunidadePaises" for key "4".
      /// </summary>
      public static System.Collections.Generic.Dictionary<System.String, System.String> GetNames()
      {
         var names = new Dictionary<string, string>();
         names.Add("4", "ComunidadePaises");
         names.Add("3", "Exterior");
         names.Add("2", "ForaEstado");
         names.Add("1", "NoEstado");

         return names;
      }
        
      [FunctionalPoint("Value[4];DisplayName[Comunidade Países]")]
      public static DomainKeyPair ComunidadePaises
      {
         get
         {
            return _ComunidadePaises;
         }
      }

      [FunctionalPoint("Value[3];DisplayName[Exterior]")]
      public static DomainKeyPair Exterior
      {
         get
         {
            return _Exterior;
         }
      }

      [FunctionalPoint("Value[2];DisplayName[Fora do Estado]")]
      public static DomainKeyPair ForaEstado
      {
         get
         {
            return _ForaEstado;
         }
      }

      [FunctionalPoint("Value[1];DisplayName[No Estado]")]
      public static DomainKeyPair NoEstado
      {
         get
         {
            return _NoEstado;
         }
      }
   }
   #region Funcional Points

   public partial class LX_REGIAO_CFOP
   {
      /// <summary>
      /// The four Values match the GetValues keys one to one: "4", "3", "2" and "1".
      /// </summary>
      private static DomainKeyPair _ComunidadePaises = new DomainKeyPair(){ Value = "4" , DisplayName = "Comunidade Países" };
      private static DomainKeyPair _Exterior = new DomainKeyPair(){ Value = "3" , DisplayName = "Exterior" };
      private static DomainKeyPair _ForaEstado = new DomainKeyPair(){ Value = "2" , DisplayName = "Fora do Estado" };
      private static DomainKeyPair _NoEstado = new DomainKeyPair(){ Value = "1" , DisplayName = "No Estado" };
   }//End of class

   #endregion
}
