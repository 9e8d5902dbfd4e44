using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /*TBC_BANDEIRA_REDE*/
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/CRM_FAIXA_ETARIA
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.CRM_FAIXA_ETARIA> GetTBC_BANDEIRA_REDE__CRM_FAIXA_ETARIA(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // The include must name the same navigation read below, or the property is still
            // unloaded when read. A key with no matching record skips this block and yields null
            // instead of an empty sequence.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.CRM_FAIXA_ETARIA)
                {
                    // A single-valued navigation is wrapped in a one-element array so callers
                    // always get a sequence, whether the navigation holds one age range or many.
                    return new Beltaro.Operacional.BM.CRM_FAIXA_ETARIA[1] { navigationValue as Beltaro.Operacional.BM.CRM_FAIXA_ETARIA }.AsQueryable();

                }
                else
                {
                    // This assumes the navigation is a collection of age ranges. Any other element
                    // type makes this cast throw. Query options then run in memory over the loaded
                    // list, not in the database.
                    return ((IEnumerable<Beltaro.Operacional.BM.CRM_FAIXA_ETARIA>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_FAIXA_ETARIA>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/CRM_FAIXA_RENDA
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.CRM_FAIXA_RENDA> GetTBC_BANDEIRA_REDE__CRM_FAIXA_RENDA(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // The navigation name is both the eager-load path and the property read below, so both
            // must refer to the same member. When the key is not found, the method falls through
            // and returns null.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.CRM_FAIXA_RENDA)
                {
                    // A reference navigation becomes a one-element sequence so the return type
                    // stays IQueryable for both the single and the list shapes.
                    return new Beltaro.Operacional.BM.CRM_FAIXA_RENDA[1] { navigationValue as Beltaro.Operacional.BM.CRM_FAIXA_RENDA }.AsQueryable();

                }
                else
                {
                    // The navigation must be a collection of income ranges, or this cast throws.
                    // Filtering and paging applied later run over the in-memory list that was
                    // already loaded.
                    return ((IEnumerable<Beltaro.Operacional.BM.CRM_FAIXA_RENDA>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_FAIXA_RENDA>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/CRM_FID_PROGRAMA
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.CRM_FID_PROGRAMA> GetTBC_BANDEIRA_REDE__CRM_FID_PROGRAMA(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // Include with the caller's navigation string loads that relation together with the
            // record. No match on the key means null is returned below.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.CRM_FID_PROGRAMA)
                {
                    // A single loyalty program is wrapped into a one-element array so the
                    // endpoint's result has the same shape as the list case.
                    return new Beltaro.Operacional.BM.CRM_FID_PROGRAMA[1] { navigationValue as Beltaro.Operacional.BM.CRM_FID_PROGRAMA }.AsQueryable();

                }
                else
                {
                    // This branch expects an enumerable of loyalty programs. Further query
                    // operators apply in memory to what Include loaded, not as SQL.
                    return ((IEnumerable<Beltaro.Operacional.BM.CRM_FID_PROGRAMA>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_FID_PROGRAMA>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/CRM_LISTA
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.CRM_LISTA> GetTBC_BANDEIRA_REDE__CRM_LISTA(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // The eager-load path and the reflected property share the navigation string, so the
            // related list is filled before it is read.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.CRM_LISTA)
                {
                    // A one-element array turns a reference navigation into a queryable of exactly
                    // one item.
                    return new Beltaro.Operacional.BM.CRM_LISTA[1] { navigationValue as Beltaro.Operacional.BM.CRM_LISTA }.AsQueryable();

                }
                else
                {
                    // Valid only when the navigation is a collection of this element type.
                    // Otherwise the explicit cast throws at runtime.
                    return ((IEnumerable<Beltaro.Operacional.BM.CRM_LISTA>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_LISTA>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/CRM_PARAMETRO_REDE_VALOR
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.CRM_PARAMETRO_REDE_VALOR> GetTBC_BANDEIRA_REDE__CRM_PARAMETRO_REDE_VALOR(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // The record is looked up by its key with the requested navigation loaded. A missing
            // record leads to the null return at the end.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.CRM_PARAMETRO_REDE_VALOR)
                {
                    // Wrapping the single related value keeps the return a sequence.
                    return new Beltaro.Operacional.BM.CRM_PARAMETRO_REDE_VALOR[1] { navigationValue as Beltaro.Operacional.BM.CRM_PARAMETRO_REDE_VALOR }.AsQueryable();

                }
                else
                {
                    // The cast requires a collection of parameter values. AsQueryable here wraps
                    // objects already in memory.
                    return ((IEnumerable<Beltaro.Operacional.BM.CRM_PARAMETRO_REDE_VALOR>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_PARAMETRO_REDE_VALOR>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/CRM_PFJ
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.CRM_PFJ> GetTBC_BANDEIRA_REDE__CRM_PFJ(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // The navigation string drives both Include and the property lookup, so the two must
            // match.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.CRM_PFJ)
                {
                    // A single related record becomes a one-element queryable.
                    return new Beltaro.Operacional.BM.CRM_PFJ[1] { navigationValue as Beltaro.Operacional.BM.CRM_PFJ }.AsQueryable();

                }
                else
                {
                    // The navigation must resolve to an enumerable of this type, or this cast
                    // throws.
                    return ((IEnumerable<Beltaro.Operacional.BM.CRM_PFJ>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_PFJ>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/CRM_SEGMENTO_CLIENTE
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.CRM_SEGMENTO_CLIENTE> GetTBC_BANDEIRA_REDE__CRM_SEGMENTO_CLIENTE(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // The key is matched against ID_BANDEIRA_REDE. When no record matches, obj is null and
            // the method returns null.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.CRM_SEGMENTO_CLIENTE)
                {
                    // A reference navigation is returned as one item inside an array.
                    return new Beltaro.Operacional.BM.CRM_SEGMENTO_CLIENTE[1] { navigationValue as Beltaro.Operacional.BM.CRM_SEGMENTO_CLIENTE }.AsQueryable();

                }
                else
                {
                    // Collection navigations of this type are exposed directly. Later query
                    // options run in memory.
                    return ((IEnumerable<Beltaro.Operacional.BM.CRM_SEGMENTO_CLIENTE>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_SEGMENTO_CLIENTE>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/CRM_SUBTIPO_CLIENTE
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE> GetTBC_BANDEIRA_REDE__CRM_SUBTIPO_CLIENTE(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // The same load-then-reflect pattern as above: the related data is read only after
            // Include has fetched it.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE)
                {
                    // A single subtype value is wrapped as a one-element sequence.
                    return new Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE[1] { navigationValue as Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE }.AsQueryable();

                }
                else
                {
                    // This requires a collection of subtypes. A different element type makes the
                    // cast throw.
                    return ((IEnumerable<Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/CRM_TIPO_CLIENTE
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.CRM_TIPO_CLIENTE> GetTBC_BANDEIRA_REDE__CRM_TIPO_CLIENTE(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // The named navigation is eagerly loaded with the record. Without a match, null is
            // returned.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.CRM_TIPO_CLIENTE)
                {
                    // A one-element array adapts the single-valued case to IQueryable.
                    return new Beltaro.Operacional.BM.CRM_TIPO_CLIENTE[1] { navigationValue as Beltaro.Operacional.BM.CRM_TIPO_CLIENTE }.AsQueryable();

                }
                else
                {
                    // The loaded collection is cast and wrapped. Filtering happens in memory, not
                    // in the database.
                    return ((IEnumerable<Beltaro.Operacional.BM.CRM_TIPO_CLIENTE>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_TIPO_CLIENTE>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/LCF_AGRUPADOR_REGRA_LOCAL
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL> GetTBC_BANDEIRA_REDE__LCF_AGRUPADOR_REGRA_LOCAL(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // Include receives the caller's navigation name so the property read below is already
            // populated.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL)
                {
                    // A single grouping rule is returned as a one-item queryable.
                    return new Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL[1] { navigationValue as Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL }.AsQueryable();

                }
                else
                {
                    // The navigation must be a collection of grouping rules for this cast to
                    // succeed.
                    return ((IEnumerable<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/LJV_CARGA_ZENRATIX_MERCADOLOGICO
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_MERCADOLOGICO> GetTBC_BANDEIRA_REDE__LJV_CARGA_ZENRATIX_MERCADOLOGICO(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // The record is fetched with its requested navigation. A missing key leads to null.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_MERCADOLOGICO)
                {
                    // The single-valued navigation is wrapped so both shapes share one return
                    // type.
                    return new Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_MERCADOLOGICO[1] { navigationValue as Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_MERCADOLOGICO }.AsQueryable();

                }
                else
                {
                    // A collection of this type is returned as an in-memory queryable.
                    return ((IEnumerable<Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_MERCADOLOGICO>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_MERCADOLOGICO>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/LJV_CARGA_ZENRATIX_SYNC_LOG
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_SYNC_LOG> GetTBC_BANDEIRA_REDE__LJV_CARGA_ZENRATIX_SYNC_LOG(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // The navigation string must match a real navigation on the brand-network record,
            // since it serves both as the load path and as the property read.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_SYNC_LOG)
                {
                    // A single log entry is wrapped in a one-element array.
                    return new Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_SYNC_LOG[1] { navigationValue as Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_SYNC_LOG }.AsQueryable();

                }
                else
                {
                    // Expects an enumerable of log entries. Any other type makes the cast throw.
                    return ((IEnumerable<Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_SYNC_LOG>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_SYNC_LOG>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/LJV_COMISSAO_PERIODO
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LJV_COMISSAO_PERIODO> GetTBC_BANDEIRA_REDE__LJV_COMISSAO_PERIODO(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // The related commission periods are loaded with the record when the navigation names
            // them.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.LJV_COMISSAO_PERIODO)
                {
                    // One related period is returned as a sequence of one.
                    return new Beltaro.Operacional.BM.LJV_COMISSAO_PERIODO[1] { navigationValue as Beltaro.Operacional.BM.LJV_COMISSAO_PERIODO }.AsQueryable();

                }
                else
                {
                    // The cast requires a collection of periods. Later query operators run over
                    // the loaded objects.
                    return ((IEnumerable<Beltaro.Operacional.BM.LJV_COMISSAO_PERIODO>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_COMISSAO_PERIODO>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/LJV_COMISSAO_REGRA
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LJV_COMISSAO_REGRA> GetTBC_BANDEIRA_REDE__LJV_COMISSAO_REGRA(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // The lookup and eager load happen in one query. No matching key gives a null result.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.LJV_COMISSAO_REGRA)
                {
                    // A reference to one commission rule is wrapped into an array.
                    return new Beltaro.Operacional.BM.LJV_COMISSAO_REGRA[1] { navigationValue as Beltaro.Operacional.BM.LJV_COMISSAO_REGRA }.AsQueryable();

                }
                else
                {
                    // A collection of commission rules is cast and exposed as a queryable.
                    return ((IEnumerable<Beltaro.Operacional.BM.LJV_COMISSAO_REGRA>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_COMISSAO_REGRA>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/LJV_CONDICAO_PAGAMENTO
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO> GetTBC_BANDEIRA_REDE__LJV_CONDICAO_PAGAMENTO(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // The navigation is loaded up front so reflection reads filled data.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO)
                {
                    // A single payment condition is returned as a one-element sequence.
                    return new Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO[1] { navigationValue as Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO }.AsQueryable();

                }
                else
                {
                    // The navigation must be a collection of payment conditions, or this cast
                    // throws.
                    return ((IEnumerable<Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/LJV_LOJA
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LJV_LOJA> GetTBC_BANDEIRA_REDE__LJV_LOJA(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // Stores reached through the named navigation are loaded together with the record.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.LJV_LOJA)
                {
                    // A single store is wrapped so the caller still receives a sequence.
                    return new Beltaro.Operacional.BM.LJV_LOJA[1] { navigationValue as Beltaro.Operacional.BM.LJV_LOJA }.AsQueryable();

                }
                else
                {
                    // Store collections are returned in memory. Later filtering does not go back
                    // to the database.
                    return ((IEnumerable<Beltaro.Operacional.BM.LJV_LOJA>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_LOJA>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/LJV_MOTIVO_CANCELAMENTO_BANDEIRA
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO_BANDEIRA> GetTBC_BANDEIRA_REDE__LJV_MOTIVO_CANCELAMENTO_BANDEIRA(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // The same navigation string is used for Include and for the property read. A missing
            // record gives null.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO_BANDEIRA)
                {
                    // A single cancellation reason is wrapped into a one-element array.
                    return new Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO_BANDEIRA[1] { navigationValue as Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO_BANDEIRA }.AsQueryable();

                }
                else
                {
                    // Requires an enumerable of cancellation reasons for the cast to succeed.
                    return ((IEnumerable<Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO_BANDEIRA>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO_BANDEIRA>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/LJV_MOTIVO_DESCONTO_BANDEIRA
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO_BANDEIRA> GetTBC_BANDEIRA_REDE__LJV_MOTIVO_DESCONTO_BANDEIRA(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // The named navigation is eagerly loaded. Without a match on the key, the method
            // returns null.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO_BANDEIRA)
                {
                    // A single discount reason becomes a one-item queryable.
                    return new Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO_BANDEIRA[1] { navigationValue as Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO_BANDEIRA }.AsQueryable();

                }
                else
                {
                    // The collection case: the cast must match the element type exactly.
                    return ((IEnumerable<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO_BANDEIRA>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO_BANDEIRA>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/LJV_MOTIVO_DEVOLUCAO_BANDEIRA
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO_BANDEIRA> GetTBC_BANDEIRA_REDE__LJV_MOTIVO_DEVOLUCAO_BANDEIRA(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // The record and its requested navigation are loaded in one query.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO_BANDEIRA)
                {
                    // A single return reason is wrapped so both shapes share the IQueryable
                    // return.
                    return new Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO_BANDEIRA[1] { navigationValue as Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO_BANDEIRA }.AsQueryable();

                }
                else
                {
                    // Expects a collection of return reasons. The queryable wraps objects already
                    // loaded.
                    return ((IEnumerable<Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO_BANDEIRA>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO_BANDEIRA>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/LJV_OPERACAO_VENDA
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LJV_OPERACAO_VENDA> GetTBC_BANDEIRA_REDE__LJV_OPERACAO_VENDA(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // The sales operations navigation is loaded before reflection reads it.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.LJV_OPERACAO_VENDA)
                {
                    // A single sales operation is returned as a one-element sequence.
                    return new Beltaro.Operacional.BM.LJV_OPERACAO_VENDA[1] { navigationValue as Beltaro.Operacional.BM.LJV_OPERACAO_VENDA }.AsQueryable();

                }
                else
                {
                    // The navigation must be a collection of sales operations, or this cast
                    // throws.
                    return ((IEnumerable<Beltaro.Operacional.BM.LJV_OPERACAO_VENDA>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_OPERACAO_VENDA>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/PRD_ARTIGO_BANDEIRA
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.PRD_ARTIGO_BANDEIRA> GetTBC_BANDEIRA_REDE__PRD_ARTIGO_BANDEIRA(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // Include uses the caller's navigation name. When no record matches, the method
            // returns null.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.PRD_ARTIGO_BANDEIRA)
                {
                    // A single product article is wrapped into a one-element array.
                    return new Beltaro.Operacional.BM.PRD_ARTIGO_BANDEIRA[1] { navigationValue as Beltaro.Operacional.BM.PRD_ARTIGO_BANDEIRA }.AsQueryable();

                }
                else
                {
                    // A collection of articles is returned as an in-memory queryable.
                    return ((IEnumerable<Beltaro.Operacional.BM.PRD_ARTIGO_BANDEIRA>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_ARTIGO_BANDEIRA>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/PRD_CATALOGO
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.PRD_CATALOGO> GetTBC_BANDEIRA_REDE__PRD_CATALOGO(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // Catalogs under the named navigation are loaded with the record.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.PRD_CATALOGO)
                {
                    // A single catalog is wrapped as a sequence of one.
                    return new Beltaro.Operacional.BM.PRD_CATALOGO[1] { navigationValue as Beltaro.Operacional.BM.PRD_CATALOGO }.AsQueryable();

                }
                else
                {
                    // Requires a collection of catalogs. Later query operators run in memory.
                    return ((IEnumerable<Beltaro.Operacional.BM.PRD_CATALOGO>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_CATALOGO>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
        /// <summary>
        /// GET FeedOperacionalBM/TBC_BANDEIRA_REDE(17)/PRD_MERCADOLOGICO_BANDEIRA
        /// </summary>
        /// <param name="key"></param>
        /// <param name="navigation"></param>
        /// <returns></returns>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.PRD_MERCADOLOGICO_BANDEIRA> GetTBC_BANDEIRA_REDE__PRD_MERCADOLOGICO_BANDEIRA(int key, string navigation)
        {
            //Recupera a instancia da bandeira da rede

            var obj = Context.TBC_BANDEIRA_REDE.Include(navigation).FirstOrDefault(e => e.ID_BANDEIRA_REDE == key);
            // The product-group navigation is loaded together with the record. A missing key
            // returns null.
            if (obj != null)
            {
                //Recupera o valor da navegação procurada, pode ser uma classe ou uma lista
                var navigationValue = obj.GetPropertyValue(navigation);

                //Analisa o tipo da navegação recuperada.
                if (navigationValue is Beltaro.Operacional.BM.PRD_MERCADOLOGICO_BANDEIRA)
                {
                    // A single product group is returned as one item inside an array.
                    return new Beltaro.Operacional.BM.PRD_MERCADOLOGICO_BANDEIRA[1] { navigationValue as Beltaro.Operacional.BM.PRD_MERCADOLOGICO_BANDEIRA }.AsQueryable();

                }
                else
                {
                    // The navigation must be a collection of product groups for this cast to
                    // succeed.
                    return ((IEnumerable<Beltaro.Operacional.BM.PRD_MERCADOLOGICO_BANDEIRA>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_MERCADOLOGICO_BANDEIRA>()).AsQueryable();
                }

            }
            //Caso não seja encontrado , retornar null
            return null;
        }
    }
}
