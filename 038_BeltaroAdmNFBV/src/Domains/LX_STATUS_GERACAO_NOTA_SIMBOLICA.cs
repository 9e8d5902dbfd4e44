/*
 * Maps three string codes to the state of symbolic note generation. Code "1" is pending symbolic
 * return, "2" is pending symbolic transfer and "3" is notes generated. GetValues holds the display
 * texts in a dictionary built once and cached, GetNames gives unaccented names in a new dictionary
 * per call, and each state is also a static DomainKeyPair property.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Domains
{
   
   public partial class LX_STATUS_GERACAO_NOTA_SIMBOLICA
   {
      // Atributo estático para preenchimento do dicionário de domínios
      private static System.Collections.Generic.Dictionary<System.String, System.String> domainValues;

      private static readonly object domainValuesLock = new object();

      /// <summary>
      /// The first call fills domainValues inside the lock, and each later call returns that stored
      /// dictionary.
      /// </summary>
      public static System.Collections.Generic.Dictionary<System.String, System.String> GetValues()
      {
         lock (domainValuesLock)
         {
         if (domainValues == null)
         {
            // Entries start at "3", but keys are compared as text, so a lookup of "3" finds "Notas
            // Simbólicas Geradas" whatever the insertion order.
            domainValues = new Dictionary<string, string>();
            domainValues.Add("3", "Notas Simbólicas Geradas");
            domainValues.Add("1", "Pendente Devolução Simbólica");
            domainValues.Add("2", "Pendente Transferência Simbólica");

         }
         }

         return domainValues;
      }

      /// <summary>
      /// The name for "3" is singular ("NotaSimbolicaGerada") while its display text is plural, so
      /// names and texts cannot be matched by simple transformation.
      /// </summary>
      public static System.Collections.Generic.Dictionary<System.String, System.String> GetNames()
      {
         var names = new Dictionary<string, string>();
         names.Add("3", "NotaSimbolicaGerada");
         names.Add("1", "PendenteDevolucaoSimbolica");
         names.Add("2", "PendenteTransferenciaSimbolica");

         return names;
      }
        
      [FunctionalPoint("Value[3];DisplayName[Notas Simbólicas Geradas]")]
      public static DomainKeyPair NotaSimbolicaGerada
      {
         get
         {
            return _NotaSimbolicaGerada;
         }
      }

      [FunctionalPoint("Value[1];DisplayName[Pendente Devolução Simbólica]")]
      public static DomainKeyPair PendenteDevolucaoSimbolica
      {
         get
         {
            return _PendenteDevolucaoSimbolica;
         }
      }

      [FunctionalPoint("Value[2];DisplayName[Pendente Transferência Simbólica]")]
      public static DomainKeyPair PendenteTransferenciaSimbolica
      {
         get
         {
            return _PendenteTransferenciaSimbolica;
         }
      }
   }
   #region Funcional Points

   public partial class LX_STATUS_GERACAO_NOTA_SIMBOLICA
   {
      /// <summary>
      /// Values "3", "1" and "2" must match the GetValues keys for lookups through the property's
      /// Value to succeed.
      /// </summary>
      private static DomainKeyPair _NotaSimbolicaGerada = new DomainKeyPair(){ Value = "3" , DisplayName = "Notas Simbólicas Geradas" };
      private static DomainKeyPair _PendenteDevolucaoSimbolica = new DomainKeyPair(){ Value = "1" , DisplayName = "Pendente Devolução Simbólica" };
      private static DomainKeyPair _PendenteTransferenciaSimbolica = new DomainKeyPair(){ Value = "2" , DisplayName = "Pendente Transferência Simbólica" };
   }//End of class

   #endregion
}
