/*
 * Maps the string codes "1" to "6" to revenue and expense types: CMV, BSO, exits for gifts,
 * demonstration and donation, and loss. GetValues builds the display texts once under a lock and
 * returns that stored dictionary afterwards. GetNames builds identifier-style names in a new
 * dictionary on each call. Six static properties each return the DomainKeyPair for one code.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Domains
{
   
   public partial class LX_TIPO_RECEITA_DESPESA
   {
      // Atributo estático para preenchimento do dicionário de domínios
      private static System.Collections.Generic.Dictionary<System.String, System.String> domainValues;

      private static readonly object domainValuesLock = new object();

      /// <summary>
      /// The lock ensures one thread creates and fills the dictionary. Every caller then shares
      /// that stored object.
      /// </summary>
      public static System.Collections.Generic.Dictionary<System.String, System.String> GetValues()
      {
         lock (domainValuesLock)
         {
         if (domainValues == null)
         {
            domainValues = new Dictionary<string, string>();
            // Entries are added alphabetically by text ("BSO" first with key "2"), not by code,
            // and lookups go by key.
            domainValues.Add("2", "BSO");
            domainValues.Add("1", "CMV");
            domainValues.Add("6", "Perda");
            domainValues.Add("3", "Saída para Brinde");
            domainValues.Add("4", "Saída para Demonstração");
            // A repeated key would throw ArgumentException during the first fill, so the six keys
            // must remain unique.
            domainValues.Add("5", "Saída para Doação");

         }
         }

         return domainValues;
      }

      /// <summary>
      /// Names keep "BSO" and "CMV" as written and turn phrases like "Saída para Brinde" into
      /// "SaidaBrinde" by dropping the accent and connecting words.
      /// </summary>
      public static System.Collections.Generic.Dictionary<System.String, System.String> GetNames()
      {
         var names = new Dictionary<string, string>();
         names.Add("2", "BSO");
         names.Add("1", "CMV");
         names.Add("6", "Perda");
         names.Add("3", "SaidaBrinde");
         names.Add("4", "SaidaDemonstracao");
         names.Add("5", "SaidaDoacao");

         return names;
      }
        
      [FunctionalPoint("Value[2];DisplayName[BSO]")]
      public static DomainKeyPair BSO
      {
         get
         {
            return _BSO;
         }
      }

      /// <summary>
      /// CMV is code "1" even though it is listed second.
      /// </summary>
      [FunctionalPoint("Value[1];DisplayName[CMV]")]
      public static DomainKeyPair CMV
      {
         get
         {
            return _CMV;
         }
      }

      [FunctionalPoint("Value[6];DisplayName[Perda]")]
      public static DomainKeyPair Perda
      {
         get
         {
            return _Perda;
         }
      }

      [FunctionalPoint("Value[3];DisplayName[Saída para Brinde]")]
      public static DomainKeyPair SaidaBrinde
      {
         get
         {
            return _SaidaBrinde;
         }
      }

      [FunctionalPoint("Value[4];DisplayName[Saída para Demonstração]")]
      public static DomainKeyPair SaidaDemonstracao
      {
         get
         {
            return _SaidaDemonstracao;
         }
      }

      [FunctionalPoint("Value[5];DisplayName[Saída para Doação]")]
      public static DomainKeyPair SaidaDoacao
      {
         get
         {
            return _SaidaDoacao;
         }
      }
   }
   #region Funcional Points

   public partial class LX_TIPO_RECEITA_DESPESA
   {
      /// <summary>
      /// Each Value must match the GetValues key for the same text, so "2" for BSO and "1" for CMV
      /// must not be swapped.
      /// </summary>
      private static DomainKeyPair _BSO = new DomainKeyPair(){ Value = "2" , DisplayName = "BSO" };
      private static DomainKeyPair _CMV = new DomainKeyPair(){ Value = "1" , DisplayName = "CMV" };
      private static DomainKeyPair _Perda = new DomainKeyPair(){ Value = "6" , DisplayName = "Perda" };
      private static DomainKeyPair _SaidaBrinde = new DomainKeyPair(){ Value = "3" , DisplayName = "Saída para Brinde" };
      private static DomainKeyPair _SaidaDemonstracao = new DomainKeyPair(){ Value = "4" , DisplayName = "Saída para Demonstração" };
      /// <summary>
      /// DisplayName keeps the accents of GetValues, unlike the GetNames entry for the same code.
      /// </summary>
      private static DomainKeyPair _SaidaDoacao = new DomainKeyPair(){ Value = "5" , DisplayName = "Saída para Doação" };
   }//End of class

   #endregion
}
