/*
 * Maps the string codes "1" and "-1" to entry and exit texts, once as display texts cached on the
 * first GetValues call and once as unaccented names in a dictionary GetNames builds anew on each
 * call. Static properties return a ready DomainKeyPair for each code.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Domains
{
   
   public partial class LX_FATOR_STK_MOV
   {
      // Atributo estático para preenchimento do dicionário de domínios
      private static System.Collections.Generic.Dictionary<System.String, System.String> domainValues;

      private static readonly object domainValuesLock = new object();

      public static System.Collections.Generic.Dictionary<System.String, System.String> GetValues()
      {
         // Without this lock two threads could both see null, and each would build and assign its
         // own dictionary.
         lock (domainValuesLock)
         {
         if (domainValues == null)
         {
            domainValues = new Dictionary<string, string>();
            domainValues.Add("1", "Entrada");
            // The key is the string "-1", so looking up "1" never finds the exit entry, and
            // int.Parse on this key gives -1.
            domainValues.Add("-1", "Saída");

         }
         }

         return domainValues;
      }

      public static System.Collections.Generic.Dictionary<System.String, System.String> GetNames()
      {
         var names = new Dictionary<string, string>();
         names.Add("1", "Entrada");
         names.Add("-1", "Saida");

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

      [FunctionalPoint("Value[-1];DisplayName[Saída]")]
      public static DomainKeyPair Saida
      {
         get
         {
            return _Saida;
         }
      }
   }
   #region Funcional Points

   public partial class LX_FATOR_STK_MOV
   {
      private static DomainKeyPair _Entrada = new DomainKeyPair(){ Value = "1" , DisplayName = "Entrada" };
      /// <summary>
      /// Value is "-1" to match the key in GetValues.
      /// </summary>
      private static DomainKeyPair _Saida = new DomainKeyPair(){ Value = "-1" , DisplayName = "Saída" };
   }//End of class

   #endregion
}
