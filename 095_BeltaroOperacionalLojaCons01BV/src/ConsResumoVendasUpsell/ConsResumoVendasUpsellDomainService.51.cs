/*
 * Builds a paged query over VResumoVendas_Vendedor from serialized search criteria and an optional
 * JSON expression filter. It first runs a custom authorization check unless the instance is
 * already marked secure or the call arrives as the GetPagedVResumoVendas_Vendedor operation with
 * an authorization context. It then deserializes the criteria and moves VResumoVendasFiltro
 * entries onto the VResumoVendas_Vendedor entry. Next it builds one Entity SQL filter string and a
 * shared parameter list. It hands these to OnSearchingReplacement on the DbContext, applies
 * Skip/Take paging and returns the query without enumerating it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        // Issue 14: replicado projeto Domain Service com entidades com o nome terminando em Filtro. Agora entidades _Filtro serão filtradas
        [VResumoVendas_VendedorQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<VResumoVendas_Vendedor> GetPagedVResumoVendas_Vendedor(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The manual check runs when the instance is not yet secure and the call lacks an
            // authorization context, lacks a service operation, or comes under a different
            // operation name, as when another method of this service calls it directly.
            if (!this.IsSecure && (base.AuthorizationContext == null || !(base.ServiceContext != null && base.ServiceContext.Operation != null) || base.ServiceContext.Operation.Name != "GetPagedVResumoVendas_Vendedor"))
            {
                // Any result other than Allowed stops the call with a DomainException carrying the
                // attribute's error message, before any criteria are read.
                AuthorizationResult authorizationResult = new VResumoVendas_VendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Marking the instance secure makes later calls on the same instance skip this
                // check.
                this.IsSecure = true;
            }
            // A null or empty serialized string yields an empty list, so every later step runs
            // with no criteria and the filter falls back to "true".
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #region Tratativa para quando o Projeto de Domian Service for um Base e possua entidades com terminação _Filtro e seus respectivos campos for TIPO_CONSULTA_ENTIDADE.Sem - Personalizacoes

            // Only the first entry named VResumoVendas_Vendedor serves as the template; if there
            // is none, VResumoVendasFiltro entries keep their own names and metadata.
            var entidadeFiltro = entitySearchList.FirstOrDefault(e => e.EntityName == $"{nameof(VResumoVendas_Vendedor)}");
            if(entidadeFiltro != null)
            {
                // ToArray fixes the set of matching entries before the loop renames them, because
                // renaming changes the very property the Where predicate tests.
                foreach (var entidadeBase in entitySearchList.Where(e => e.EntityName == $"{nameof(VResumoVendasFiltro)}").ToArray())
                {
                    // After this block each former VResumoVendasFiltro entry carries the same
                    // name, subquery info, EDM names and base entity names as the template, so its
                    // conditions are built against the view entity.
                    entidadeBase.EntityName = entidadeFiltro.EntityName;
                    entidadeBase.SubQueryInfo = entidadeFiltro.SubQueryInfo;
                    entidadeBase.EdmEntityName = entidadeFiltro.EdmEntityName;
                    entidadeBase.EdmParentEntityName = entidadeFiltro.EdmParentEntityName;
                    entidadeBase.BaseEntityNames = entidadeFiltro.BaseEntityNames;
                }
            }
            #endregion

            string[] propertyNames = EntitySearch.GetValidProperties(entitySearchList);
            if (propertyNames.Length == 0)
            {
                #region Inicializacao dos nomes das propriedades retirando a propriedade da chave composta

                propertyNames = new[] {     nameof(VResumoVendas_Vendedor.DiasVendas)
                            , nameof(VResumoVendas_Vendedor.NomeVendedor)
                            , nameof(VResumoVendas_Vendedor.OutrosValores)
                            , nameof(VResumoVendas_Vendedor.Participacao)
                            , nameof(VResumoVendas_Vendedor.PecasPorAtendimento)
                            , nameof(VResumoVendas_Vendedor.PrecoMedio)
                            , nameof(VResumoVendas_Vendedor.QtdeCupomDevolucao)
                            , nameof(VResumoVendas_Vendedor.QtdeCupomVenda)
                            , nameof(VResumoVendas_Vendedor.QtdeItemCartaoPresente)
                            , nameof(VResumoVendas_Vendedor.QtdeItemDevolucao)
                            , nameof(VResumoVendas_Vendedor.QtdeItemDevolucaoVolume)
                            , nameof(VResumoVendas_Vendedor.QtdeItemValeOmni)
                            , nameof(VResumoVendas_Vendedor.QtdeItemVenda)
                            , nameof(VResumoVendas_Vendedor.QtdeItemVendaMenosDevolucao)
                            , nameof(VResumoVendas_Vendedor.QtdeItemVendaVolume)
                            , nameof(VResumoVendas_Vendedor.QtdeItemVendaVolumeMenosDevolucaoVolume)
                            , nameof(VResumoVendas_Vendedor.QtdeShowrooming)
                            , nameof(VResumoVendas_Vendedor.TicketMedio)
                            , nameof(VResumoVendas_Vendedor.ValorBrutoShowrooming)
                            , nameof(VResumoVendas_Vendedor.ValorBrutoVenda)
                            , nameof(VResumoVendas_Vendedor.ValorCartaoPresente)
                            , nameof(VResumoVendas_Vendedor.ValorDescontoItem)
                            , nameof(VResumoVendas_Vendedor.ValorDescontoSubtotalRateio)
                            , nameof(VResumoVendas_Vendedor.ValorDescShowrooming)
                            , nameof(VResumoVendas_Vendedor.ValorDevolucao)
                            , nameof(VResumoVendas_Vendedor.ValorFrete)
                            , nameof(VResumoVendas_Vendedor.ValorLiquidoVenda)
                            , nameof(VResumoVendas_Vendedor.ValorLiquidoVendaMenosDevolucao)
                            , nameof(VResumoVendas_Vendedor.ValorShowrooming)
                            , nameof(VResumoVendas_Vendedor.ValorValeOmni)
                            };
                #endregion
            }
            else // Issue 38.1: Retirar as propriedades que compem a chave da entidade do filtro
            {
                var propriedadeSemChaveEntidade = new List<string>();
                var propriedadeChaveEntidade = new[]{ 
                                                        nameof(VResumoVendas_Vendedor.CodLoja),
                                                        nameof(VResumoVendas_Vendedor.CodOperador),
                                                        nameof(VResumoVendas_Vendedor.CodSku),
                                                        nameof(VResumoVendas_Vendedor.CodVendedor),
                                                        nameof(VResumoVendas_Vendedor.DataAtendimento),
                                                        nameof(VResumoVendas_Vendedor.DescLoja),
                                                        nameof(VResumoVendas_Vendedor.DescSku),
                                                        nameof(VResumoVendas_Vendedor.IdCatalogo),
                                                        nameof(VResumoVendas_Vendedor.IdLoja),
                                                        nameof(VResumoVendas_Vendedor.IdOperador),
                                                        nameof(VResumoVendas_Vendedor.IdSku),
                                                        nameof(VResumoVendas_Vendedor.IdVendedor),
                                                        nameof(VResumoVendas_Vendedor.NomeOperador),
                };
                foreach (var nomePropriedade in propertyNames)
                {
                    if (!propriedadeChaveEntidade.Contains(nomePropriedade))
                        propriedadeSemChaveEntidade.Add(nomePropriedade);
                }
                propertyNames = propriedadeSemChaveEntidade.ToArray();
            }

            var entityFilter = string.Empty;
            var parameterList = new List<ObjectParameter>();
            // Excluded filters from GetExcludedFilters are applied to the criteria list before any
            // filter text is produced from it.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

            // Field names are mapped to filter data keys for the VResumoVendas_Vendedor type, and
            // the query expression is built from this mapped list.
            List<EntitySearch> entitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(VResumoVendas_Vendedor));

            // Writes the Entity SQL condition into entityFilter through ref and appends its
            // parameters to parameterList.
            DbContextExtensions.GetEntityQueryExpression(entitySearchFiltered, ref entityFilter, parameterList);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression is converted against the EDM and adds its parameters to the
                // same list, so both parts of the filter share one parameter set.
                var expressionFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameterList);
                // Both parts are joined with " And ": with "A" and "B" the filter becomes "A And
                // B", while with an empty first part it is just "B".
                if (!expressionFilter.IsNullOrEmpty())
                    entityFilter += (entityFilter.IsNullOrEmpty() ? "" : " And ") + expressionFilter;
            };
            // With no criteria at all, the literal "true" gives the query a valid predicate that
            // matches every row.
            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";

            // OnSearchingReplacement receives the criteria list before field mapping, together
            // with the built filter and parameters. With skip 20 and take 10, rows 21 to 30 of the
            // sequence it yields are kept.
            IQueryable<VResumoVendas_Vendedor> resultSet = VResumoVendas_Vendedor.OnSearchingReplacement(DbContext, entityFilter, parameterList, entitySearchList).Select(entity0 => entity0).Skip(skip).Take(take);

            // The query is returned unexecuted, so the database is hit only when the caller
            // enumerates it, and with the DbContext of this instance.
            return resultSet;
		}
    }
}
