/*
 * Server-side change operations for three entity types, StkRomaneio, StkInventarioSetor and
 * StkColetaItem, each with an Insert, an Update and a Delete method. The WCF RIA Services
 * framework binds these methods by their Insert, Update and Delete attributes when it processes a
 * submitted change set. Each method first runs its matching custom authorization attribute by
 * hand, unless IsSecure is already true or the service's current operation is this same method
 * under an AuthorizationContext. A passed check sets IsSecure, which all nine methods read. The
 * entity then goes to ApplyChanges on DbContext with the requested ChangeOperation, and the
 * StkInventarioSetor and StkColetaItem methods also pass their StkRomaneio and skip the call when
 * that StkRomaneio is being deleted in the same ChangeSet.
 */
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Infrastructure;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta;


 namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta
{


  public partial class InventarioConsultaDomainService : DomainService, IDataServiceContext
  {


    /// <summary>
    /// The second attribute names the authorization rule that the body also evaluates itself
    /// whenever the current operation context does not match this method.
    /// </summary>
    [UpdateAttribute()]
    [StkRomaneioUpdateCustomAuthorizationAuto()]
    public void UpdateStkRomaneio(StkRomaneio entity)
    {
      // The manual check runs when IsSecure is false and any of these holds: there is no
      // AuthorizationContext, there is no current operation, or the current operation has a
      // different name. For example, with InsertStkRomaneio as the current operation, this method
      // still authorizes itself here.
      if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateStkRomaneio")))
      {

        // A new attribute instance runs its Authorize logic against this service instance. Any
        // result other than Allowed throws a DomainException carrying the result's ErrorMessage
        // before DbContext is touched.
        var result = new StkRomaneioUpdateCustomAuthorizationAutoAttribute().Authorize(this);

        if (result != AuthorizationResult.Allowed)
          throw new DomainException(result.ErrorMessage);

        // While IsSecure stays true on this instance, every Insert, Update and Delete method in
        // this class skips its own check, so the first check that passes also covers later calls.
        IsSecure = true;
      }

      // The entity is applied as an Update with no parent argument, unlike the StkInventarioSetor
      // and StkColetaItem methods below.
      entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
    }

    /// <summary>
    /// Same pattern as UpdateStkRomaneio, keyed to the operation name InsertStkRomaneio and the
    /// insert attribute.
    /// </summary>
    [InsertAttribute()]
    [StkRomaneioInsertCustomAuthorizationAuto()]
    public void InsertStkRomaneio(StkRomaneio entity)
    {
      if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertStkRomaneio")))
      {

        var result = new StkRomaneioInsertCustomAuthorizationAutoAttribute().Authorize(this);

        if (result != AuthorizationResult.Allowed)
          throw new DomainException(result.ErrorMessage);

        IsSecure = true;
      }

      entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
    }

    /// <summary>
    /// Same pattern again, for deletes, keyed to the name DeleteStkRomaneio.
    /// </summary>
    [DeleteAttribute()]
    [StkRomaneioDeleteCustomAuthorizationAuto()]
    public void DeleteStkRomaneio(StkRomaneio entity)
    {
      if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteStkRomaneio")))
      {

        var result = new StkRomaneioDeleteCustomAuthorizationAutoAttribute().Authorize(this);

        if (result != AuthorizationResult.Allowed)
          throw new DomainException(result.ErrorMessage);

        IsSecure = true;
      }

      entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
    }

    /// <summary>
    /// Child-entity variant: after the same authorization step, the change is forwarded together
    /// with the owning StkRomaneio as the last argument.
    /// </summary>
    [UpdateAttribute()]
    [StkInventarioSetorUpdateCustomAuthorizationAuto()]
    public void UpdateStkInventarioSetor(StkInventarioSetor entity)
    {
      if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateStkInventarioSetor")))
      {

        var result = new StkInventarioSetorUpdateCustomAuthorizationAutoAttribute().Authorize(this);

        if (result != AuthorizationResult.Allowed)
          throw new DomainException(result.ErrorMessage);

        IsSecure = true;
      }

      // ApplyChanges is skipped only when StkRomaneio and ChangeSet are both present and ChangeSet
      // reports Delete for that StkRomaneio. The || short-circuits, so GetChangeOperation is never
      // called on a null ChangeSet or with a null StkRomaneio; in those cases, and when the parent
      // is inserted or updated, the update is applied.
      if (!(!((object)entity.StkRomaneio).IsNull() && !((object)ChangeSet).IsNull()) || !(ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
        entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.StkRomaneio);
    }

    [InsertAttribute()]
    [StkInventarioSetorInsertCustomAuthorizationAuto()]
    public void InsertStkInventarioSetor(StkInventarioSetor entity)
    {
      if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertStkInventarioSetor")))
      {

        var result = new StkInventarioSetorInsertCustomAuthorizationAutoAttribute().Authorize(this);

        if (result != AuthorizationResult.Allowed)
          throw new DomainException(result.ErrorMessage);

        IsSecure = true;
      }

      if (!(!((object)entity.StkRomaneio).IsNull() && !((object)ChangeSet).IsNull()) || !(ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
        entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.StkRomaneio);
    }

    /// <summary>
    /// A delete also yields to its parent: if the owning StkRomaneio is marked Delete in the same
    /// ChangeSet, this method applies nothing.
    /// </summary>
    [DeleteAttribute()]
    [StkInventarioSetorDeleteCustomAuthorizationAuto()]
    public void DeleteStkInventarioSetor(StkInventarioSetor entity)
    {
      if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteStkInventarioSetor")))
      {

        var result = new StkInventarioSetorDeleteCustomAuthorizationAutoAttribute().Authorize(this);

        if (result != AuthorizationResult.Allowed)
          throw new DomainException(result.ErrorMessage);

        IsSecure = true;
      }

      if (!(!((object)entity.StkRomaneio).IsNull() && !((object)ChangeSet).IsNull()) || !(ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
        entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.StkRomaneio);
    }

    /// <summary>
    /// The StkColetaItem methods repeat the StkInventarioSetor pattern with their own attributes
    /// and operation names, and also depend on the entity's StkRomaneio.
    /// </summary>
    [UpdateAttribute()]
    [StkColetaItemUpdateCustomAuthorizationAuto()]
    public void UpdateStkColetaItem(StkColetaItem entity)
    {
      if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "UpdateStkColetaItem")))
      {

        var result = new StkColetaItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);

        if (result != AuthorizationResult.Allowed)
          throw new DomainException(result.ErrorMessage);

        IsSecure = true;
      }

      if (!(!((object)entity.StkRomaneio).IsNull() && !((object)ChangeSet).IsNull()) || !(ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
        entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.StkRomaneio);
    }

    [InsertAttribute()]
    [StkColetaItemInsertCustomAuthorizationAuto()]
    public void InsertStkColetaItem(StkColetaItem entity)
    {
      if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "InsertStkColetaItem")))
      {

        var result = new StkColetaItemInsertCustomAuthorizationAutoAttribute().Authorize(this);

        if (result != AuthorizationResult.Allowed)
          throw new DomainException(result.ErrorMessage);

        IsSecure = true;
      }

      if (!(!((object)entity.StkRomaneio).IsNull() && !((object)ChangeSet).IsNull()) || !(ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
        entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.StkRomaneio);
    }

    [DeleteAttribute()]
    [StkColetaItemDeleteCustomAuthorizationAuto()]
    public void DeleteStkColetaItem(StkColetaItem entity)
    {
      if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "DeleteStkColetaItem")))
      {

        var result = new StkColetaItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);

        if (result != AuthorizationResult.Allowed)
          throw new DomainException(result.ErrorMessage);

        IsSecure = true;
      }

      // As in the other child methods, a StkColetaItem whose StkRomaneio is being deleted in this
      // ChangeSet is not passed to ApplyChanges.
      if (!(!((object)entity.StkRomaneio).IsNull() && !((object)ChangeSet).IsNull()) || !(ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
        entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.StkRomaneio);
    }
  }
}
