/*
 * Read-only queries over a family of sales-summary types, each guarded by the same authorization
 * step before the query is built. Every method first checks the instance-wide IsSecure flag. If
 * the flag is not set and the method is not the domain operation currently running, it builds its
 * own authorization attribute, calls Authorize(this), throws DomainException on any result but
 * Allowed, and then sets IsSecure. It then passes DbContext and three null arguments to the entity
 * type's static OnSearchingReplacement and returns that sequence through an identity Select.
 * IsSecure is shared by all these methods, so one successful manual check lets later calls on the
 * same instance skip every check. Methods marked Query are exposed as side-effect-free client
 * queries, while the NoAssociations variants carry Ignore and are kept out of the operations the
 * service exposes.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class ConsResumoVendasDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        
        /// <summary>
        /// Gets the v resumo vendas_ devolucao por dia.
        /// </summary>
        [VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDia()
        {
            // IsSecure belongs to the service instance, not to this method, so once any query here
            // has passed a manual check, this whole block is bypassed for every later call on the
            // same instance.
            if ((IsSecure == false)) {
                // The manual check is skipped only when an AuthorizationContext exists and the
                // running operation is this method by name. A null anywhere in the chain, or a
                // call from another operation, forces the check. Example: when
                // GetVResumoVendas_MesAno calls this method, Operation.Name is
                // "GetVResumoVendas_MesAno", so the check runs.
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorDia"))))) {
                    // A fresh instance of the same attribute type that decorates this method is
                    // asked to authorize against this service, so the manual path applies the same
                    // rule as the declaration.
                    AuthorizationResult authResult = new VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than AuthorizationResult.Allowed stops the method before
                    // OnSearchingReplacement is reached, so no query object is built for an
                    // unauthorized caller.
                    if ((authResult != AuthorizationResult.Allowed)) {
                        // The denial's ErrorMessage becomes the exception text that the caller
                        // receives.
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    // The flag is set only on the manual path. When the name check lets the
                    // framework path through, IsSecure stays unchanged.
                    IsSecure = true;
                }
            }
            // The service's DbContext and three null arguments go to the entity type's static
            // OnSearchingReplacement. Select maps each entity to itself, so the rows and element
            // type are exactly those that OnSearchingReplacement yields.
            return VResumoVendas_DevolucaoPorDia.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
        
        /// <summary>
        /// Gets the v resumo vendas_ devolucao por terminal.
        /// </summary>
        [VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminal()
        {
            // This is the same shared-flag guard as the other queries, so a check that passed
            // earlier for any other entity type on this instance also covers this one.
            if ((IsSecure == false)) {
                // The literal here must match this method's own name. If the method is renamed
                // without updating the string, the check runs even when the method itself is the
                // running operation.
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorTerminal"))))) {
                    // This uses the terminal-specific attribute type, the same one that appears on
                    // the declaration above.
                    AuthorizationResult authResult = new VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    // Later queries on this instance now skip their own checks.
                    IsSecure = true;
                }
            }
            // The query is built only after authorization. The identity Select leaves the sequence
            // from OnSearchingReplacement as it is.
            return VResumoVendas_DevolucaoPorTerminal.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
        
        /// <summary>
        /// Gets the v resumo vendas_ devolucao por operador.
        /// </summary>
        [VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperador()
        {
            // The block is skipped entirely if any earlier manual check on this instance
            // succeeded.
            if ((IsSecure == false)) {
                // The check is bypassed only when this operator query is the running operation and
                // an authorization context is present.
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorOperador"))))) {
                    // The authorization rule comes from the operator-specific attribute, which is
                    // instantiated here rather than read back from the method.
                    AuthorizationResult authResult = new VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        // The method throws instead of returning an empty query, so callers must
                        // handle DomainException for a denial.
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // DbContext is passed so the query is built against this service's data context.
            return VResumoVendas_DevolucaoPorOperador.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
        
        /// <summary>
        /// Gets the v resumo vendas_ mes ano.
        /// </summary>
        [VResumoVendas_MesAnoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAno()
        {
            // The month-and-year summary follows the same order: the guard first, then the query,
            // and never the reverse.
            if ((IsSecure == false)) {
                // Four conditions are joined with OR, so a missing AuthorizationContext alone is
                // enough to force the manual check.
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_MesAno"))))) {
                    // The MesAno attribute is built and evaluated against this service.
                    AuthorizationResult authResult = new VResumoVendas_MesAnoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    // Setting the flag here also unlocks the other queries, including those of
                    // unrelated entity types, for the rest of this instance's life.
                    IsSecure = true;
                }
            }
            // The three null arguments are passed unchanged. This method takes no parameters, so
            // callers cannot vary them.
            return VResumoVendas_MesAno.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }

        /// <summary>
        /// Gets the v resumo vendas_ kit.
        /// </summary>
        [VResumoVendas_KitQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<VResumoVendas_Kit> GetVResumoVendas_Kit()
        {
            // The kit query depends on the same shared IsSecure state as every other method in
            // this class.
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_Kit"))))) {
                    // This uses the kit-specific authorization attribute.
                    AuthorizationResult authResult = new VResumoVendas_KitQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        // The ErrorMessage from the attribute's result is what reaches the client.
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The query is returned as IQueryable, so a caller can still compose further operators
            // on it.
            return VResumoVendas_Kit.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }

        /// <summary>
        /// Gets the v resumo vendas_ kit sku.
        /// </summary>
        [VResumoVendas_KitSkuQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSku()
        {
            // The kit-SKU query uses the same guard, keyed on its own operation name.
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_KitSku"))))) {
                    // The rule is taken from the KitSku attribute, which is separate from the
                    // plain kit rule above.
                    AuthorizationResult authResult = new VResumoVendas_KitSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    // This is reached only when Authorize returned Allowed.
                    IsSecure = true;
                }
            }
            // The identity projection keeps the VResumoVendas_KitSku element type.
            return VResumoVendas_KitSku.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }

        /// <summary>
        /// Gets the v resumo vendas_ filtro no associations.
        /// </summary>
        [VResumoVendasFiltroQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IEnumerable<VResumoVendasFiltro> GetVResumoVendasFiltroNoAssociations()
        {
            // The filter query carries Ignore, so it is not one of the exposed operations, yet it
            // still guards itself the same way.
            if ((IsSecure == false)) {
                // Because Ignore keeps this method out of the exposed operations, the running
                // operation will not carry this name, so the manual check runs whenever IsSecure
                // is still unset.
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendasFiltroNoAssociations"))))) {
                    // The attribute type here is named without the underscore used by the other
                    // entity types.
                    AuthorizationResult authResult = new VResumoVendasFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        // A denial surfaces as DomainException even though this method is reached
                        // only from server code.
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Unlike the other methods, the declared return type is IEnumerable, so callers see
            // the result only as a sequence and not as a composable IQueryable.
            return VResumoVendasFiltro.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
        
        /// <summary>
        /// Gets the v resumo vendas_ loja no associations.
        /// </summary>
        [VResumoVendas_LojaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaNoAssociations()
        {
            // The store query starts the run of IQueryable NoAssociations methods, and each one
            // uses the same guard.
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_LojaNoAssociations"))))) {
                    // The authorization comes from the store attribute.
                    AuthorizationResult authResult = new VResumoVendas_LojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    // A successful check here leaves IsSecure set for the exposed queries as well.
                    IsSecure = true;
                }
            }
            // The same static entry point is used as in the other queries, with nulls for the
            // three extra arguments.
            return VResumoVendas_Loja.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
        
        /// <summary>
        /// Gets the v resumo vendas_ data no associations.
        /// </summary>
        [VResumoVendas_DataQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataNoAssociations()
        {
            // The date query does nothing to the flag when IsSecure is already set.
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_DataNoAssociations"))))) {
                    // The date-specific attribute decides access.
                    AuthorizationResult authResult = new VResumoVendas_DataQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    // The flag is set after the exception path, so a failed check never marks the
                    // instance as secure.
                    IsSecure = true;
                }
            }
            // The result is the VResumoVendas_Data sequence, unchanged by the identity Select.
            return VResumoVendas_Data.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
        
        /// <summary>
        /// Gets the v resumo vendas_ faixa horaria no associations.
        /// </summary>
        [VResumoVendas_FaixaHorariaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaNoAssociations()
        {
            // The time-band query follows the same guard.
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_FaixaHorariaNoAssociations"))))) {
                    // The rule comes from the FaixaHoraria attribute.
                    AuthorizationResult authResult = new VResumoVendas_FaixaHorariaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The query is built from the service's DbContext only after the guard has passed.
            return VResumoVendas_FaixaHoraria.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
        
        /// <summary>
        /// Gets the v resumo vendas_ atributo01 no associations.
        /// </summary>
        [VResumoVendas_Atributo01QueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01NoAssociations()
        {
            // The Atributo01 query uses the same shared-flag check.
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_Atributo01NoAssociations"))))) {
                    // Atributo01 has its own attribute type, which is evaluated here against this
                    // service.
                    AuthorizationResult authResult = new VResumoVendas_Atributo01QueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The rows are returned as OnSearchingReplacement supplies them.
            return VResumoVendas_Atributo01.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
        
        /// <summary>
        /// Gets the v resumo vendas_ vendedor no associations.
        /// </summary>
        [VResumoVendas_VendedorQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorNoAssociations()
        {
            // The seller query follows the same guard.
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_VendedorNoAssociations"))))) {
                    // Access is decided by the Vendedor attribute.
                    AuthorizationResult authResult = new VResumoVendas_VendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The identity Select keeps the VResumoVendas_Vendedor element type.
            return VResumoVendas_Vendedor.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
        
        /// <summary>
        /// Gets the v resumo vendas_ sku no associations.
        /// </summary>
        [VResumoVendas_SkuQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuNoAssociations()
        {
            // The SKU query uses the same guard.
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_SkuNoAssociations"))))) {
                    // The SKU attribute is separate from the KitSku one used earlier.
                    AuthorizationResult authResult = new VResumoVendas_SkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The query is built only after a pass or a bypass of the guard.
            return VResumoVendas_Sku.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }

        /// <summary>
        /// Gets the v resumo vendas_ operador no associations.
        /// </summary>
        [VResumoVendas_OperadorQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorNoAssociations()
        {
            // The operator query without associations uses the same guard as the others.
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_OperadorNoAssociations"))))) {
                    // This uses the plain operator attribute, not the returns-by-operator one.
                    AuthorizationResult authResult = new VResumoVendas_OperadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // DbContext and three nulls are passed to the entity's OnSearchingReplacement.
            return VResumoVendas_Operador.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
        
        /// <summary>
        /// Gets the v resumo vendas_ venda no associations.
        /// </summary>
        [VResumoVendas_VendaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaNoAssociations()
        {
            // The sale query uses the same guard.
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_VendaNoAssociations"))))) {
                    // The rule comes from the Venda attribute.
                    AuthorizationResult authResult = new VResumoVendas_VendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The result is returned as IQueryable over VResumoVendas_Venda.
            return VResumoVendas_Venda.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
        
        /// <summary>
        /// Gets the v resumo vendas_ cancelamento no associations.
        /// </summary>
        [VResumoVendas_CancelamentoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoNoAssociations()
        {
            // The cancellation query uses the same guard.
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_CancelamentoNoAssociations"))))) {
                    // The Cancelamento attribute is evaluated against this service.
                    AuthorizationResult authResult = new VResumoVendas_CancelamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The identity Select leaves the cancellation rows unchanged.
            return VResumoVendas_Cancelamento.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }

        /// <summary>
        /// Gets the v resumo vendas_ devolucao no associations.
        /// </summary>
        [VResumoVendas_DevolucaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoNoAssociations()
        {
            // The returns query uses the same guard.
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoNoAssociations"))))) {
                    // The general returns attribute applies here, distinct from the per-day,
                    // per-terminal and per-operator ones.
                    AuthorizationResult authResult = new VResumoVendas_DevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The query is built over VResumoVendas_Devolucao.
            return VResumoVendas_Devolucao.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }

        /// <summary>
        /// Gets the v resumo vendas_ operacao venda no associations.
        /// </summary>
        [VResumoVendas_OperacaoVendaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaNoAssociations()
        {
            // The sale-operation query uses the same guard.
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_OperacaoVendaNoAssociations"))))) {
                    // The OperacaoVenda attribute decides access.
                    AuthorizationResult authResult = new VResumoVendas_OperacaoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The rows are returned through the identity projection.
            return VResumoVendas_OperacaoVenda.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
        
        /// <summary>
        /// Gets the v resumo vendas_ devolucao por dia no associations.
        /// </summary>
        [VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaNoAssociations()
        {
            // This is the second entry point for the per-day returns type, with the same guard.
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorDiaNoAssociations"))))) {
                    // The attribute type is the same one used by GetVResumoVendas_DevolucaoPorDia,
                    // so both the exposed query and this variant apply one rule.
                    AuthorizationResult authResult = new VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // It builds the same query as the exposed per-day method, reached under a different
            // operation name.
            return VResumoVendas_DevolucaoPorDia.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
        
        /// <summary>
        /// Gets the v resumo vendas_ devolucao por terminal no associations.
        /// </summary>
        [VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalNoAssociations()
        {
            // This is the second entry point for the per-terminal returns type.
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorTerminalNoAssociations"))))) {
                    // It shares its attribute type with GetVResumoVendas_DevolucaoPorTerminal, so
                    // a rule change affects both methods.
                    AuthorizationResult authResult = new VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // The query is identical to the exposed per-terminal version.
            return VResumoVendas_DevolucaoPorTerminal.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
        
        /// <summary>
        /// Gets the v resumo vendas_ devolucao por operador no associations.
        /// </summary>
        [VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorNoAssociations()
        {
            // This is the second entry point for the per-operator returns type.
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorOperadorNoAssociations"))))) {
                    // The same attribute type as the exposed per-operator query applies here.
                    AuthorizationResult authResult = new VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // It builds the same query as GetVResumoVendas_DevolucaoPorOperador.
            return VResumoVendas_DevolucaoPorOperador.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
        
        /// <summary>
        /// Gets the v resumo vendas_ mes ano no associations.
        /// </summary>
        [VResumoVendas_MesAnoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoNoAssociations()
        {
            // This is the second entry point for the month-and-year summary.
            if ((IsSecure == false)) {
                if (((this.AuthorizationContext == null) 
                            || ((base.ServiceContext == null) 
                            || ((base.ServiceContext.Operation == null) 
                            || (base.ServiceContext.Operation.Name != "GetVResumoVendas_MesAnoNoAssociations"))))) {
                    // It shares the MesAno attribute with GetVResumoVendas_MesAno.
                    AuthorizationResult authResult = new VResumoVendas_MesAnoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != AuthorizationResult.Allowed)) {
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // It returns the same MesAno query as the exposed method.
            return VResumoVendas_MesAno.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
    }
}
