/*
 * Part of an entity class that narrows the lookup of scenario goals to the current user's gpecon
 * and holds a private change-state string that starts as "N" for each new instance.
 */
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta
{
   #region Imports

   using System.Linq;
   using System.Linq.Expressions;
   using System.ServiceModel.DomainServices.Hosting;
   using System.ServiceModel.DomainServices.Server;
   using System.Xml.Serialization;
   using Beltaro.Tools;
   using System.ComponentModel.Composition;
   using Beltaro.Data;
   using Beltaro.Business.Tools;

   #endregion Imports


   #region Entity Class
   public partial class WLjvMetaComparaLojaVendedor : Beltaro.Data.Entity
   {

      #region Public Properties
      #region Foreign Keys
      /// <summary>
      /// Replaces the caller's query through the ref parameter, so whoever invokes this hook
      /// receives the narrowed query in its own variable.
      /// </summary>
      public static void OnLookingUpLookUpLjvMetaCenario(ref IQueryable<LookUpLjvMetaCenario> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
      {
         //+ Relaciona a meta do cenario com o gpecon
         int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();
         // The filter is appended to the query rather than run here, so it applies along with any
         // other conditions the caller adds later.
         searchDefinition = searchDefinition.Where(w => w.IdGpecon == idGpecon);
      }
      #endregion Foreign Keys

      #endregion Public Properties

      #region Private Properties
      private string _changeState = "N";
      #endregion Private Properties

      #region Constructor
      /// <summary>
      /// Default constructor of the WLjvMetaComparaLojaVendedor class.
      /// </summary>
      public WLjvMetaComparaLojaVendedor()
      {

      }//public WLjvMetaComparaLojaVendedor()
      #endregion Constructor
   }//public partial class WLjvMetaComparaLojaVendedor : Beltaro.Data.Entity
   #endregion Entity Class

}//namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta
