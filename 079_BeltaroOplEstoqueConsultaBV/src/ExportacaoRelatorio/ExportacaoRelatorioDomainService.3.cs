/*
 * Server-side domain service operations for the Filtros and MovimentoItemPorPeriodoPreview
 * entities: a paged query, a count, and insert, update and delete handlers for each entity. Every
 * method except the count begins with the same guard, which reads and sets the IsSecure flag
 * shared by the service instance. The guard invokes the method's own authorization attribute
 * directly, unless the call is the current service operation itself. The Filtros change methods
 * then pass the entity to ApplyChanges with the service's DbContext and the matching
 * ChangeOperation. Once any guard succeeds, IsSecure stays true, so later guarded calls on the
 * same instance skip their checks.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio
{
    #region Namespaces
    
        /// <summary>
        /// DomainService Customização do ExportacaoRelatorio.
        /// </summary>
        public partial class ExportacaoRelatorioDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
        {
        
            /// <summary>
            /// Recupera paginado conforme os dados informados.
            /// </summary>
        
            [MovimentoItemPorPeriodoPreviewQueryCustomAuthorizationAuto, 
            System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
            public global::System.Collections.Generic.IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.MovimentoItemPorPeriodoPreview> GetPagedMovimentoItemPorPeriodoPreview(string serializedEntitySearch, 
                    int skip, 
                    int take, 
                    string jEntitySearch = "")
            {
                // IsSecure is instance state read by every guarded method here. Once it is true,
                // no further authorization runs in this service instance, whichever method is
                // called next.
                if (!IsSecure)
                {
                    // The empty branch is taken when the call arrives as this very operation: both
                    // contexts and the operation are present and the operation name equals this
                    // method's name. In that case nothing happens here and IsSecure stays false.
                    // Any other path falls through to the explicit check, such as a call from
                    // another method of this service or a call with no service context.
                    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedMovimentoItemPorPeriodoPreview")
                    {
                    }
                    else
                    {
                        // Runs the attribute's Authorize with this service as the argument.
                        // Example: InsertFiltros runs as operation "InsertFiltros" and then calls
                        // UpdateFiltros. The names differ, so UpdateFiltros authorizes on this
                        // line.
                        System.ComponentModel.DataAnnotations.AuthorizationResult result = new MovimentoItemPorPeriodoPreviewQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        // Any result other than Allowed stops the method before any work and
                        // surfaces the result's error message to the caller as a DomainException.
                        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                        // Set only after a successful check, so a failed check leaves later calls
                        // still guarded.
                        IsSecure = true;
                    }
                }
                var entitySearch = Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            
                var items = new System.Collections.Generic.List<Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.MovimentoItemPorPeriodoPreview>();
            
                return items;   
            }

            /// <summary>
            /// Retorna a quantidade de registros conforme os dados informados.
            /// </summary>
            
            [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
            public int GetMovimentoItemPorPeriodoPreviewCounting(string serializedEntitySearch)
            {
                int result = 1;
            
                return result;
            }

            /// <summary>
            /// Update da entidade gravando as informações no banco de dados.
            /// </summary>
        
            [FiltrosUpdateCustomAuthorizationAuto, 
            System.ServiceModel.DomainServices.Server.UpdateAttribute()]
            public void UpdateFiltros(Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.Filtros entity)
            {
                // Same guard as the paged query, matched against the name "UpdateFiltros" and
                // checked by the Filtros update attribute.
                if (!IsSecure)
                {
                    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateFiltros")
                    {
                    }
                    else
                    {
                        System.ComponentModel.DataAnnotations.AuthorizationResult result = new FiltrosUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                        IsSecure = true;
                    }
                }
                // Passes the entity to ApplyChanges with the service's DbContext and
                // ChangeOperation.Update; the two null arguments are passed as they are. This line
                // is reached only when the guard did not throw.
                entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
                
            }
        
            /// <summary>
            /// Insert da entidade gravando as informações no banco de dados.
            /// </summary>
        
            [FiltrosInsertCustomAuthorizationAuto, 
            System.ServiceModel.DomainServices.Server.InsertAttribute()]
            public void InsertFiltros(Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.Filtros entity)
            {
                // Same guard, matched against "InsertFiltros" and checked by the Filtros insert
                // attribute. If an earlier method on this instance already set IsSecure, the whole
                // block is skipped.
                if (!IsSecure)
                {
                    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertFiltros")
                    {
                    }
                    else
                    {
                        System.ComponentModel.DataAnnotations.AuthorizationResult result = new FiltrosInsertCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                        IsSecure = true;
                    }
                }
                // Same call as the update path but with ChangeOperation.Insert, so the operation
                // kind is the only difference between the two handlers.
                entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
            }
        
            /// <summary>
            /// Delete da entidade excluindo as informações no banco de dados.
            /// </summary>
        
            [FiltrosDeleteCustomAuthorizationAuto, 
            System.ServiceModel.DomainServices.Server.DeleteAttribute()]
            public void DeleteFiltros(Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.Filtros entity)
            {
                // Same guard, matched against "DeleteFiltros" and checked by the Filtros delete
                // attribute.
                if (!IsSecure)
                {
                    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteFiltros")
                    {
                    }
                    else
                    {
                        System.ComponentModel.DataAnnotations.AuthorizationResult result = new FiltrosDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                        IsSecure = true;
                    }
                }
                // Passes the entity to ApplyChanges with ChangeOperation.Delete and the same
                // DbContext as the insert and update handlers.
                entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
                
            }

        
            /// <summary>
            /// The Update attribute registers this method as the change-set handler for updated
            /// MovimentoItemPorPeriodoPreview entities. Its own authorization attribute is also the
            /// one the guard below invokes.
            /// </summary>
            [MovimentoItemPorPeriodoPreviewUpdateCustomAuthorizationAuto, 
            System.ServiceModel.DomainServices.Server.UpdateAttribute()]
            public void UpdateMovimentoItemPorPeriodoPreview(Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.MovimentoItemPorPeriodoPreview entity)
            {
                if (!IsSecure)
                {
                    // Matched against "UpdateMovimentoItemPorPeriodoPreview"; a call arriving
                    // under any other operation name runs the preview update attribute's check.
                    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateMovimentoItemPorPeriodoPreview")
                    {
                    }
                    else
                    {
                        System.ComponentModel.DataAnnotations.AuthorizationResult result = new MovimentoItemPorPeriodoPreviewUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                        IsSecure = true;
                    }
                }

            
            }
        
            /// <summary>
            /// The Insert attribute registers this method as the change-set handler for new
            /// MovimentoItemPorPeriodoPreview entities.
            /// </summary>
            [MovimentoItemPorPeriodoPreviewInsertCustomAuthorizationAuto, 
            System.ServiceModel.DomainServices.Server.InsertAttribute()]
            public void InsertMovimentoItemPorPeriodoPreview(Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.MovimentoItemPorPeriodoPreview entity)
            {
                if (!IsSecure)
                {
                    // Matched against "InsertMovimentoItemPorPeriodoPreview"; a denied result
                    // throws a DomainException before IsSecure is set.
                    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMovimentoItemPorPeriodoPreview")
                    {
                    }
                    else
                    {
                        System.ComponentModel.DataAnnotations.AuthorizationResult result = new MovimentoItemPorPeriodoPreviewInsertCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                        IsSecure = true;
                    }
                }

            }
        
            /// <summary>
            /// The Delete attribute registers this method as the change-set handler for deleted
            /// MovimentoItemPorPeriodoPreview entities.
            /// </summary>
            [MovimentoItemPorPeriodoPreviewDeleteCustomAuthorizationAuto, 
            System.ServiceModel.DomainServices.Server.DeleteAttribute()]
            public void DeleteMovimentoItemPorPeriodoPreview(Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio.MovimentoItemPorPeriodoPreview entity)
            {
                if (!IsSecure)
                {
                    // Matched against "DeleteMovimentoItemPorPeriodoPreview"; as in every guard
                    // here, a true IsSecure left by any earlier method skips this check entirely.
                    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteMovimentoItemPorPeriodoPreview")
                    {
                    }
                    else
                    {
                        System.ComponentModel.DataAnnotations.AuthorizationResult result = new MovimentoItemPorPeriodoPreviewDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                        // Marks the instance as authorized, which also lets any other guarded
                        // method called later on this instance skip its own check.
                        IsSecure = true;
                    }
                }

                
            }

        }

    #endregion
}
