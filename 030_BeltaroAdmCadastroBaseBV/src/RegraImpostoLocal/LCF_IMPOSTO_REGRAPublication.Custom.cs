/*
 * Builds the list of authorization rows for one tax rule, with the authorized count filled in. A
 * LcfImpostoRegraAutorizaFind is answered from its Item: _adapter turns the item into the rule
 * view, and the rule's authorization set drives the Original-state check and the Include check.
 * Each row is then mapped through _adapterLcfImpostoRegraAutoriza, and the counts of those mapped
 * rows are written back onto the rule's rows by position. Any other finder of the right entity
 * type gets the authorization table filtered by ApplyFindExpression. A finder of another entity
 * type gets null.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    using System;
    using System.ComponentModel.Composition;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;



    public partial class LcfImpostoRegra
    {
        #region Métodos/Funções

        /// <summary>
        /// Retorna as autorizações e atualiza a propriedade com a quantidade das autorizados.
        /// </summary>
        /// <param name="repository"></param>
        /// <param name="finder">Objeto - Query filtrada.</param>
        /// <returns>IQueryable - obj com as autorizações com a propriedade com a quantidade de entidades autorizadas.</returns>
        [Export(typeof(Finder))]
        [ExportMetadata("EntityName", "Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra")]
        [ExportMetadata("EntityTypeName", "LcfImpostoRegra")]
        public static IQueryable<LcfImpostoRegraAutoriza> AutorizadosQuantidade(object repository, object finder)
        {
            // The cast throws InvalidCastException when finder is not a Finder.
            var entityFinder = (Finder)finder;

            if (entityFinder.EntityType == typeof(LcfImpostoRegraAutoriza))
            {
                if (entityFinder is LcfImpostoRegraAutorizaFind)
                {
                    var beltaroFinder = (LcfImpostoRegraAutorizaFind)entityFinder;
                    // _adapter returns null when the item holds no entity. That skips the count
                    // copy, and the Item's own LcfImpostoRegraAutoriza is returned at the end.
                    var adapted = _adapter(beltaroFinder.Item);
                    EntitySet<LCF_IMPOSTO_REGRA_AUTORIZA> newEntityLcfImpostoRegraAutoriza = null;
                    if (adapted != null)
                    {
                        newEntityLcfImpostoRegraAutoriza = adapted.LcfImpostoRegraAutoriza;
                    }

                    if ((newEntityLcfImpostoRegraAutoriza != null)
                                && (beltaroFinder.Operation != UpdateOperation.None))
                    {
                        foreach (var adaptBeltaroAdministrativoLcfImpostoRegraAutorizaEmbedded in adapted.LcfImpostoRegraAutoriza)
                        {
                            // The first child in Original state marks the item Original and stops
                            // the scan. With no Original child, the item's state is left as it
                            // was.
                            if (adaptBeltaroAdministrativoLcfImpostoRegraAutorizaEmbedded.EntityState == ChangeSetEntryState.Original)
                            {
                                beltaroFinder.Item.OriginalEntityState = ChangeSetEntryState.Original;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Only a plain read checks Include. The string is split on commas with no
                        // trimming and each token is compared exactly, so
                        // "TbcGrupoEconomico,LcfImpostoRegraAutoriza" matches on its second token.
                        if (beltaroFinder.Operation == UpdateOperation.None)
                        {
                            if (beltaroFinder.Include != null)
                            {
                                foreach (var includeString in beltaroFinder.Include.Split(','))
                                {
                                    if (includeString == "LcfImpostoRegraAutoriza")
                                    {
                                        newEntityLcfImpostoRegraAutoriza = new EntitySet<LCF_IMPOSTO_REGRA_AUTORIZA>();
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // Copies the count from each adapted row back to the data row at the same
                    // position.
                    if (adapted != null)
                    {
                        // Contém todas as classes auxiliars que possuem propriedade agrupadora, atualmente foi feita manualmente para garantir que só execute quando necessário.
                        var ImpostoRegraContainer = new
                        {
                            LcfImpostoRegraAutoriza = (IEnumerable<LcfImpostoRegraAutoriza>)adapted.LcfImpostoRegraAutoriza.Select(_adapterLcfImpostoRegraAutoriza).AsQueryable(),
                        };

                        // Atribuie os valores do autorizados para suas respectivas entidades.
                        if (ImpostoRegraContainer.LcfImpostoRegraAutoriza.Any())
                        {
                            // All rows in one list share the parent IdImpostoRegra, so each pass
                            // writes only to the row at its own position.
                            var indice = 0;
                            // Wraps each mapped row in an anonymous object, so the lambda below
                            // reads the row as f.BeltaroAdmLcfImpostoRegraAutorizaList.
                            var query = (from BeltaroAdmLcfImpostoRegraAutorizaList in ImpostoRegraContainer.LcfImpostoRegraAutoriza
                                         select new
                                         {
                                             BeltaroAdmLcfImpostoRegraAutorizaList,
                                         }).AsQueryable();

                            // The lambda captures indice and advances it once per mapped row, so
                            // the first row gets position 0, the second position 1, and so on.
                            query.ForEach(f =>
                            {
                                // The Any check only skips an empty match; the row is taken by
                                // position.
                                var posicao = indice++;
                                if (adapted.LcfImpostoRegraAutoriza.Any(a => a.IdImpostoRegra == f.BeltaroAdmLcfImpostoRegraAutorizaList.IdImpostoRegra))
                                {
                                    // Skip followed by Take(1) selects at most one row. With three
                                    // rows, position 2 writes to the third row, and a position
                                    // past the end selects none.
                                    var result = adapted.LcfImpostoRegraAutoriza.Skip(posicao).Take(1);
                                    result.ForEach(r =>
                                    {
                                        // The count is taken from the mapped row and written onto
                                        // the data row of the rule's own set.
                                        r.QuantidadeAutorizados = f.BeltaroAdmLcfImpostoRegraAutorizaList.QuantidadeAutorizados;
                                    });
                                }
                            });
                            
                        }
                    }

                    if (adapted != null)
                    {
                        // During an update, the mapped rows are returned. For
                        // UpdateOperation.None, the mapped result of a new, empty EntitySet is
                        // returned, so a plain read with an adapted rule yields no rows.
                        return beltaroFinder.Operation != UpdateOperation.None ? 
                            adapted.LcfImpostoRegraAutoriza.Select(_adapterLcfImpostoRegraAutoriza).AsQueryable() : new EntitySet<LCF_IMPOSTO_REGRA_AUTORIZA>().Select(_adapterLcfImpostoRegraAutoriza);
                    }
                    else
                    {
                        // Reached only when _adapter returned null for the finder's item.
                        return beltaroFinder.Item.LcfImpostoRegraAutoriza;
                    }
                }
                else
                {
                    var beltaroRepository = (BeltaroAdministrativo)repository;
                    // This path has no LcfImpostoRegraAutorizaFind, so it starts from the whole
                    // LCF_IMPOSTO_REGRA_AUTORIZA table, with no extra predicate before
                    // ApplyFindExpression applies the finder.
                    IQueryable<LCF_IMPOSTO_REGRA_AUTORIZA> newEntityLcfImpostoRegraAutoriza = ApplyFindExpression(
                            beltaroRepository.LCF_IMPOSTO_REGRA_AUTORIZA, entityFinder);
                    // Each row is mapped to the view type through _adapterLcfImpostoRegraAutoriza.
                    return newEntityLcfImpostoRegraAutoriza.Select(_adapterLcfImpostoRegraAutoriza);
                }
            }

            // Returns null for any finder whose EntityType is not the authorization type.
            return default(IQueryable<LcfImpostoRegraAutoriza>);
        }

        #endregion
    }
}
