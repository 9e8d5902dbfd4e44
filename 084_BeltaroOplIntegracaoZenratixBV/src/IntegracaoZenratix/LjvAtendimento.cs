/*
 * Holds a save hook, OnSavingChanges, that receives the domain service and the change operation
 * being saved and does no work with either.
 */
namespace Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix
{
    /* Attributes for this class */

    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.Data.Objects;
    using System.Data.Common;

    
    
    public class LjvAtendimento
    {
        
        public void OnSavingChanges(IntegracaoZenratixDomainService context, ChangeOperation changeOperation)
        {
        }
        
    }
}
