/*
 * Maps eight two-digit string codes, "01" to "08", to debit note kinds such as credit transfers,
 * credit annulment, unprocessed notes, fines and interest, advance payment, stock loss and leaving
 * SN. GetValues builds the display texts once under a lock and then returns that stored
 * dictionary. GetNames builds identifier-style names in a new dictionary on every call. Eight
 * static properties each return the DomainKeyPair for one code.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Domains
{
   
   public partial class LX_TIPO_NOTA_DEBITO
   {
      // Atributo estático para preenchimento do dicionário de domínios
      private static System.Collections.Generic.Dictionary<System.String, System.String> domainValues;

      private static readonly object domainValuesLock = new object();

      /// <summary>
      /// The first call runs the fill inside the lock, and later calls skip it and return
      /// domainValues as it stands.
      /// </summary>
      public static System.Collections.Generic.Dictionary<System.String, System.String> GetValues()
      {
         lock (domainValuesLock)
         {
         if (domainValues == null)
         {
            domainValues = new Dictionary<string, string>();
            // Keys carry a leading zero: a lookup with "2", as produced by 2.ToString(), misses,
            // and only "02" finds this entry.
            domainValues.Add("02", "Anulação de Crédito por Saídas Imunes/Isentas");
            domainValues.Add("03", "Débitos de notas fiscais não processadas na apuração");
            // The entries are not in code order ("08" comes third), and that does not matter
            // because retrieval is by key.
            domainValues.Add("08", "Desenquadramento do SN");
            domainValues.Add("04", "Multa e juros");
            domainValues.Add("06", "Pagamento antecipado");
            domainValues.Add("07", "Perda em estoque ");
            // Adding a key already present throws ArgumentException, so the eight two-digit keys
            // must stay distinct.
            domainValues.Add("01", "Transferência de créditos para Cooperativas");
            domainValues.Add("05", "Transferência de crédito de sucessão");

         }
         }

         return domainValues;
      }

      /// <summary>
      /// Returns a newly built dictionary on each call, with the same two-digit keys as GetValues
      /// and unaccented names without spaces.
      /// </summary>
      public static System.Collections.Generic.Dictionary<System.String, System.String> GetNames()
      {
         var names = new Dictionary<string, string>();
         names.Add("02", "AnulacaoCreditoSaidasImunesIsentas");
         names.Add("03", "DebitosNotasFiscaisNaoProcessadasNaApuracao");
         // The "SN" in this name is kept exactly as written in the display text.
         names.Add("08", "DesenquadramentoDoSN");
         names.Add("04", "MultaJuros");
         names.Add("06", "PagamentoAntecipado");
         names.Add("07", "PerdaEstoque ");
         names.Add("01", "TransferenciaCreditosCooperativas");
         names.Add("05", "TransferenciaDeCreditoDeSucessao");

         return names;
      }
        
      /// <summary>
      /// The Value in the attribute keeps the leading zero, "02", the same as the dictionary key.
      /// </summary>
      [FunctionalPoint("Value[02];DisplayName[Anulação de Crédito por Saídas Imunes/Isentas]")]
      public static DomainKeyPair AnulacaoCreditoSaidasImunesIsentas
      {
         get
         {
            return _AnulacaoCreditoSaidasImunesIsentas;
         }
      }

      [FunctionalPoint("Value[03];DisplayName[Débitos de notas fiscais não processadas na apuração]")]
      public static DomainKeyPair DebitosNotasFiscaisNaoProcessadasNaApuracao
      {
         get
         {
            return _DebitosNotasFiscaisNaoProcessadasNaApuracao;
         }
      }

      [FunctionalPoint("Value[08];DisplayName[Desenquadramento do SN]")]
      public static DomainKeyPair DesenquadramentoDoSN
      {
         get
         {
            return _DesenquadramentoDoSN;
         }
      }

      [FunctionalPoint("Value[04];DisplayName[Multa e juros]")]
      public static DomainKeyPair MultaJuros
      {
         get
         {
            return _MultaJuros;
         }
      }

      [FunctionalPoint("Value[06];DisplayName[Pagamento antecipado]")]
      public static DomainKeyPair PagamentoAntecipado
      {
         get
         {
            return _PagamentoAntecipado;
         }
      }

      [FunctionalPoint("Value[07];DisplayName[Perda em estoque ]")]
      public static DomainKeyPair PerdaEstoque
      {
         get
         {
            return _PerdaEstoque;
         }
      }

      [FunctionalPoint("Value[01];DisplayName[Transferência de créditos para Cooperativas]")]
      public static DomainKeyPair TransferenciaCreditosCooperativas
      {
         get
         {
            return _TransferenciaCreditosCooperativas;
         }
      }

      [FunctionalPoint("Value[05];DisplayName[Transferência de crédito de sucessão]")]
      public static DomainKeyPair TransferenciaDeCreditoDeSucessao
      {
         get
         {
            return _TransferenciaDeCreditoDeSucessao;
         }
      }
   }
   #region Funcional Points

   public partial class LX_TIPO_NOTA_DEBITO
   {
      /// <summary>
      /// Each Value is a two-digit string matching a GetValues key, so comparing these against a
      /// one-digit code like "1" fails.
      /// </summary>
      private static DomainKeyPair _AnulacaoCreditoSaidasImunesIsentas = new DomainKeyPair(){ Value = "02" , DisplayName = "Anulação de Crédito por Saídas Imunes/Isentas" };
      private static DomainKeyPair _DebitosNotasFiscaisNaoProcessadasNaApuracao = new DomainKeyPair(){ Value = "03" , DisplayName = "Débitos de notas fiscais não processadas na apuração" };
      private static DomainKeyPair _DesenquadramentoDoSN = new DomainKeyPair(){ Value = "08" , DisplayName = "Desenquadramento do SN" };
      private static DomainKeyPair _MultaJuros = new DomainKeyPair(){ Value = "04" , DisplayName = "Multa e juros" };
      private static DomainKeyPair _PagamentoAntecipado = new DomainKeyPair(){ Value = "06" , DisplayName = "Pagamento antecipado" };
      private static DomainKeyPair _PerdaEstoque = new DomainKeyPair(){ Value = "07" , DisplayName = "Perda em estoque " };
      /// <summary>
      /// "01" pairs with the cooperatives credit transfer, while the succession transfer is "05".
      /// </summary>
      private static DomainKeyPair _TransferenciaCreditosCooperativas = new DomainKeyPair(){ Value = "01" , DisplayName = "Transferência de créditos para Cooperativas" };
      private static DomainKeyPair _TransferenciaDeCreditoDeSucessao = new DomainKeyPair(){ Value = "05" , DisplayName = "Transferência de crédito de sucessão" };
   }//End of class

   #endregion
}
