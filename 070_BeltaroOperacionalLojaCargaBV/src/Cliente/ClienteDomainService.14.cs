/*
 * Supplies the write side of a RIA Services domain service for nine entity types, each with one
 * update, one insert and one delete method. Every method makes a single call: it hands the
 * incoming entity to that entity's own ApplyChanges, along with the service's DbContext, two null
 * Beltaro.Data.Entity arguments and the ChangeOperation matching the method's attribute. The
 * framework picks which method runs. During a submit it routes each changed entity by its
 * parameter type and by its Update, Insert or Delete attribute. None of these methods saves,
 * validates or checks anything itself, so every effect of a change comes from ApplyChanges.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Cliente
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    
    /// <summary>
    /// Overview Cliente
    /// </summary>
    public partial class ClienteDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
        /// UPDATE: UpdateCrmSegmentoCliente
        /// </summary>
        [Update]
        public void UpdateCrmSegmentoCliente(CrmSegmentoCliente entity)
        {
            // The ChangeOperation value is the only argument that differs among a type's three
            // methods, so it must agree with the attribute above it. An Update method that passed
            // Insert would tell ApplyChanges that a record the client marked as modified is new.
            // The explicit cast throws InvalidCastException if DbContext is not an Entity
            // Framework DbContext.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Update, (global::Beltaro.Data.Entity)null);
        }
        
        /// <summary>
        /// INSERT: InsertCrmSegmentoCliente
        /// </summary>
        [Insert()]
        public void InsertCrmSegmentoCliente(CrmSegmentoCliente entity)
        {
            // Same call as the update, differing only in ChangeOperation.Insert; both
            // Beltaro.Data.Entity arguments are passed as null, so the segment is applied as a
            // standalone record rather than under a parent entity.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, (global::Beltaro.Data.Entity)null);
        }
        
        /// <summary>
        /// DELETE: DeleteCrmSegmentoCliente
        /// </summary>
        [Delete()]
        public void DeleteCrmSegmentoCliente(CrmSegmentoCliente entity)
        {
            // Delete hands over the entity exactly as it reached the service, so ApplyChanges
            // works from whatever key values the client sent for the segment.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, (global::Beltaro.Data.Entity)null);
        }
		
		/// <summary>
        /// UPDATE: UpdateCrmClassificacaoCliente
        /// </summary>
        [Update]
        public void UpdateCrmClassificacaoCliente(CrmClassificacaoCliente entity)
        {
            // Same shape as the segment update; only the entity type and therefore the
            // ApplyChanges implementation differ.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Update, (global::Beltaro.Data.Entity)null);
        }
        
        /// <summary>
        /// INSERT: InsertCrmClassificacaoCliente
        /// </summary>
        [Insert()]
        public void InsertCrmClassificacaoCliente(CrmClassificacaoCliente entity)
        {
            // Insert of a classification; the two null Beltaro.Data.Entity arguments mean no
            // parent entity is supplied for this record.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, (global::Beltaro.Data.Entity)null);
        }
        
        /// <summary>
        /// DELETE: DeleteCrmClassificacaoCliente
        /// </summary>
        [Delete()]
        public void DeleteCrmClassificacaoCliente(CrmClassificacaoCliente entity)
        {
            // There is no null check on entity. A null argument would throw NullReferenceException
            // on the call itself, before ApplyChanges or the DbContext is reached.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, (global::Beltaro.Data.Entity)null);
        }
		
		/// <summary>
        /// UPDATE: UpdateCrmFaixaRenda
        /// </summary>
        [Update]
        public void UpdateCrmFaixaRenda(CrmFaixaRenda entity)
        {
            // Income-range update. RIA Services dispatches here by the CrmFaixaRenda parameter
            // together with the Update attribute, so changing the parameter type reroutes which
            // entities arrive.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Update, (global::Beltaro.Data.Entity)null);
        }
        
        /// <summary>
        /// INSERT: InsertCrmFaixaRenda
        /// </summary>
        [Insert()]
        public void InsertCrmFaixaRenda(CrmFaixaRenda entity)
        {
            // Nothing in this method assigns a key to the new income range. Any identifier it ends
            // up with comes from ApplyChanges or the data layer behind the DbContext.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, (global::Beltaro.Data.Entity)null);
        }
        
        /// <summary>
        /// DELETE: DeleteCrmFaixaRenda
        /// </summary>
        [Delete()]
        public void DeleteCrmFaixaRenda(CrmFaixaRenda entity)
        {
            // Delete of an income range, passing ChangeOperation.Delete with the same null
            // arguments as the insert and update above.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, (global::Beltaro.Data.Entity)null);
        }
		
		/// <summary>
        /// UPDATE: UpdateCrmTipoCliente
        /// </summary>
        [Update]
        public void UpdateCrmTipoCliente(CrmTipoCliente entity)
        {
            // Customer-type update. As with every method here, the method returns nothing, so a
            // failure inside ApplyChanges can only surface as an exception thrown back into the
            // submit.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Update, (global::Beltaro.Data.Entity)null);
        }
        
        /// <summary>
        /// INSERT: InsertCrmTipoCliente
        /// </summary>
        [Insert()]
        public void InsertCrmTipoCliente(CrmTipoCliente entity)
        {
            // Insert for a customer type, identical to the other inserts apart from the entity
            // class whose ApplyChanges is called.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, (global::Beltaro.Data.Entity)null);
        }
        
        /// <summary>
        /// DELETE: DeleteCrmTipoCliente
        /// </summary>
        [Delete()]
        public void DeleteCrmTipoCliente(CrmTipoCliente entity)
        {
            // Delete for a customer type. Whether dependent subtypes are affected is not decided
            // here; this method passes only the single entity.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, (global::Beltaro.Data.Entity)null);
        }
		
		/// <summary>
        /// UPDATE: UpdateCrmSubtipoCliente
        /// </summary>
        [Update]
        public void UpdateCrmSubtipoCliente(CrmSubtipoCliente entity)
        {
            // Subtype update. Keep the two null arguments in the same positions as the insert and
            // delete for this type, so all three operations reach ApplyChanges with the same
            // context.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Update, (global::Beltaro.Data.Entity)null);
        }
        
        /// <summary>
        /// INSERT: InsertCrmSubtipoCliente
        /// </summary>
        [Insert()]
        public void InsertCrmSubtipoCliente(CrmSubtipoCliente entity)
        {
            // Insert of a customer subtype; both Beltaro.Data.Entity arguments are null here as
            // well.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, (global::Beltaro.Data.Entity)null);
        }
        
        /// <summary>
        /// DELETE: DeleteCrmSubtipoCliente
        /// </summary>
        [Delete()]
        public void DeleteCrmSubtipoCliente(CrmSubtipoCliente entity)
        {
            // Delete of a customer subtype, with ChangeOperation.Delete and no other data beyond
            // the entity and the context.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, (global::Beltaro.Data.Entity)null);
        }
		
		/// <summary>
        /// UPDATE: UpdateCrmProfissao
        /// </summary>
        [Update]
        public void UpdateCrmProfissao(CrmProfissao entity)
        {
            // Profession update. Adding a second method with the Update attribute and the same
            // parameter type would give RIA Services two candidates for one operation on that
            // type.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Update, (global::Beltaro.Data.Entity)null);
        }
        
        /// <summary>
        /// INSERT: InsertCrmProfissao
        /// </summary>
        [Insert()]
        public void InsertCrmProfissao(CrmProfissao entity)
        {
            // Insert for a profession, passing ChangeOperation.Insert to ApplyChanges.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, (global::Beltaro.Data.Entity)null);
        }
        
        /// <summary>
        /// DELETE: DeleteCrmProfissao
        /// </summary>
        [Delete()]
        public void DeleteCrmProfissao(CrmProfissao entity)
        {
            // Delete for a profession, following the same call as the update and insert above it.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, (global::Beltaro.Data.Entity)null);
        }
		
		/// <summary>
        /// UPDATE: UpdateCrmEscolaridade
        /// </summary>
        [Update]
        public void UpdateCrmEscolaridade(CrmEscolaridade entity)
        {
            // Education-level update, routed here by the CrmEscolaridade parameter type.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Update, (global::Beltaro.Data.Entity)null);
        }
        
        /// <summary>
        /// INSERT: InsertCrmEscolaridade
        /// </summary>
        [Insert()]
        public void InsertCrmEscolaridade(CrmEscolaridade entity)
        {
            // Insert for an education level. The same DbContext instance is passed as in the
            // update and delete, so every operation in one submit shares it.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, (global::Beltaro.Data.Entity)null);
        }
        
        /// <summary>
        /// DELETE: DeleteCrmEscolaridade
        /// </summary>
        [Delete()]
        public void DeleteCrmEscolaridade(CrmEscolaridade entity)
        {
            // Delete for an education level, passing ChangeOperation.Delete.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, (global::Beltaro.Data.Entity)null);
        }
		
		/// <summary>
        /// UPDATE: UpdateGeoPais
        /// </summary>
        [Update]
        public void UpdateGeoPais(GeoPais entity)
        {
            // Country update. This method has the same body as the customer-side methods above,
            // even though the entity type comes from a different area.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Update, (global::Beltaro.Data.Entity)null);
        }
        
        /// <summary>
        /// INSERT: InsertGeoPais
        /// </summary>
        [Insert()]
        public void InsertGeoPais(GeoPais entity)
        {
            // Insert for a country. Nothing here checks for duplicate countries before
            // ApplyChanges is called.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, (global::Beltaro.Data.Entity)null);
        }
        
        /// <summary>
        /// DELETE: DeleteGeoPais
        /// </summary>
        [Delete()]
        public void DeleteGeoPais(GeoPais entity)
        {
            // Delete for a country, with ChangeOperation.Delete and both Beltaro.Data.Entity
            // arguments null.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, (global::Beltaro.Data.Entity)null);
        }
		
		/// <summary>
        /// UPDATE: UpdateLjvLoteBancoLoja
        /// </summary>
        [Update]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Update for a store bank batch. It is the last entity type handled in this part of
            // the partial class, and its three methods use the same call pattern.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Update, (global::Beltaro.Data.Entity)null);
        }
        
        /// <summary>
        /// INSERT: InsertLjvLoteBancoLoja
        /// </summary>
        [Insert()]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Insert for a store bank batch, passing ChangeOperation.Insert.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, (global::Beltaro.Data.Entity)null);
        }
        
        /// <summary>
        /// DELETE: DeleteLjvLoteBancoLoja
        /// </summary>
        [Delete()]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Delete for a store bank batch. As with every delete here, the entity reaches
            // ApplyChanges with no check of its state beforehand.
            entity.ApplyChanges((global::System.Data.Entity.DbContext)DbContext, (global::Beltaro.Data.Entity)null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, (global::Beltaro.Data.Entity)null);
        }
    }
}
