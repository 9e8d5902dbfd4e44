/*
 * Serves read-only OData GET actions over entity sets reached through Context, in two shapes. The
 * set and key getters return deferred Entity Framework queries, either the whole set or a Where on
 * one key column. Nothing is read until the result is enumerated, and a missing key gives an empty
 * result. The navigation getters instead load one parent row at once, with Include on the path
 * named by navigation, then read that member back through GetPropertyValue and wrap it as an
 * in-memory queryable. A single related entity becomes a one-element sequence, a collection is
 * passed through, and a missing parent gives null rather than an empty sequence. Every action
 * carries the FeedOperacionalBMControllerAuthorize attribute.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns the STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM data related to one PRD_SKU_PRODUTO,
        /// found by ID_SKU, for the member named in navigation. The same navigation string drives
        /// both the Include and the later property read, so both must name the same member. The
        /// result is an in-memory queryable over what was loaded, not a database query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM> GetPRD_SKU_PRODUTO__STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM(int key, string navigation)
        {
            // Include with the navigation path makes Entity Framework load the related data in the
            // same query, so the later property read finds it populated. FirstOrDefault runs the
            // query here and yields null when no row has this ID_SKU.
            PRD_SKU_PRODUTO entity = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault((e => (e.ID_SKU == key)));
            // A missing parent is reported as null, not as an empty sequence. This differs from
            // the key getters further down, which return an empty query for an unknown key.
            if ((entity != null))
            {
                // GetPropertyValue gets the same name that was passed to Include, so the value
                // read here is the member just loaded. It is typed as object because navigation
                // can name either a single reference or a collection.
                object navigationItem = entity.GetPropertyValue(navigation);
                // A single-valued navigation is tested first. An entity of the requested type is
                // handled here, so the collection cast below only sees other values.
                if ((navigationItem is STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM))
                {
                    // Wrapping the lone entity in a one-element array lets reference and
                    // collection navigations share the IQueryable return type. For example, one
                    // related row present gives a sequence with a count of 1.
                    return (new STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM[] 
                        {
                            ((STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM)(navigationItem))
                        }.AsQueryable());
                }
                else
                {
                    // Any other value is treated as a collection of this type (null as an empty
                    // one) and exposed as an in-memory queryable over the loaded items.
                    return (((IEnumerable<STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM>)(navigationItem)) ?? new STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM[0]).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Same load, read and wrap pattern, for STK_ROMANEIO_AJUSTE_ITEM data of a PRD_SKU_PRODUTO
        /// located by ID_SKU.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO_AJUSTE_ITEM> GetPRD_SKU_PRODUTO__STK_ROMANEIO_AJUSTE_ITEM(int key, string navigation)
        {
            PRD_SKU_PRODUTO entity = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault((e => (e.ID_SKU == key)));
            if ((entity != null))
            {
                object navigationItem = entity.GetPropertyValue(navigation);
                if ((navigationItem is STK_ROMANEIO_AJUSTE_ITEM))
                {
                    return (new STK_ROMANEIO_AJUSTE_ITEM[] 
                        {
                            ((STK_ROMANEIO_AJUSTE_ITEM)(navigationItem))
                        }.AsQueryable());
                }
                else
                {
                    // This is a plain reference cast. A null passes through to the empty-array
                    // fallback, but a non-null value that is neither this entity type nor an
                    // IEnumerable of it throws InvalidCastException.
                    return (((IEnumerable<STK_ROMANEIO_AJUSTE_ITEM>)(navigationItem)) ?? new STK_ROMANEIO_AJUSTE_ITEM[0]).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns STK_ROMANEIO_CONFERENCIA data related to one PRD_SKU_PRODUTO. The parent lookup
        /// by ID_SKU runs on every call, so each request makes its own database round trip.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO_CONFERENCIA> GetPRD_SKU_PRODUTO__STK_ROMANEIO_CONFERENCIA(int key, string navigation)
        {
            PRD_SKU_PRODUTO entity = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault((e => (e.ID_SKU == key)));
            if ((entity != null))
            {
                object navigationItem = entity.GetPropertyValue(navigation);
                if ((navigationItem is STK_ROMANEIO_CONFERENCIA))
                {
                    return (new STK_ROMANEIO_CONFERENCIA[] 
                        {
                            ((STK_ROMANEIO_CONFERENCIA)(navigationItem))
                        }.AsQueryable());
                }
                else
                {
                    // Example: if the loaded navigation holds three items, the result is an
                    // in-memory queryable of three. Any filtering, ordering or paging applied to
                    // it afterwards runs in memory over those rows, not in the database.
                    return (((IEnumerable<STK_ROMANEIO_CONFERENCIA>)(navigationItem)) ?? new STK_ROMANEIO_CONFERENCIA[0]).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns STK_ROMANEIO_ITEM data related to the PRD_SKU_PRODUTO whose ID_SKU equals key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_ROMANEIO_ITEM> GetPRD_SKU_PRODUTO__STK_ROMANEIO_ITEM(int key, string navigation)
        {
            // Only the single path named in navigation is asked for by this Include; other
            // navigation members of the product are not part of the request.
            PRD_SKU_PRODUTO entity = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault((e => (e.ID_SKU == key)));
            if ((entity != null))
            {
                object navigationItem = entity.GetPropertyValue(navigation);
                if ((navigationItem is STK_ROMANEIO_ITEM))
                {
                    return (new STK_ROMANEIO_ITEM[] 
                        {
                            ((STK_ROMANEIO_ITEM)(navigationItem))
                        }.AsQueryable());
                }
                else
                {
                    return (((IEnumerable<STK_ROMANEIO_ITEM>)(navigationItem)) ?? new STK_ROMANEIO_ITEM[0]).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns STK_SALDO_LOTE_ITEM_EXTERNO data related to the PRD_SKU_PRODUTO with this
        /// ID_SKU.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_SALDO_LOTE_ITEM_EXTERNO> GetPRD_SKU_PRODUTO__STK_SALDO_LOTE_ITEM_EXTERNO(int key, string navigation)
        {
            PRD_SKU_PRODUTO entity = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault((e => (e.ID_SKU == key)));
            if ((entity != null))
            {
                object navigationItem = entity.GetPropertyValue(navigation);
                // The is test is false for null. An absent single reference therefore falls to the
                // else branch and comes back as an empty sequence through the null fallback.
                if ((navigationItem is STK_SALDO_LOTE_ITEM_EXTERNO))
                {
                    return (new STK_SALDO_LOTE_ITEM_EXTERNO[] 
                        {
                            ((STK_SALDO_LOTE_ITEM_EXTERNO)(navigationItem))
                        }.AsQueryable());
                }
                else
                {
                    return (((IEnumerable<STK_SALDO_LOTE_ITEM_EXTERNO>)(navigationItem)) ?? new STK_SALDO_LOTE_ITEM_EXTERNO[0]).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns STK_SALDO_SKU data related to the PRD_SKU_PRODUTO with this ID_SKU, using the
        /// same null-for-missing-parent rule.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<STK_SALDO_SKU> GetPRD_SKU_PRODUTO__STK_SALDO_SKU(int key, string navigation)
        {
            PRD_SKU_PRODUTO entity = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault((e => (e.ID_SKU == key)));
            if ((entity != null))
            {
                object navigationItem = entity.GetPropertyValue(navigation);
                if ((navigationItem is STK_SALDO_SKU))
                {
                    return (new STK_SALDO_SKU[] 
                        {
                            ((STK_SALDO_SKU)(navigationItem))
                        }.AsQueryable());
                }
                else
                {
                    return (((IEnumerable<STK_SALDO_SKU>)(navigationItem)) ?? new STK_SALDO_SKU[0]).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns TBC_UNIDADE_MEDIDA_CONVERSAO data related to the PRD_SKU_PRODUTO with this
        /// ID_SKU.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<TBC_UNIDADE_MEDIDA_CONVERSAO> GetPRD_SKU_PRODUTO__TBC_UNIDADE_MEDIDA_CONVERSAO(int key, string navigation)
        {
            PRD_SKU_PRODUTO entity = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault((e => (e.ID_SKU == key)));
            if ((entity != null))
            {
                object navigationItem = entity.GetPropertyValue(navigation);
                if ((navigationItem is TBC_UNIDADE_MEDIDA_CONVERSAO))
                {
                    return (new TBC_UNIDADE_MEDIDA_CONVERSAO[] 
                        {
                            ((TBC_UNIDADE_MEDIDA_CONVERSAO)(navigationItem))
                        }.AsQueryable());
                }
                else
                {
                    return (((IEnumerable<TBC_UNIDADE_MEDIDA_CONVERSAO>)(navigationItem)) ?? new TBC_UNIDADE_MEDIDA_CONVERSAO[0]).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Looks up PRD_SKU_REMARCACAO by ID_PRD_SKU_REMARCACAO, with the key taken from the OData
        /// URI. The result stays a database query that runs only when enumerated, and an unknown
        /// key yields an empty sequence rather than null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_REMARCACAO> GetPRD_SKU_REMARCACAO([FromODataUri()] int key)
        {
            // AsQueryable on a value that is already an IQueryable returns it unchanged, so the
            // Where still translates to SQL.
            return Context.PRD_SKU_REMARCACAO.Where(e => (e.ID_PRD_SKU_REMARCACAO == key)).AsQueryable();
        }
        /// <summary>
        /// Returns the whole PRD_SKU_REMARCACAO set with no filter of its own. The query is
        /// deferred, so no rows are read inside this method.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_REMARCACAO> GetPRD_SKU_REMARCACAO()
        {
            return Context.PRD_SKU_REMARCACAO.AsQueryable<PRD_SKU_REMARCACAO>();
        }
        /// <summary>
        /// Returns PRD_REMARCACAO data reached from one PRD_SKU_REMARCACAO row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_REMARCACAO> GetPRD_SKU_REMARCACAO__PRD_REMARCACAO(int key, string navigation)
        {
            // The parent set here is PRD_SKU_REMARCACAO and the lookup column is
            // ID_PRD_SKU_REMARCACAO, so key must hold that value and not an ID_SKU.
            PRD_SKU_REMARCACAO entity = Context.PRD_SKU_REMARCACAO.Include(navigation).FirstOrDefault((e => (e.ID_PRD_SKU_REMARCACAO == key)));
            if ((entity != null))
            {
                object navigationItem = entity.GetPropertyValue(navigation);
                if ((navigationItem is PRD_REMARCACAO))
                {
                    return (new PRD_REMARCACAO[] 
                        {
                            ((PRD_REMARCACAO)(navigationItem))
                        }.AsQueryable());
                }
                else
                {
                    return (((IEnumerable<PRD_REMARCACAO>)(navigationItem)) ?? new PRD_REMARCACAO[0]).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Walks from a PRD_SKU_REMARCACAO row back to PRD_SKU_PRODUTO data. When the navigation is
        /// a single reference, the result has at most one product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_PRODUTO> GetPRD_SKU_REMARCACAO__PRD_SKU_PRODUTO(int key, string navigation)
        {
            PRD_SKU_REMARCACAO entity = Context.PRD_SKU_REMARCACAO.Include(navigation).FirstOrDefault((e => (e.ID_PRD_SKU_REMARCACAO == key)));
            if ((entity != null))
            {
                object navigationItem = entity.GetPropertyValue(navigation);
                if ((navigationItem is PRD_SKU_PRODUTO))
                {
                    return (new PRD_SKU_PRODUTO[] 
                        {
                            ((PRD_SKU_PRODUTO)(navigationItem))
                        }.AsQueryable());
                }
                else
                {
                    return (((IEnumerable<PRD_SKU_PRODUTO>)(navigationItem)) ?? new PRD_SKU_PRODUTO[0]).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns PRD_ARTIGO data reached from the PRD_SKU_REMARCACAO with this
        /// ID_PRD_SKU_REMARCACAO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_ARTIGO> GetPRD_SKU_REMARCACAO__PRD_ARTIGO(int key, string navigation)
        {
            PRD_SKU_REMARCACAO entity = Context.PRD_SKU_REMARCACAO.Include(navigation).FirstOrDefault((e => (e.ID_PRD_SKU_REMARCACAO == key)));
            if ((entity != null))
            {
                object navigationItem = entity.GetPropertyValue(navigation);
                if ((navigationItem is PRD_ARTIGO))
                {
                    return (new PRD_ARTIGO[] 
                        {
                            ((PRD_ARTIGO)(navigationItem))
                        }.AsQueryable());
                }
                else
                {
                    return (((IEnumerable<PRD_ARTIGO>)(navigationItem)) ?? new PRD_ARTIGO[0]).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns PRD_SKU_PRECO_HISTORICO data reached from the PRD_SKU_REMARCACAO with this
        /// ID_PRD_SKU_REMARCACAO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_PRECO_HISTORICO> GetPRD_SKU_REMARCACAO__PRD_SKU_PRECO_HISTORICO(int key, string navigation)
        {
            PRD_SKU_REMARCACAO entity = Context.PRD_SKU_REMARCACAO.Include(navigation).FirstOrDefault((e => (e.ID_PRD_SKU_REMARCACAO == key)));
            if ((entity != null))
            {
                object navigationItem = entity.GetPropertyValue(navigation);
                if ((navigationItem is PRD_SKU_PRECO_HISTORICO))
                {
                    return (new PRD_SKU_PRECO_HISTORICO[] 
                        {
                            ((PRD_SKU_PRECO_HISTORICO)(navigationItem))
                        }.AsQueryable());
                }
                else
                {
                    return (((IEnumerable<PRD_SKU_PRECO_HISTORICO>)(navigationItem)) ?? new PRD_SKU_PRECO_HISTORICO[0]).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns PRD_SKU_PRECO data reached from the PRD_SKU_REMARCACAO with this
        /// ID_PRD_SKU_REMARCACAO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_PRECO> GetPRD_SKU_REMARCACAO__PRD_SKU_PRECO(int key, string navigation)
        {
            PRD_SKU_REMARCACAO entity = Context.PRD_SKU_REMARCACAO.Include(navigation).FirstOrDefault((e => (e.ID_PRD_SKU_REMARCACAO == key)));
            if ((entity != null))
            {
                object navigationItem = entity.GetPropertyValue(navigation);
                if ((navigationItem is PRD_SKU_PRECO))
                {
                    return (new PRD_SKU_PRECO[] 
                        {
                            ((PRD_SKU_PRECO)(navigationItem))
                        }.AsQueryable());
                }
                else
                {
                    return (((IEnumerable<PRD_SKU_PRECO>)(navigationItem)) ?? new PRD_SKU_PRECO[0]).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Looks up PRD_SKU_REMARCACAO_STG by ID_PRD_SKU_REMARCACAO_STG as a deferred query. Like
        /// the other key getters, it returns an empty result, not null, for an unknown key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_REMARCACAO_STG> GetPRD_SKU_REMARCACAO_STG([FromODataUri()] int key)
        {
            return Context.PRD_SKU_REMARCACAO_STG.Where(e => (e.ID_PRD_SKU_REMARCACAO_STG == key)).AsQueryable();
        }
        /// <summary>
        /// Returns the whole PRD_SKU_REMARCACAO_STG set as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_REMARCACAO_STG> GetPRD_SKU_REMARCACAO_STG()
        {
            return Context.PRD_SKU_REMARCACAO_STG.AsQueryable<PRD_SKU_REMARCACAO_STG>();
        }
        /// <summary>
        /// Returns PRD_REMARCACAO_STG data reached from the PRD_SKU_REMARCACAO_STG row with this
        /// ID_PRD_SKU_REMARCACAO_STG.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_REMARCACAO_STG> GetPRD_SKU_REMARCACAO_STG__PRD_REMARCACAO_STG(int key, string navigation)
        {
            PRD_SKU_REMARCACAO_STG entity = Context.PRD_SKU_REMARCACAO_STG.Include(navigation).FirstOrDefault((e => (e.ID_PRD_SKU_REMARCACAO_STG == key)));
            if ((entity != null))
            {
                object navigationItem = entity.GetPropertyValue(navigation);
                if ((navigationItem is PRD_REMARCACAO_STG))
                {
                    return (new PRD_REMARCACAO_STG[] 
                        {
                            ((PRD_REMARCACAO_STG)(navigationItem))
                        }.AsQueryable());
                }
                else
                {
                    return (((IEnumerable<PRD_REMARCACAO_STG>)(navigationItem)) ?? new PRD_REMARCACAO_STG[0]).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Looks up PRD_SKU_VENDA_SUGESTAO by ID_SKU_VENDA_SUGESTAO, with the key taken from the
        /// OData URI.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_VENDA_SUGESTAO> GetPRD_SKU_VENDA_SUGESTAO([FromODataUri()] int key)
        {
            return Context.PRD_SKU_VENDA_SUGESTAO.Where(e => (e.ID_SKU_VENDA_SUGESTAO == key)).AsQueryable();
        }
        /// <summary>
        /// Returns the whole PRD_SKU_VENDA_SUGESTAO set as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_VENDA_SUGESTAO> GetPRD_SKU_VENDA_SUGESTAO()
        {
            return Context.PRD_SKU_VENDA_SUGESTAO.AsQueryable<PRD_SKU_VENDA_SUGESTAO>();
        }
        /// <summary>
        /// Returns PRD_ARTIGO data reached from the PRD_SKU_VENDA_SUGESTAO row with this
        /// ID_SKU_VENDA_SUGESTAO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_ARTIGO> GetPRD_SKU_VENDA_SUGESTAO__PRD_ARTIGO(int key, string navigation)
        {
            PRD_SKU_VENDA_SUGESTAO entity = Context.PRD_SKU_VENDA_SUGESTAO.Include(navigation).FirstOrDefault((e => (e.ID_SKU_VENDA_SUGESTAO == key)));
            if ((entity != null))
            {
                object navigationItem = entity.GetPropertyValue(navigation);
                if ((navigationItem is PRD_ARTIGO))
                {
                    return (new PRD_ARTIGO[] 
                        {
                            ((PRD_ARTIGO)(navigationItem))
                        }.AsQueryable());
                }
                else
                {
                    return (((IEnumerable<PRD_ARTIGO>)(navigationItem)) ?? new PRD_ARTIGO[0]).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns PRD_SKU_PRODUTO data reached from the PRD_SKU_VENDA_SUGESTAO row with this
        /// ID_SKU_VENDA_SUGESTAO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_SKU_PRODUTO> GetPRD_SKU_VENDA_SUGESTAO__PRD_SKU_PRODUTO(int key, string navigation)
        {
            PRD_SKU_VENDA_SUGESTAO entity = Context.PRD_SKU_VENDA_SUGESTAO.Include(navigation).FirstOrDefault((e => (e.ID_SKU_VENDA_SUGESTAO == key)));
            if ((entity != null))
            {
                object navigationItem = entity.GetPropertyValue(navigation);
                if ((navigationItem is PRD_SKU_PRODUTO))
                {
                    return (new PRD_SKU_PRODUTO[] 
                        {
                            ((PRD_SKU_PRODUTO)(navigationItem))
                        }.AsQueryable());
                }
                else
                {
                    return (((IEnumerable<PRD_SKU_PRODUTO>)(navigationItem)) ?? new PRD_SKU_PRODUTO[0]).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// PRD_STATUS is keyed by ID_STATUS, compared here as a short. Key values are therefore
        /// limited to the range -32768 to 32767, here and in the matching navigation getter.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_STATUS> GetPRD_STATUS([FromODataUri()] short key)
        {
            return Context.PRD_STATUS.Where(e => (e.ID_STATUS == key)).AsQueryable();
        }
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_STATUS> GetPRD_STATUS()
        {
            return Context.PRD_STATUS.AsQueryable<PRD_STATUS>();
        }
        /// <summary>
        /// Returns PRD_ARTIGO data reached from one PRD_STATUS row. The key is a short, so it
        /// matches the ID_STATUS comparison without widening.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_ARTIGO> GetPRD_STATUS__PRD_ARTIGO(short key, string navigation)
        {
            PRD_STATUS entity = Context.PRD_STATUS.Include(navigation).FirstOrDefault((e => (e.ID_STATUS == key)));
            if ((entity != null))
            {
                object navigationItem = entity.GetPropertyValue(navigation);
                if ((navigationItem is PRD_ARTIGO))
                {
                    return (new PRD_ARTIGO[] 
                        {
                            ((PRD_ARTIGO)(navigationItem))
                        }.AsQueryable());
                }
                else
                {
                    return (((IEnumerable<PRD_ARTIGO>)(navigationItem)) ?? new PRD_ARTIGO[0]).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Locates a PRD_TABELA_MEDIDA row by ID_TABELA_MEDIDA_ATRIBUTO and returns the
        /// TCS_ATRIBUTO data named by navigation.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<TCS_ATRIBUTO> GetPRD_TABELA_MEDIDA__TCS_ATRIBUTO(int key, string navigation)
        {
            PRD_TABELA_MEDIDA entity = Context.PRD_TABELA_MEDIDA.Include(navigation).FirstOrDefault((e => (e.ID_TABELA_MEDIDA_ATRIBUTO == key)));
            if ((entity != null))
            {
                object navigationItem = entity.GetPropertyValue(navigation);
                if ((navigationItem is TCS_ATRIBUTO))
                {
                    return (new TCS_ATRIBUTO[] 
                        {
                            ((TCS_ATRIBUTO)(navigationItem))
                        }.AsQueryable());
                }
                else
                {
                    return (((IEnumerable<TCS_ATRIBUTO>)(navigationItem)) ?? new TCS_ATRIBUTO[0]).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Locates a PRD_TABELA_MEDIDA row by ID_TABELA_MEDIDA_ATRIBUTO and returns the
        /// TCS_ATRIBUTO_DEFINICAO data named by navigation.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetPRD_TABELA_MEDIDA__TCS_ATRIBUTO_DEFINICAO(int key, string navigation)
        {
            PRD_TABELA_MEDIDA entity = Context.PRD_TABELA_MEDIDA.Include(navigation).FirstOrDefault((e => (e.ID_TABELA_MEDIDA_ATRIBUTO == key)));
            if ((entity != null))
            {
                object navigationItem = entity.GetPropertyValue(navigation);
                if ((navigationItem is TCS_ATRIBUTO_DEFINICAO))
                {
                    return (new TCS_ATRIBUTO_DEFINICAO[] 
                        {
                            ((TCS_ATRIBUTO_DEFINICAO)(navigationItem))
                        }.AsQueryable());
                }
                else
                {
                    return (((IEnumerable<TCS_ATRIBUTO_DEFINICAO>)(navigationItem)) ?? new TCS_ATRIBUTO_DEFINICAO[0]).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Filters PRD_TABELA_MEDIDA on ID_TABELA_MEDIDA_ATRIBUTO, the same column the two
        /// navigation getters above use to find their parent row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_TABELA_MEDIDA> GetPRD_TABELA_MEDIDA([FromODataUri()] int key)
        {
            return Context.PRD_TABELA_MEDIDA.Where(e => (e.ID_TABELA_MEDIDA_ATRIBUTO == key)).AsQueryable();
        }
        /// <summary>
        /// Returns the whole PRD_TABELA_MEDIDA set as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_TABELA_MEDIDA> GetPRD_TABELA_MEDIDA()
        {
            return Context.PRD_TABELA_MEDIDA.AsQueryable<PRD_TABELA_MEDIDA>();
        }
        /// <summary>
        /// PRD_TABELA_MEDIDA_PRODUTO is filtered within its own set on its own column named
        /// ID_TABELA_MEDIDA_ATRIBUTO. Because Where is used instead of a single-row fetch, the
        /// result stays an IQueryable and may be empty.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_TABELA_MEDIDA_PRODUTO> GetPRD_TABELA_MEDIDA_PRODUTO([FromODataUri()] int key)
        {
            return Context.PRD_TABELA_MEDIDA_PRODUTO.Where(e => (e.ID_TABELA_MEDIDA_ATRIBUTO == key)).AsQueryable();
        }
        /// <summary>
        /// Returns the whole PRD_TABELA_MEDIDA_PRODUTO set. No rows are read until the returned
        /// query is enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()]
        public IQueryable<PRD_TABELA_MEDIDA_PRODUTO> GetPRD_TABELA_MEDIDA_PRODUTO()
        {
            return Context.PRD_TABELA_MEDIDA_PRODUTO.AsQueryable<PRD_TABELA_MEDIDA_PRODUTO>();
        }
    }
}
