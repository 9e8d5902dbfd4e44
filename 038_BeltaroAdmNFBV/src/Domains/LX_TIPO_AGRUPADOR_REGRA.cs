/*
 * Maps four string codes to the kinds of grouping a rule can use: "1" third party, "2" branch, "3"
 * goods and "4" fiscal item. The display texts sit in a dictionary built once under a lock and
 * reused, the unaccented names come from a dictionary GetNames builds on each call, and one static
 * property per code returns its DomainKeyPair.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Domains
{
   
   public partial class LX_TIPO_AGRUPADOR_REGRA
   {
      // Atributo estático para preenchimento do dicionário de domínios
      private static System.Collections.Generic.Dictionary<System.String, System.String> domainValues;

      private static readonly object domainValuesLock = new object();

      /// <summary>
      /// The lock makes one thread build the dictionary. Afterwards the stored object is handed to
      /// every caller, so all callers share it.
      /// </summary>
      public static System.Collections.Generic.Dictionary<System.String, System.String> GetValues()
      {
         lock (domainValuesLock)
         {
         if (domainValues == null)
         {
            domainValues = new Dictionary<string, string>();
            // Adding a key that is already present throws ArgumentException, so the four keys must
            // stay unique.
            domainValues.Add("2", "Filial");
            domainValues.Add("4", "Item Fiscal");
            domainValues.Add("3", "Mercadoria");
            domainValues.Add("1", "Terceiro");

         }
         }

         return domainValues;
      }

      /// <summary>
      /// "Item Fiscal" becomes "ItemFiscal" here. The names drop spaces and otherwise keep the
      /// words of the display texts.
      /// </summary>
      public static System.Collections.Generic.Dictionary<System.String, System.String> GetNames()
      {
         var names = new Dictionary<string, string>();
         names.Add("2", "Filial");
         names.Add("4", "ItemFiscal");
         names.Add("3", "Mercadoria");
         names.Add("1", "Terceiro");

         return names;
      }
        
      [FunctionalPoint("Value[2];DisplayName[Filial]")]
      public static DomainKeyPair Filial
      {
         get
         {
            return _Filial;
         }
      }

      [FunctionalPoint("Value[4];DisplayName[Item Fiscal]")]
      public static DomainKeyPair ItemFiscal
      {
         get
         {
            return _ItemFiscal;
         }
      }

      [FunctionalPoint("Value[3];DisplayName[Mercadoria]")]
      public static DomainKeyPair Mercadoria
      {
         get
         {
            return _Mercadoria;
         }
      }

      [FunctionalPoint("Value[1];DisplayName[Terceiro]")]
      public static DomainKeyPair Terceiro
      {
         get
         {
            return _Terceiro;
         }
      }
   }
   #region Funcional Points

   public partial class LX_TIPO_AGRUPADOR_REGRA
   {
      /// <summary>
      /// These Values and DisplayNames repeat the GetValues entries, so a new code needs an entry
      /// in GetValues, GetNames and here.
      /// </summary>
      private static DomainKeyPair _Filial = new DomainKeyPair(){ Value = "2" , DisplayName = "Filial" };
      private static DomainKeyPair _ItemFiscal = new DomainKeyPair(){ Value = "4" , DisplayName = "Item Fiscal" };
      private static DomainKeyPair _Mercadoria = new DomainKeyPair(){ Value = "3" , DisplayName = "Mercadoria" };
      private static DomainKeyPair _Terceiro = new DomainKeyPair(){ Value = "1" , DisplayName = "Terceiro" };
   }//End of class

   #endregion
}
