/*
 * Serves OData navigation reads that start from one LJV_LOJA entity, picked by its ID_LOJA key,
 * and return whatever the caller-named navigation property holds, typed as a given related entity.
 * Each action runs the same steps. It eager-loads the LJV_LOJA row with Include on the navigation
 * string, then reads that same property back through GetPropertyValue. It then turns the value
 * into an IQueryable: one element for a single reference, the loaded collection for a many-side
 * link, or empty for a null link. A key with no matching row yields null rather than an empty
 * sequence.
 */
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Tools;
using System.Data.Entity;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// The navigation argument, not the method name, decides which property is loaded and read.
        /// This action only fixes the element type that the value is checked and cast against, so a
        /// navigation naming a link of another type fails the cast.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_REGRA_TIPO_PGTO> GetLJV_LOJA__LJV_COMISSAO_REGRA_TIPO_PGTO(int key, string navigation)
        {
            // Include with a string path eager-loads the named link in the same query, so the
            // whole related set is loaded before anything is returned. Entity Framework rejects a
            // path that is not a navigation of LJV_LOJA when FirstOrDefault executes the query.
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                // The same string is passed to Include and to the property read, so the value read
                // is the one the query above just loaded.
                object _value = obj.GetPropertyValue(navigation);
                // A reference navigation holding a single LJV_COMISSAO_REGRA_TIPO_PGTO is wrapped
                // in a one-element array so the caller always gets a sequence; any other value
                // falls to the collection cast.
                if (_value is LJV_COMISSAO_REGRA_TIPO_PGTO)
                    return new LJV_COMISSAO_REGRA_TIPO_PGTO[] { (LJV_COMISSAO_REGRA_TIPO_PGTO)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_COMISSAO_REGRA_TIPO_PGTO>)_value ?? Enumerable.Empty<LJV_COMISSAO_REGRA_TIPO_PGTO>()).AsQueryable();
            }
            // Reached only when no LJV_LOJA has ID_LOJA equal to key. Callers can tell this null
            // apart from the empty sequence given for an existing row whose link is empty.
            return null;
        }

 
        /// <summary>
        /// Worked case: key 7 with navigation "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA". If row 7 exists
        /// and holds 3 linked entities, the result has 3 elements; if it holds none, 0; if row 7
        /// does not exist, null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA> GetLJV_LOJA__LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA(int key, string navigation)
        {
            // FirstOrDefault yields null when no row matches, which is what routes the method to
            // its null return below.
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                // If the loaded value is neither a LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA nor a
                // sequence of them, the cast below throws InvalidCastException; a null value (an
                // empty link) gives an empty sequence.
                object _value = obj.GetPropertyValue(navigation);
                if (_value is LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA)
                    return new LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA[] { (LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA>)_value ?? Enumerable.Empty<LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA>()).AsQueryable();
            }
            // Null here means the LJV_LOJA row was not found, not that the link is empty.
            return null;
        }

 
        /// <summary>
        /// The returned queryable wraps an in-memory array or collection. Any query composed on it
        /// afterwards runs as LINQ to Objects over the rows already loaded, not as SQL.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CTRL> GetLJV_LOJA__LJV_CTRL(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                // The is-check is false for a null value, so a null link skips this branch and
                // ends at the Enumerable.Empty fallback.
                if (_value is LJV_CTRL)
                    return new LJV_CTRL[] { (LJV_CTRL)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_CTRL>)_value ?? Enumerable.Empty<LJV_CTRL>()).AsQueryable();
            }
            // A missing key gives null here for LJV_CTRL as for every other action in this class.
            return null;
        }

 
        /// <summary>
        /// The cast to IEnumerable&lt;LJV_ECF&gt; also accepts any collection type the navigation
        /// property is declared with, as long as it implements that interface for LJV_ECF.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF> GetLJV_LOJA__LJV_ECF(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                // A one-to-one or many-to-one link reaches this branch and becomes a
                // single-element result.
                if (_value is LJV_ECF)
                    return new LJV_ECF[] { (LJV_ECF)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_ECF>)_value ?? Enumerable.Empty<LJV_ECF>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// Only the row whose ID_LOJA equals key is fetched. The related
        /// LJV_GIFT_CARD_PARCEIRO_ACESSO data comes entirely from the Include, with no separate
        /// query here.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_GIFT_CARD_PARCEIRO_ACESSO> GetLJV_LOJA__LJV_GIFT_CARD_PARCEIRO_ACESSO(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                // A null link is not an LJV_GIFT_CARD_PARCEIRO_ACESSO, so it goes to the else
                // branch. There, the cast of null succeeds and the ?? replaces it with an empty
                // sequence.
                if (_value is LJV_GIFT_CARD_PARCEIRO_ACESSO)
                    return new LJV_GIFT_CARD_PARCEIRO_ACESSO[] { (LJV_GIFT_CARD_PARCEIRO_ACESSO)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_GIFT_CARD_PARCEIRO_ACESSO>)_value ?? Enumerable.Empty<LJV_GIFT_CARD_PARCEIRO_ACESSO>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// A navigation naming a link whose elements are not LJV_GIFT_CARD_TRANSACAO passes the
        /// Include but throws at the collection cast below.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_GIFT_CARD_TRANSACAO> GetLJV_LOJA__LJV_GIFT_CARD_TRANSACAO(int key, string navigation)
        {
            // Every linked LJV_GIFT_CARD_TRANSACAO is loaded with the parent row, so a large link
            // is fully read into memory on each call.
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                if (_value is LJV_GIFT_CARD_TRANSACAO)
                    return new LJV_GIFT_CARD_TRANSACAO[] { (LJV_GIFT_CARD_TRANSACAO)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_GIFT_CARD_TRANSACAO>)_value ?? Enumerable.Empty<LJV_GIFT_CARD_TRANSACAO>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// Same shape as the other actions: the element type LJV_LANCAMENTO_TIPO_LOJA is fixed by
        /// the return type, and the property read is chosen by navigation.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LANCAMENTO_TIPO_LOJA> GetLJV_LOJA__LJV_LANCAMENTO_TIPO_LOJA(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                // The value is read as object because the property is picked by name at run time;
                // its static type is only known from the checks that follow.
                object _value = obj.GetPropertyValue(navigation);
                if (_value is LJV_LANCAMENTO_TIPO_LOJA)
                    return new LJV_LANCAMENTO_TIPO_LOJA[] { (LJV_LANCAMENTO_TIPO_LOJA)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_LANCAMENTO_TIPO_LOJA>)_value ?? Enumerable.Empty<LJV_LANCAMENTO_TIPO_LOJA>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// Example: for a link holding 2 LJV_LOJA_ATRIBUTO entities, the else branch casts the
        /// collection and returns those 2.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA_ATRIBUTO> GetLJV_LOJA__LJV_LOJA_ATRIBUTO(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                // The single-entity check comes first because a lone LJV_LOJA_ATRIBUTO would fail
                // the IEnumerable cast.
                if (_value is LJV_LOJA_ATRIBUTO)
                    return new LJV_LOJA_ATRIBUTO[] { (LJV_LOJA_ATRIBUTO)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_LOJA_ATRIBUTO>)_value ?? Enumerable.Empty<LJV_LOJA_ATRIBUTO>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// For key values with no LJV_LOJA row, no Include data is read, and the method ends at the
        /// null return.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA_HORARIO> GetLJV_LOJA__LJV_LOJA_HORARIO(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                // A reference link yields exactly one LJV_LOJA_HORARIO; a collection link yields
                // as many as were loaded, including zero.
                if (_value is LJV_LOJA_HORARIO)
                    return new LJV_LOJA_HORARIO[] { (LJV_LOJA_HORARIO)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_LOJA_HORARIO>)_value ?? Enumerable.Empty<LJV_LOJA_HORARIO>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// The element type is LJV_LOJA_TRANSF_FILIAL; navigation must name a link of LJV_LOJA that
        /// holds that type, either singly or as a collection.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA_TRANSF_FILIAL> GetLJV_LOJA__LJV_LOJA_TRANSF_FILIAL(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                if (_value is LJV_LOJA_TRANSF_FILIAL)
                    return new LJV_LOJA_TRANSF_FILIAL[] { (LJV_LOJA_TRANSF_FILIAL)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_LOJA_TRANSF_FILIAL>)_value ?? Enumerable.Empty<LJV_LOJA_TRANSF_FILIAL>()).AsQueryable();
            }
            // Returned only when the lookup by ID_LOJA found nothing.
            return null;
        }

 
        /// <summary>
        /// The results are entities already loaded into Context, not a deferred database query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOTE_BANCO_LOJA_ARQUIVO> GetLJV_LOJA__LJV_LOTE_BANCO_LOJA_ARQUIVO(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                // Wrapping in an array keeps the return type uniform, so a caller handles a
                // reference link and a collection link the same way.
                if (_value is LJV_LOTE_BANCO_LOJA_ARQUIVO)
                    return new LJV_LOTE_BANCO_LOJA_ARQUIVO[] { (LJV_LOTE_BANCO_LOJA_ARQUIVO)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_LOTE_BANCO_LOJA_ARQUIVO>)_value ?? Enumerable.Empty<LJV_LOTE_BANCO_LOJA_ARQUIVO>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// Uses the same Include-then-read pair as the rest of the class; the two uses of
        /// navigation must stay identical for the read to see the loaded data.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_META_PERIODO> GetLJV_LOJA__LJV_META_PERIODO(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                // Null, one LJV_META_PERIODO, or a set of them are the three values this branch
                // and the one after it handle.
                if (_value is LJV_META_PERIODO)
                    return new LJV_META_PERIODO[] { (LJV_META_PERIODO)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_META_PERIODO>)_value ?? Enumerable.Empty<LJV_META_PERIODO>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// Example: a null LJV_META_VALOR reference gives an empty result, while a filled one gives
        /// a sequence of length 1.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_META_VALOR> GetLJV_LOJA__LJV_META_VALOR(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                if (_value is LJV_META_VALOR)
                    return new LJV_META_VALOR[] { (LJV_META_VALOR)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_META_VALOR>)_value ?? Enumerable.Empty<LJV_META_VALOR>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// The key is compared with ID_LOJA inside the Entity Framework query, so the filter runs
        /// in the database before the link is loaded.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_OPERACAO_VENDA_LOJA> GetLJV_LOJA__LJV_OPERACAO_VENDA_LOJA(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                // Any value that is neither an LJV_OPERACAO_VENDA_LOJA, a sequence of them, nor
                // null throws InvalidCastException in the else branch.
                if (_value is LJV_OPERACAO_VENDA_LOJA)
                    return new LJV_OPERACAO_VENDA_LOJA[] { (LJV_OPERACAO_VENDA_LOJA)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_OPERACAO_VENDA_LOJA>)_value ?? Enumerable.Empty<LJV_OPERACAO_VENDA_LOJA>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// Returns the LJV_PEDIDO data reached through navigation from the LJV_LOJA row with the
        /// given key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO> GetLJV_LOJA__LJV_PEDIDO(int key, string navigation)
        {
            // The whole LJV_PEDIDO link for that row is loaded at once, since Include has no
            // paging or filter.
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                if (_value is LJV_PEDIDO)
                    return new LJV_PEDIDO[] { (LJV_PEDIDO)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_PEDIDO>)_value ?? Enumerable.Empty<LJV_PEDIDO>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// As in the other actions, the LJV_REGRA_FISCAL_SKU element type only matters at the type
        /// check and cast, not in the query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_REGRA_FISCAL_SKU> GetLJV_LOJA__LJV_REGRA_FISCAL_SKU(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                if (_value is LJV_REGRA_FISCAL_SKU)
                    return new LJV_REGRA_FISCAL_SKU[] { (LJV_REGRA_FISCAL_SKU)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_REGRA_FISCAL_SKU>)_value ?? Enumerable.Empty<LJV_REGRA_FISCAL_SKU>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// navigation is used as an Include path without any check in this method, so an invalid
        /// name fails inside the Entity Framework query rather than here.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ZENRATIX_TENANT_GPECON> GetLJV_LOJA__LJV_ZENRATIX_TENANT_GPECON(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                // An LJV_ZENRATIX_TENANT_GPECON reference becomes a one-element result.
                if (_value is LJV_ZENRATIX_TENANT_GPECON)
                    return new LJV_ZENRATIX_TENANT_GPECON[] { (LJV_ZENRATIX_TENANT_GPECON)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_ZENRATIX_TENANT_GPECON>)_value ?? Enumerable.Empty<LJV_ZENRATIX_TENANT_GPECON>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// Example: key 3 with a navigation whose LJV_TERMINAL collection holds 4 entries returns
        /// those 4 entries as a queryable.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_TERMINAL> GetLJV_LOJA__LJV_TERMINAL(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                if (_value is LJV_TERMINAL)
                    return new LJV_TERMINAL[] { (LJV_TERMINAL)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_TERMINAL>)_value ?? Enumerable.Empty<LJV_TERMINAL>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// Follows the same null, single and collection handling as the other actions, for
        /// LJV_VENDEDOR.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_VENDEDOR> GetLJV_LOJA__LJV_VENDEDOR(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                if (_value is LJV_VENDEDOR)
                    return new LJV_VENDEDOR[] { (LJV_VENDEDOR)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_VENDEDOR>)_value ?? Enumerable.Empty<LJV_VENDEDOR>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// Follows the same pattern, with LJV_VENDEDOR_LOJA as the element type checked and cast
        /// against.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_VENDEDOR_LOJA> GetLJV_LOJA__LJV_VENDEDOR_LOJA(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                if (_value is LJV_VENDEDOR_LOJA)
                    return new LJV_VENDEDOR_LOJA[] { (LJV_VENDEDOR_LOJA)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LJV_VENDEDOR_LOJA>)_value ?? Enumerable.Empty<LJV_VENDEDOR_LOJA>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// The element type here, LNF_CONDICAO_PAGAMENTO_FILTRO, comes from outside the LJV_
        /// prefix, but the lookup still starts from LJV_LOJA.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LNF_CONDICAO_PAGAMENTO_FILTRO> GetLJV_LOJA__LNF_CONDICAO_PAGAMENTO_FILTRO(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                // A single LNF_CONDICAO_PAGAMENTO_FILTRO is wrapped; a collection or null goes to
                // the cast and empty fallback.
                if (_value is LNF_CONDICAO_PAGAMENTO_FILTRO)
                    return new LNF_CONDICAO_PAGAMENTO_FILTRO[] { (LNF_CONDICAO_PAGAMENTO_FILTRO)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<LNF_CONDICAO_PAGAMENTO_FILTRO>)_value ?? Enumerable.Empty<LNF_CONDICAO_PAGAMENTO_FILTRO>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// Same flow for PRD_REMARCACAO_FILIAL: the row is looked up by key, the link is loaded and
        /// read by name, and the value is turned into a sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_REMARCACAO_FILIAL> GetLJV_LOJA__PRD_REMARCACAO_FILIAL(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                if (_value is PRD_REMARCACAO_FILIAL)
                    return new PRD_REMARCACAO_FILIAL[] { (PRD_REMARCACAO_FILIAL)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<PRD_REMARCACAO_FILIAL>)_value ?? Enumerable.Empty<PRD_REMARCACAO_FILIAL>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// Same flow for PRD_REMARCACAO. The returned queryable holds already-loaded entities.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_REMARCACAO> GetLJV_LOJA__PRD_REMARCACAO(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                if (_value is PRD_REMARCACAO)
                    return new PRD_REMARCACAO[] { (PRD_REMARCACAO)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<PRD_REMARCACAO>)_value ?? Enumerable.Empty<PRD_REMARCACAO>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// Same flow for PRD_SKU_LOJA. When no row matches the key, the result is null rather than
        /// empty.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_SKU_LOJA> GetLJV_LOJA__PRD_SKU_LOJA(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                object _value = obj.GetPropertyValue(navigation);
                if (_value is PRD_SKU_LOJA)
                    return new PRD_SKU_LOJA[] { (PRD_SKU_LOJA)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<PRD_SKU_LOJA>)_value ?? Enumerable.Empty<PRD_SKU_LOJA>()).AsQueryable();
            }
            return null;
        }

 
        /// <summary>
        /// Same flow for PRD_SKU_PRECO_HISTORICO. The full linked set is eager-loaded with the row
        /// selected by key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_SKU_PRECO_HISTORICO> GetLJV_LOJA__PRD_SKU_PRECO_HISTORICO(int key, string navigation)
        {
            LJV_LOJA obj = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);
            if (obj != null)
            {
                // If the navigation value is null, the type check below is false and an empty
                // result is returned.
                object _value = obj.GetPropertyValue(navigation);
                if (_value is PRD_SKU_PRECO_HISTORICO)
                    return new PRD_SKU_PRECO_HISTORICO[] { (PRD_SKU_PRECO_HISTORICO)_value }.AsQueryable();
                else
                    return ((System.Collections.Generic.IEnumerable<PRD_SKU_PRECO_HISTORICO>)_value ?? Enumerable.Empty<PRD_SKU_PRECO_HISTORICO>()).AsQueryable();
            }
            // Null only when the key matched no LJV_LOJA row.
            return null;
        }
    }
}
