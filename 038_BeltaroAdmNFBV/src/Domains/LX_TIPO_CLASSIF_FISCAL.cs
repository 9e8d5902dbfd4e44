/*
 * Maps "1" to fiscal classification and "2" to service. GetValues keeps its display texts in a
 * dictionary built once and reused, while GetNames builds shortened unaccented names on every
 * call. Each code is also available as a static DomainKeyPair property.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Domains
{
   
   public partial class LX_TIPO_CLASSIF_FISCAL
   {
      // Atributo estático para preenchimento do dicionário de domínios
      private static System.Collections.Generic.Dictionary<System.String, System.String> domainValues;

      private static readonly object domainValuesLock = new object();

      /// <summary>
      /// The lock guards only the first fill, and the stored dictionary is returned to every
      /// caller.
      /// </summary>
      public static System.Collections.Generic.Dictionary<System.String, System.String> GetValues()
      {
         lock (domainValuesLock)
         {
         if (domainValues == null)
         {
            domainValues = new Dictionary<string, string>();
            domainValues.Add("1", "Classificação Fiscal");
            domainValues.Add("2", "Serviço");

         }
         }

         return domainValues;
      }

      public static System.Collections.Generic.Dictionary<System.String, System.String> GetNames()
      {
         var names = new Dictionary<string, string>();
         // Names are shortened, not just unaccented: "ClassifFiscal" for the text "Classificação
         // Fiscal".
         names.Add("1", "ClassifFiscal");
         names.Add("2", "Servico");

         return names;
      }
        
      [FunctionalPoint("Value[1];DisplayName[Classificação Fiscal]")]
      public static DomainKeyPair ClassifFiscal
      {
         get
         {
            return _ClassifFiscal;
         }
      }

      [FunctionalPoint("Value[2];DisplayName[Serviço]")]
      public static DomainKeyPair Servico
      {
         get
         {
            return _Servico;
         }
      }
   }
   #region Funcional Points

   public partial class LX_TIPO_CLASSIF_FISCAL
   {
      /// <summary>
      /// DisplayName must match GetValues exactly, accents included, for a text comparison to
      /// succeed.
      /// </summary>
      private static DomainKeyPair _ClassifFiscal = new DomainKeyPair(){ Value = "1" , DisplayName = "Classificação Fiscal" };
      private static DomainKeyPair _Servico = new DomainKeyPair(){ Value = "2" , DisplayName = "Serviço" };
   }//End of class

   #endregion
}
