/*
 * Serves read-only OData endpoints for several store-related entity sets, each guarded by
 * FeedOperacionalBMControllerAuthorize. Key lookups and full listings return a deferred query
 * straight from Context, so the database is hit only when the result is enumerated. Navigation
 * methods load one parent row by key, eagerly load the link named by the navigation argument, and
 * wrap whatever that link holds in an in-memory IQueryable. Each navigation method follows the
 * same load, read, wrap order, and it returns null when the parent key matches no row.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Data.Entity;
using Beltaro.Tools;
using Beltaro.Business.Tools;


using System.Linq.Expressions;
using System.Web.Http.OData.Query;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.BM.WebAPI.Controllers {
    public partial class FeedOperacionalBMController : ODataController {

#pragma warning restore

        /// <summary>
        /// Navigation <c>LJV_LOJA.PRD_SKU_PRECO</c>.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_SKU_PRECO> GetLJV_LOJA__PRD_SKU_PRECO(Int32 key, String navigation) {
            // Include receives the path as plain text, so a wrong name is noticed only when
            // FirstOrDefault sends the query. FirstOrDefault runs it at once and yields null when
            // no LJV_LOJA has ID_LOJA equal to key.
            var dummy = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            // A missing parent falls through to the null at the end rather than an empty sequence,
            // so an absent store and a store with no linked rows give different results.
            if (dummy != null) {
                // The value is read under the same name that was passed to Include, so this is the
                // link that was loaded above. If that name points at a property holding some other
                // type, the collection cast below throws InvalidCastException.
                var value = dummy.GetPropertyValue(navigation);
                // Handles both link shapes with one method: a single reference is wrapped in a
                // one-element array, and anything else is cast as a collection. If a single
                // reference is null, the `is` test fails and the cast yields null, which is then
                // treated as an empty sequence.
                if (value is PRD_SKU_PRECO)
                    return (new[] { (PRD_SKU_PRECO)value }).AsQueryable();
                else return ((IEnumerable<PRD_SKU_PRECO>)value ?? Enumerable.Empty<PRD_SKU_PRECO>()).AsQueryable();
            }
            // Reached only when the key matched no LJV_LOJA row.
            return null;
        }

        /// <summary>
        /// Navigation <c>LJV_LOJA.PRD_TABELA_PRECO_LOJA</c>.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_TABELA_PRECO_LOJA> GetLJV_LOJA__PRD_TABELA_PRECO_LOJA(Int32 key, String navigation) {
            // Same load, read, wrap order as the method above. For example, key 12 whose store
            // links three PRD_TABELA_PRECO_LOJA rows returns those three, and key 12 with no store
            // returns null.
            var dummy = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (dummy != null) {
                var value = dummy.GetPropertyValue(navigation);
                // Whichever branch runs, the result wraps objects already in memory, so any later
                // filtering or paging on it runs as LINQ to Objects rather than as SQL.
                if (value is PRD_TABELA_PRECO_LOJA)
                    return (new[] { (PRD_TABELA_PRECO_LOJA)value }).AsQueryable();
                else return ((IEnumerable<PRD_TABELA_PRECO_LOJA>)value ?? Enumerable.Empty<PRD_TABELA_PRECO_LOJA>()).AsQueryable();
            }
            // Null only for an unknown ID_LOJA. A known store with an empty link returns an empty
            // queryable instead.
            return null;
        }

        /// <summary>
        /// Navigation <c>LJV_LOJA.PRM_PROMOCAO_CUPOM_CODIGO</c>.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRM_PROMOCAO_CUPOM_CODIGO> GetLJV_LOJA__PRM_PROMOCAO_CUPOM_CODIGO(Int32 key, String navigation) {
            // The parent and its named link come back in one query because of Include. Only the
            // first row matching ID_LOJA is taken.
            var dummy = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (dummy != null) {
                var value = dummy.GetPropertyValue(navigation);
                // A single reference arrives as a one-element array and a collection is passed
                // through as it is. A null link becomes an empty sequence.
                if (value is PRM_PROMOCAO_CUPOM_CODIGO)
                    return (new[] { (PRM_PROMOCAO_CUPOM_CODIGO)value }).AsQueryable();
                else return ((IEnumerable<PRM_PROMOCAO_CUPOM_CODIGO>)value ?? Enumerable.Empty<PRM_PROMOCAO_CUPOM_CODIGO>()).AsQueryable();
            }
            // Reached only when the key matched no LJV_LOJA row.
            return null;
        }

        /// <summary>
        /// Navigation <c>LJV_LOJA.PRM_PROMOCAO_FILTRO_LOJA</c>.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRM_PROMOCAO_FILTRO_LOJA> GetLJV_LOJA__PRM_PROMOCAO_FILTRO_LOJA(Int32 key, String navigation) {
            // The store is looked up by ID_LOJA just as in the other LJV_LOJA navigation methods.
            // Only the link type being cast differs.
            var dummy = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (dummy != null) {
                var value = dummy.GetPropertyValue(navigation);
                if (value is PRM_PROMOCAO_FILTRO_LOJA)
                    return (new[] { (PRM_PROMOCAO_FILTRO_LOJA)value }).AsQueryable();
                else return ((IEnumerable<PRM_PROMOCAO_FILTRO_LOJA>)value ?? Enumerable.Empty<PRM_PROMOCAO_FILTRO_LOJA>()).AsQueryable();
            }
            // Null here means the parent row was not found, not that it had no linked rows.
            return null;
        }

        /// <summary>
        /// Navigation <c>LJV_LOJA.STK_LOJA_SORTIMENTO_FILTRO_LOJA</c>.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_LOJA_SORTIMENTO_FILTRO_LOJA> GetLJV_LOJA__STK_LOJA_SORTIMENTO_FILTRO_LOJA(Int32 key, String navigation) {
            // FirstOrDefault materializes the store immediately. Nothing from this query stays
            // deferred.
            var dummy = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (dummy != null) {
                var value = dummy.GetPropertyValue(navigation);
                // For instance, a store holding two STK_LOJA_SORTIMENTO_FILTRO_LOJA rows fails
                // this type test because its value is a collection. It then goes through the
                // collection cast and comes back as a two-item queryable.
                if (value is STK_LOJA_SORTIMENTO_FILTRO_LOJA)
                    return (new[] { (STK_LOJA_SORTIMENTO_FILTRO_LOJA)value }).AsQueryable();
                else return ((IEnumerable<STK_LOJA_SORTIMENTO_FILTRO_LOJA>)value ?? Enumerable.Empty<STK_LOJA_SORTIMENTO_FILTRO_LOJA>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Navigation <c>LJV_LOJA.STK_LOJA_SORTIMENTO_SKU</c>.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_LOJA_SORTIMENTO_SKU> GetLJV_LOJA__STK_LOJA_SORTIMENTO_SKU(Int32 key, String navigation) {
            // Loads the store by ID_LOJA together with the link named by navigation.
            var dummy = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (dummy != null) {
                var value = dummy.GetPropertyValue(navigation);
                if (value is STK_LOJA_SORTIMENTO_SKU)
                    return (new[] { (STK_LOJA_SORTIMENTO_SKU)value }).AsQueryable();
                else return ((IEnumerable<STK_LOJA_SORTIMENTO_SKU>)value ?? Enumerable.Empty<STK_LOJA_SORTIMENTO_SKU>()).AsQueryable();
            }
            // Null only when no store has this ID_LOJA.
            return null;
        }

        /// <summary>
        /// Navigation <c>LJV_LOJA.STK_ROMANEIO_AJUSTE_INTEGRACAO</c>.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_ROMANEIO_AJUSTE_INTEGRACAO> GetLJV_LOJA__STK_ROMANEIO_AJUSTE_INTEGRACAO(Int32 key, String navigation) {
            // Same pattern. The navigation text decides what Include loads, so it must name a real
            // link of LJV_LOJA.
            var dummy = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (dummy != null) {
                var value = dummy.GetPropertyValue(navigation);
                if (value is STK_ROMANEIO_AJUSTE_INTEGRACAO)
                    return (new[] { (STK_ROMANEIO_AJUSTE_INTEGRACAO)value }).AsQueryable();
                else return ((IEnumerable<STK_ROMANEIO_AJUSTE_INTEGRACAO>)value ?? Enumerable.Empty<STK_ROMANEIO_AJUSTE_INTEGRACAO>()).AsQueryable();
            }
            // Reached when the key has no matching store.
            return null;
        }

        /// <summary>
        /// Navigation <c>LJV_LOJA.STK_ROMANEIO</c>.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_ROMANEIO> GetLJV_LOJA__STK_ROMANEIO(Int32 key, String navigation) {
            // The store and its link are read with one query. The parent row itself is not part of
            // the returned result.
            var dummy = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (dummy != null) {
                var value = dummy.GetPropertyValue(navigation);
                if (value is STK_ROMANEIO)
                    return (new[] { (STK_ROMANEIO)value }).AsQueryable();
                else return ((IEnumerable<STK_ROMANEIO>)value ?? Enumerable.Empty<STK_ROMANEIO>()).AsQueryable();
            }
            // Null only for an unknown ID_LOJA.
            return null;
        }

        /// <summary>
        /// Navigation <c>LJV_LOJA.STK_SALDO_LOTE_EXTERNO</c>.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SALDO_LOTE_EXTERNO> GetLJV_LOJA__STK_SALDO_LOTE_EXTERNO(Int32 key, String navigation) {
            // Last of the LJV_LOJA navigation methods. It uses the same ID_LOJA lookup and eager
            // load.
            var dummy = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (dummy != null) {
                var value = dummy.GetPropertyValue(navigation);
                if (value is STK_SALDO_LOTE_EXTERNO)
                    return (new[] { (STK_SALDO_LOTE_EXTERNO)value }).AsQueryable();
                else return ((IEnumerable<STK_SALDO_LOTE_EXTERNO>)value ?? Enumerable.Empty<STK_SALDO_LOTE_EXTERNO>()).AsQueryable();
            }
            // An unknown store yields null, and a known one with no linked rows yields an empty
            // queryable.
            return null;
        }

        /// <summary>
        /// Pesquisa <c>LJV_LOJA_AGRUPAMENTO</c> pela chave primária.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA_AGRUPAMENTO> GetLJV_LOJA_AGRUPAMENTO(Int32 key) {
			// Where stays deferred, so the database is hit only on enumeration. An unmatched key
			// gives an empty sequence, never null, unlike the navigation methods. AsQueryable
			// hands back the same query, because Where over a DbSet is already an IQueryable.
			return Context.LJV_LOJA_AGRUPAMENTO.Where(e => e.ID_LOJA_AGRUPAMENTO == key).AsQueryable();
		}
        /// <summary>
        /// Pesquisa <c>LJV_LOJA_AGRUPAMENTO</c> por vários registros.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA_AGRUPAMENTO> GetLJV_LOJA_AGRUPAMENTO() {
			// Returns the whole set unfiltered and deferred. Any narrowing has to be composed onto
			// this query before it is enumerated.
			return Context.LJV_LOJA_AGRUPAMENTO.AsQueryable();
		}

        /// <summary>
        /// Navigation <c>LJV_LOJA_AGRUPAMENTO.LJV_LOJA</c>.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLJV_LOJA_AGRUPAMENTO__LJV_LOJA(Int32 key, String navigation) {
            // The parent is now LJV_LOJA_AGRUPAMENTO, matched on ID_LOJA_AGRUPAMENTO instead of
            // ID_LOJA. The load, read and wrap steps are unchanged.
            var dummy = Context.LJV_LOJA_AGRUPAMENTO.Include(navigation).FirstOrDefault(e => e.ID_LOJA_AGRUPAMENTO == key);
            if (dummy != null) {
                var value = dummy.GetPropertyValue(navigation);
                // If the grouping links many stores, the value is a collection and this test
                // fails. The stores then go through the collection cast, for example four stores
                // giving a four-item queryable.
                if (value is LJV_LOJA)
                    return (new[] { (LJV_LOJA)value }).AsQueryable();
                else return ((IEnumerable<LJV_LOJA>)value ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            // Null when no grouping has this ID_LOJA_AGRUPAMENTO.
            return null;
        }

        /// <summary>
        /// Navigation <c>LJV_LOJA_AGRUPAMENTO.STK_LOJA_SORTIMENTO</c>.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_LOJA_SORTIMENTO> GetLJV_LOJA_AGRUPAMENTO__STK_LOJA_SORTIMENTO(Int32 key, String navigation) {
            // Loads the grouping by key with the link named by navigation.
            var dummy = Context.LJV_LOJA_AGRUPAMENTO.Include(navigation).FirstOrDefault(e => e.ID_LOJA_AGRUPAMENTO == key);
            if (dummy != null) {
                var value = dummy.GetPropertyValue(navigation);
                if (value is STK_LOJA_SORTIMENTO)
                    return (new[] { (STK_LOJA_SORTIMENTO)value }).AsQueryable();
                else return ((IEnumerable<STK_LOJA_SORTIMENTO>)value ?? Enumerable.Empty<STK_LOJA_SORTIMENTO>()).AsQueryable();
            }
            // Reached only for an unknown grouping key.
            return null;
        }

        /// <summary>
        /// Pesquisa <c>LJV_LOJA_ATRIBUTO</c> pela chave primária.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA_ATRIBUTO> GetLJV_LOJA_ATRIBUTO(Int32 key) {
			// A deferred filter on ID_LJV_LOJA_ATRIBUTO. No match gives an empty result.
			return Context.LJV_LOJA_ATRIBUTO.Where(e => e.ID_LJV_LOJA_ATRIBUTO == key).AsQueryable();
		}
        /// <summary>
        /// Pesquisa <c>LJV_LOJA_ATRIBUTO</c> por vários registros.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA_ATRIBUTO> GetLJV_LOJA_ATRIBUTO() {
			// The full LJV_LOJA_ATRIBUTO set, not yet executed.
			return Context.LJV_LOJA_ATRIBUTO.AsQueryable();
		}

        /// <summary>
        /// Navigation <c>LJV_LOJA_ATRIBUTO.LJV_LOJA</c>.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLJV_LOJA_ATRIBUTO__LJV_LOJA(Int32 key, String navigation) {
            // The parent is matched on ID_LJV_LOJA_ATRIBUTO. A single LJV_LOJA reference is
            // wrapped as a one-item queryable by the type test below.
            var dummy = Context.LJV_LOJA_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_LJV_LOJA_ATRIBUTO == key);
            if (dummy != null) {
                var value = dummy.GetPropertyValue(navigation);
                if (value is LJV_LOJA)
                    return (new[] { (LJV_LOJA)value }).AsQueryable();
                else return ((IEnumerable<LJV_LOJA>)value ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            // Null only when no attribute row has this key.
            return null;
        }

        /// <summary>
        /// Navigation <c>LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO</c>.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TCS_ATRIBUTO> GetLJV_LOJA_ATRIBUTO__TCS_ATRIBUTO(Int32 key, String navigation) {
            // Same attribute lookup as above. Here the link read is expected to hold TCS_ATRIBUTO.
            var dummy = Context.LJV_LOJA_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_LJV_LOJA_ATRIBUTO == key);
            if (dummy != null) {
                var value = dummy.GetPropertyValue(navigation);
                if (value is TCS_ATRIBUTO)
                    return (new[] { (TCS_ATRIBUTO)value }).AsQueryable();
                else return ((IEnumerable<TCS_ATRIBUTO>)value ?? Enumerable.Empty<TCS_ATRIBUTO>()).AsQueryable();
            }
            // Reached only when the attribute key matched nothing.
            return null;
        }

        /// <summary>
        /// Navigation <c>LJV_LOJA_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO</c>.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetLJV_LOJA_ATRIBUTO__TCS_ATRIBUTO_DEFINICAO(Int32 key, String navigation) {
            // Third navigation from the same parent type. Each call still issues its own database
            // query.
            var dummy = Context.LJV_LOJA_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_LJV_LOJA_ATRIBUTO == key);
            if (dummy != null) {
                var value = dummy.GetPropertyValue(navigation);
                if (value is TCS_ATRIBUTO_DEFINICAO)
                    return (new[] { (TCS_ATRIBUTO_DEFINICAO)value }).AsQueryable();
                else return ((IEnumerable<TCS_ATRIBUTO_DEFINICAO>)value ?? Enumerable.Empty<TCS_ATRIBUTO_DEFINICAO>()).AsQueryable();
            }
            // Null for an unknown ID_LJV_LOJA_ATRIBUTO.
            return null;
        }

        /// <summary>
        /// Pesquisa <c>LJV_LOJA_HORARIO</c> pela chave primária.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA_HORARIO> GetLJV_LOJA_HORARIO(Int32 key) {
			// A deferred lookup on ID_LOJA_HORARIO. An unmatched key gives an empty sequence.
			return Context.LJV_LOJA_HORARIO.Where(e => e.ID_LOJA_HORARIO == key).AsQueryable();
		}
        /// <summary>
        /// Pesquisa <c>LJV_LOJA_HORARIO</c> por vários registros.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA_HORARIO> GetLJV_LOJA_HORARIO() {
			// Every LJV_LOJA_HORARIO row, queried lazily.
			return Context.LJV_LOJA_HORARIO.AsQueryable();
		}

        /// <summary>
        /// Navigation <c>LJV_LOJA_HORARIO.LJV_LOJA</c>.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLJV_LOJA_HORARIO__LJV_LOJA(Int32 key, String navigation) {
            // Loads the schedule row by ID_LOJA_HORARIO along with the link named by navigation.
            var dummy = Context.LJV_LOJA_HORARIO.Include(navigation).FirstOrDefault(e => e.ID_LOJA_HORARIO == key);
            if (dummy != null) {
                var value = dummy.GetPropertyValue(navigation);
                if (value is LJV_LOJA)
                    return (new[] { (LJV_LOJA)value }).AsQueryable();
                else return ((IEnumerable<LJV_LOJA>)value ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            // Null when the schedule key matched no row.
            return null;
        }

        /// <summary>
        /// Pesquisa <c>LJV_LOJA_TRANSF_FILIAL</c> pela chave primária.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA_TRANSF_FILIAL> GetLJV_LOJA_TRANSF_FILIAL(Int32 key) {
			// A deferred filter on ID_LJV_LOJA_TRANSF_FILIAL.
			return Context.LJV_LOJA_TRANSF_FILIAL.Where(e => e.ID_LJV_LOJA_TRANSF_FILIAL == key).AsQueryable();
		}
        /// <summary>
        /// Pesquisa <c>LJV_LOJA_TRANSF_FILIAL</c> por vários registros.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA_TRANSF_FILIAL> GetLJV_LOJA_TRANSF_FILIAL() {
			// The whole LJV_LOJA_TRANSF_FILIAL set, unexecuted.
			return Context.LJV_LOJA_TRANSF_FILIAL.AsQueryable();
		}

        /// <summary>
        /// Navigation <c>LJV_LOJA_TRANSF_FILIAL.LJV_LOJA</c>.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLJV_LOJA_TRANSF_FILIAL__LJV_LOJA(Int32 key, String navigation) {
            // Loads the row by ID_LJV_LOJA_TRANSF_FILIAL with its named link eagerly loaded.
            var dummy = Context.LJV_LOJA_TRANSF_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_LJV_LOJA_TRANSF_FILIAL == key);
            if (dummy != null) {
                var value = dummy.GetPropertyValue(navigation);
                if (value is LJV_LOJA)
                    return (new[] { (LJV_LOJA)value }).AsQueryable();
                else return ((IEnumerable<LJV_LOJA>)value ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            // Reached only for an unknown key.
            return null;
        }

        /// <summary>
        /// Navigation <c>LJV_LOJA_TRANSF_FILIAL.TBC_FILIAL</c>.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_FILIAL> GetLJV_LOJA_TRANSF_FILIAL__TBC_FILIAL(Int32 key, String navigation) {
            // Same parent lookup. The link read is expected to hold TBC_FILIAL, either as one
            // reference or as a collection.
            var dummy = Context.LJV_LOJA_TRANSF_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_LJV_LOJA_TRANSF_FILIAL == key);
            if (dummy != null) {
                var value = dummy.GetPropertyValue(navigation);
                if (value is TBC_FILIAL)
                    return (new[] { (TBC_FILIAL)value }).AsQueryable();
                else return ((IEnumerable<TBC_FILIAL>)value ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
            }
            // Null when no row has this ID_LJV_LOJA_TRANSF_FILIAL.
            return null;
        }

        /// <summary>
        /// Pesquisa <c>LJV_LOTE_BANCO_LOJA</c> pela chave primária.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOTE_BANCO_LOJA> GetLJV_LOTE_BANCO_LOJA(Int64 key) {
			// The key here is Int64 rather than Int32, matching the type of ID_LOTE_BANCO_LOJA.
			// The filter stays deferred.
			return Context.LJV_LOTE_BANCO_LOJA.Where(e => e.ID_LOTE_BANCO_LOJA == key).AsQueryable();
		}
        /// <summary>
        /// Pesquisa <c>LJV_LOTE_BANCO_LOJA</c> por vários registros.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOTE_BANCO_LOJA> GetLJV_LOTE_BANCO_LOJA() {
			// The full LJV_LOTE_BANCO_LOJA set, deferred.
			return Context.LJV_LOTE_BANCO_LOJA.AsQueryable();
		}

        /// <summary>
        /// Pesquisa <c>LJV_LOTE_BANCO_LOJA_ARQUIVO</c> pela chave primária.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOTE_BANCO_LOJA_ARQUIVO> GetLJV_LOTE_BANCO_LOJA_ARQUIVO(Guid key) {
			// Keyed by Guid, so the comparison on ID_LJV_LOTE_BANCO_LOJA_ARQUIVO is by Guid value.
			return Context.LJV_LOTE_BANCO_LOJA_ARQUIVO.Where(e => e.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO == key).AsQueryable();
		}
        /// <summary>
        /// Pesquisa <c>LJV_LOTE_BANCO_LOJA_ARQUIVO</c> por vários registros.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOTE_BANCO_LOJA_ARQUIVO> GetLJV_LOTE_BANCO_LOJA_ARQUIVO() {
			// The entire LJV_LOTE_BANCO_LOJA_ARQUIVO set, not yet run.
			return Context.LJV_LOTE_BANCO_LOJA_ARQUIVO.AsQueryable();
		}

        /// <summary>
        /// Navigation <c>LJV_LOTE_BANCO_LOJA_ARQUIVO.LJV_LOJA</c>.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLJV_LOTE_BANCO_LOJA_ARQUIVO__LJV_LOJA(Guid key, String navigation) {
            // A Guid-keyed parent with the same eager load of the named link. Only the first
            // matching row is used.
            var dummy = Context.LJV_LOTE_BANCO_LOJA_ARQUIVO.Include(navigation).FirstOrDefault(e => e.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO == key);
            if (dummy != null) {
                var value = dummy.GetPropertyValue(navigation);
                // One linked store becomes a one-item queryable, and a null link becomes an empty
                // one through the collection branch.
                if (value is LJV_LOJA)
                    return (new[] { (LJV_LOJA)value }).AsQueryable();
                else return ((IEnumerable<LJV_LOJA>)value ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            // Null only when no row carries this Guid key.
            return null;
        }

    }

}
