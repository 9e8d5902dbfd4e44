/*
 * Maps the string codes "1" to "5" to credit note kinds: fines and interest, presumed credit
 * appropriation, return after refused or failed delivery, value reduction and credit transfer on
 * succession. GetValues builds the long display texts once under a lock and returns that stored
 * dictionary afterwards. GetNames builds shorter identifier-style names in a new dictionary on
 * each call, and one static property per code returns its DomainKeyPair, built at type
 * initialization.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Domains
{
   
   public partial class LX_TIPO_NOTA_CREDITO
   {
      // Atributo estático para preenchimento do dicionário de domínios
      private static System.Collections.Generic.Dictionary<System.String, System.String> domainValues;

      private static readonly object domainValuesLock = new object();

      /// <summary>
      /// Once the lock block has run, every call returns the same stored dictionary, including the
      /// texts of all five codes.
      /// </summary>
      public static System.Collections.Generic.Dictionary<System.String, System.String> GetValues()
      {
         lock (domainValuesLock)
         {
         if (domainValues == null)
         {
            domainValues = new Dictionary<string, string>();
            // Entries are added in the order 2, 1, 4, 3, 5, but they are looked up by key, so the
            // order does not decide which text a code gets.
            domainValues.Add("2", "Apropriação de crédito presumido de IBS sobre o saldo devedor na ZFM (art. 450, § 1º, LC 214/25)");
            domainValues.Add("1", "Multa e juros");
            domainValues.Add("4", "Redução de Valores");
            // Each key must be unique; a second Add of "3" would throw ArgumentException.
            domainValues.Add("3", "Retorno por recusa na entrega ou por não localização do destinatário na tentativa de entrega");
            domainValues.Add("5", "Transferência de Crédito na Sucessão");

         }
         }

         return domainValues;
      }

      /// <summary>
      /// The names are much shorter than the texts; code "3" has only "Retorno" as its name,
      /// against its long display text.
      /// </summary>
      public static System.Collections.Generic.Dictionary<System.String, System.String> GetNames()
      {
         var names = new Dictionary<string, string>();
         names.Add("2", "ApropriacaoCreditoPresumidoIBSSobreSaldoDevedorZFM");
         names.Add("1", "MultaJuros");
         names.Add("4", "ReducaoDeValores");
         // Names are not derived from texts by any rule, so each must be edited by hand when a
         // code is added.
         names.Add("3", "Retorno");
         names.Add("5", "TransferenciaDeCreditoNaSucessao");

         return names;
      }
        
      [FunctionalPoint("Value[2];DisplayName[Apropriação de crédito presumido de IBS sobre o saldo devedor na ZFM (art. 450, § 1º, LC 214/25)]")]
      public static DomainKeyPair ApropriacaoCreditoPresumidoIBSSobreSaldoDevedorZFM
      {
         get
         {
            return _ApropriacaoCreditoPresumidoIBSSobreSaldoDevedorZFM;
         }
      }

      [FunctionalPoint("Value[1];DisplayName[Multa e juros]")]
      public static DomainKeyPair MultaJuros
      {
         get
         {
            return _MultaJuros;
         }
      }

      [FunctionalPoint("Value[4];DisplayName[Redução de Valores]")]
      public static DomainKeyPair ReducaoDeValores
      {
         get
         {
            return _ReducaoDeValores;
         }
      }

      [FunctionalPoint("Value[3];DisplayName[Retorno por recusa na entrega ou por não localização do destinatário na tentativa de entrega]")]
      public static DomainKeyPair Retorno
      {
         get
         {
            return _Retorno;
         }
      }

      [FunctionalPoint("Value[5];DisplayName[Transferência de Crédito na Sucessão]")]
      public static DomainKeyPair TransferenciaDeCreditoNaSucessao
      {
         get
         {
            return _TransferenciaDeCreditoNaSucessao;
         }
      }
   }
   #region Funcional Points

   public partial class LX_TIPO_NOTA_CREDITO
   {
      /// <summary>
      /// Each DisplayName must equal its GetValues text character for character, so the two long
      /// texts must be edited together.
      /// </summary>
      private static DomainKeyPair _ApropriacaoCreditoPresumidoIBSSobreSaldoDevedorZFM = new DomainKeyPair(){ Value = "2" , DisplayName = "Apropriação de crédito presumido de IBS sobre o saldo devedor na ZFM (art. 450, § 1º, LC 214/25)" };
      private static DomainKeyPair _MultaJuros = new DomainKeyPair(){ Value = "1" , DisplayName = "Multa e juros" };
      private static DomainKeyPair _ReducaoDeValores = new DomainKeyPair(){ Value = "4" , DisplayName = "Redução de Valores" };
      private static DomainKeyPair _Retorno = new DomainKeyPair(){ Value = "3" , DisplayName = "Retorno por recusa na entrega ou por não localização do destinatário na tentativa de entrega" };
      private static DomainKeyPair _TransferenciaDeCreditoNaSucessao = new DomainKeyPair(){ Value = "5" , DisplayName = "Transferência de Crédito na Sucessão" };
   }//End of class

   #endregion
}
