/*
 * Looks up PFJ records by document number, by a list of numbers, by branch code or name, or by
 * internal id, mostly scoped to the tenant id returned by
 * ContextEvents.GetIdBeltaroAdministrativo. Queries run on the lazily built administrative context
 * inherited from Repository. Because the base turns lazy loading off, most methods eagerly load
 * TBC_FILIAL_LISTA and each branch's TBC_GRUPO_ECONOMICO. Every method except BuscaPFJPorListaId
 * disposes that context in finally and nulls it, so each later call on the same instance builds a
 * fresh context.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Repository
{
    public partial class PfjRepository : Repository, IPfjRepository
    {
        /// <summary>
        /// Returns the first PFJ in the current tenant whose CNPJ_CPF equals cnpj exactly, or null
        /// when none matches; the value is compared as given, so its formatting must match what is
        /// stored.
        /// </summary>
        public TBC_PFJ BuscaPFJ(string cnpj)
        {
            TBC_PFJ pfj = null;

            try
            {
                int? idBeltaro = ContextEvents.GetIdBeltaroAdministrativo();

                pfj = DbContext.TBC_PFJ.Include("TBC_FILIAL_LISTA").Include("TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO")
                            .Where(e => e.ID_BELTARO == idBeltaro)
                            .FirstOrDefault(p => p.CNPJ_CPF == cnpj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (DbContext != null)
                {
                    // Nulling the field after Dispose makes the base DbContext getter create a new
                    // context on the next access instead of handing back a disposed one.
                    DbContext.Dispose();
                    DbContext = null;
                }
            }

            return pfj;
        }

        public List<TBC_PFJ> BuscaPFJ(List<string> cnpj)
        {
            try
            {
                // A null or empty list returns an empty list at once, without building a query
                // whose IN has no values.
                if (cnpj == null || !cnpj.Any())
                    return new List<TBC_PFJ>();

                int? idBeltaro = ContextEvents.GetIdBeltaroAdministrativo();

                return DbContext.TBC_PFJ.Include("TBC_FILIAL_LISTA").Include("TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO")
                                    .Where(e => e.ID_BELTARO == idBeltaro && cnpj.Contains(e.CNPJ_CPF)).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (DbContext != null)
                {
                    DbContext.Dispose();
                    DbContext = null;
                }
            }
        }

        //Método que recupera lista de fornecedores conforme um array de cnpjs informado
        public List<TBC_PFJ> BuscaPFJPorLista(List<string> cnpjs)
        {
            try
            {
                int? idBeltaro = ContextEvents.GetIdBeltaroAdministrativo();
                // Same query as the BuscaPFJ list overload but without the null or empty check, so
                // an empty list still goes to the database.
                return DbContext.TBC_PFJ.Include("TBC_FILIAL_LISTA").Include("TBC_FILIAL_LISTA.TBC_GRUPO_ECONOMICO")
                                .Where(e => e.ID_BELTARO == idBeltaro && cnpjs.Contains(e.CNPJ_CPF)).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (DbContext != null)
                {
                    DbContext.Dispose();
                    DbContext = null;
                }
            }
        }

        //Método que recupera o fornecedor com chave de filial compatível com o código informado
        public List<TBC_PFJ> BuscaFilialPfjPorCodigoFilial(string codigo, string nomeFilial)
        {
            try
            {
                // The join keeps only branches whose ID_GPECON equals their own ID_BELTARO and
                // that are active; a PFJ with several matching branches appears once per branch.
                var query = from entity in DbContext.TBC_PFJ
                            join filial in DbContext.TBC_FILIAL on entity.ID_PFJ equals filial.ID_FILIAL_PFJ
                            where filial.ID_GPECON == filial.ID_BELTARO
                                && filial.INATIVO == false
                                && ((codigo == "" || codigo == null) || filial.CODIGO_FILIAL == codigo)
                                && ((nomeFilial == "" || nomeFilial == null) || filial.NOME_FILIAL == nomeFilial)
                            select entity;

                // Example: codigo "001" with nomeFilial null returns every PFJ that has an active
                // branch coded 001, once per such branch; with both blank it returns PFJs for all
                // qualifying active branches. No tenant filter is applied here.
                return query.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (DbContext != null)
                {
                    DbContext.Dispose();
                    DbContext = null;
                }
            }
        }

        public TBC_PFJ BuscaPFJ(int idPfj)
        {
            TBC_PFJ fornecedor = null;

            try
            {
                int? idBeltaro = ContextEvents.GetIdBeltaroAdministrativo();

                // This lookup filters only by ID_PFJ, not by the idBeltaro read above.
                fornecedor = DbContext.TBC_PFJ.Where(pfj => pfj.ID_PFJ == idPfj).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (DbContext != null)
                {
                    DbContext.Dispose();
                    DbContext = null;
                }
            }

            return fornecedor;
        }

        //Método que recupera lista de fornecedores conforme uma lista de ids informada
        public List<TBC_PFJ> BuscaPFJPorListaId(List<int> idsPfj)
        {
            int? idBeltaro = ContextEvents.GetIdBeltaroAdministrativo();
            // Loads LCF_REGIME_TRIBUTARIO and TBC_FILIAL_LISTA instead of the economic group; this
            // method has no try/finally, so the context stays open and is reused by the next call
            // on the same instance.
            return DbContext.TBC_PFJ.Include("LCF_REGIME_TRIBUTARIO").Include("TBC_FILIAL_LISTA")
                            .Where(pfj => idsPfj.Contains(pfj.ID_PFJ)).ToList();

        }
    }
}
