/*
 * Serves read-only OData GET actions that reach related data from two parent entity sets,
 * CRM_PARCEIRO_ENVIO and CRM_PFJ, on the shared Context, plus a by-key read and a whole-set read
 * of CRM_PFJ. Every navigation action follows the same steps: it loads one parent by key with
 * Include of the requested navigation string, passes that same string to GetPropertyValue, and
 * turns the value into an IQueryable of the action's declared element type. The by-key and
 * whole-set reads hand back Context queries, while the navigation actions return queryables over
 * objects that have already been fetched. A missing parent makes a navigation action return null,
 * whereas the by-key read returns an empty sequence. Each action carries
 * FeedOperacionalBMControllerAuthorizeAttribute.
 */
namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    using Beltaro.Business.Tools;
    using System.Linq;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Query;
    using Beltaro.Tools;

    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns the CRM_BANDEIRA_MAIL_MARKETING values reached from one CRM_PARCEIRO_ENVIO
        /// through the navigation the caller names. The key is an int here, while every CRM_PFJ
        /// action in this class takes a long.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_BANDEIRA_MAIL_MARKETING> GetCRM_PARCEIRO_ENVIO__CRM_BANDEIRA_MAIL_MARKETING(int key, string navigation)
        {
            // FirstOrDefault runs the lookup once and gives null when no ID_PARCEIRO_ENVIO equals
            // key. The navigation string is passed to Include exactly as it was received.
            var obj = Context.CRM_PARCEIRO_ENVIO.Include(navigation).FirstOrDefault(e => e.ID_PARCEIRO_ENVIO == key);

            // This test keeps two cases apart. When no parent row exists, the action takes the
            // null return below. When the parent exists but its navigation is empty, the action
            // returns an empty queryable.
            if (obj != null)
            {
                // One request value drives both Include and GetPropertyValue, so it decides what
                // is loaded with the parent and also what is read back from it.
                var result = obj.GetPropertyValue(navigation);

                // A navigation can hold one entity or a collection. A single entity is wrapped in
                // a one-element array so both shapes come back as IQueryable. Anything that is not
                // this entity type goes to the collection cast, so a property of some other type
                // throws InvalidCastException there. A null value fails the is test and also takes
                // that branch, where it gives an empty result.
                if (result is Beltaro.Operacional.BM.CRM_BANDEIRA_MAIL_MARKETING) return (new Beltaro.Operacional.BM.CRM_BANDEIRA_MAIL_MARKETING[] { (Beltaro.Operacional.BM.CRM_BANDEIRA_MAIL_MARKETING)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.CRM_BANDEIRA_MAIL_MARKETING>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_BANDEIRA_MAIL_MARKETING>()).AsQueryable();
            }

            // Reached only when no CRM_PARCEIRO_ENVIO has this key. Callers get null here, not an
            // empty sequence.
            return null;
        }

        /// <summary>
        /// Same steps as the mail-marketing action on the same parent set, but the result is typed
        /// as PRM_PROMOCAO_BRINDE_TERCEIRO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_BRINDE_TERCEIRO> GetCRM_PARCEIRO_ENVIO__PRM_PROMOCAO_BRINDE_TERCEIRO(int key, string navigation)
        {
            // Keyed on ID_PARCEIRO_ENVIO with an int key, as in the action above.
            var obj = Context.CRM_PARCEIRO_ENVIO.Include(navigation).FirstOrDefault(e => e.ID_PARCEIRO_ENVIO == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // Traced: a single PRM_PROMOCAO_BRINDE_TERCEIRO gives a one-row queryable, a
                // collection of four gives four rows, and null gives zero rows.
                if (result is Beltaro.Operacional.BM.PRM_PROMOCAO_BRINDE_TERCEIRO) return (new Beltaro.Operacional.BM.PRM_PROMOCAO_BRINDE_TERCEIRO[] { (Beltaro.Operacional.BM.PRM_PROMOCAO_BRINDE_TERCEIRO)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.PRM_PROMOCAO_BRINDE_TERCEIRO>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.PRM_PROMOCAO_BRINDE_TERCEIRO>()).AsQueryable();
            }

            // A missing parent yields null here too.
            return null;
        }

        /// <summary>
        /// Unlike the navigation actions, this by-key read has no null branch. A key with no match
        /// yields an empty queryable.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_PFJ> GetCRM_PFJ(long key)
        {
            // Where filters on ID_CRM_PFJ but sets no count limit, so if two CRM_PFJ rows shared
            // an id, both would be returned.
            return Context.CRM_PFJ.Where(e => e.ID_CRM_PFJ == key).AsQueryable();
        }

        /// <summary>
        /// Returns the whole CRM_PFJ set. This method applies no filter, ordering or page size.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_PFJ> GetCRM_PFJ()
        {
            return Context.CRM_PFJ.AsQueryable();
        }

        /// <summary>
        /// From here on, each action loads one CRM_PFJ by ID_CRM_PFJ with a long key. The actions
        /// differ only in the element type that the navigation value is tested and cast against;
        /// this one expects TBC_BANDEIRA_REDE.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE> GetCRM_PFJ__TBC_BANDEIRA_REDE(long key, string navigation)
        {
            // If several CRM_PFJ rows matched, FirstOrDefault takes the first one the query
            // yields. If none match, it yields null.
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // The element type comes from the method, not from the navigation string. So the
                // action a request reaches decides which type this test and the cast below expect.
                if (result is Beltaro.Operacional.BM.TBC_BANDEIRA_REDE) return (new Beltaro.Operacional.BM.TBC_BANDEIRA_REDE[] { (Beltaro.Operacional.BM.TBC_BANDEIRA_REDE)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns GEO_CEP values for one CRM_PFJ. A single GEO_CEP still comes back as a sequence,
        /// so callers handle one shape for a one-to-one link and a one-to-many link.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.GEO_CEP> GetCRM_PFJ__GEO_CEP(long key, string navigation)
        {
            // Every call queries Context again, and nothing in this class keeps the loaded parent
            // between calls.
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is Beltaro.Operacional.BM.GEO_CEP) return (new Beltaro.Operacional.BM.GEO_CEP[] { (Beltaro.Operacional.BM.GEO_CEP)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.GEO_CEP>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.GEO_CEP>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns LJV_LOJA values linked to one CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_LOJA> GetCRM_PFJ__LJV_LOJA(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // The array or collection wrapped here is already in memory. Operators applied
                // later to the returned queryable run over those objects and do not form a new
                // Context query.
                if (result is Beltaro.Operacional.BM.LJV_LOJA) return (new Beltaro.Operacional.BM.LJV_LOJA[] { (Beltaro.Operacional.BM.LJV_LOJA)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.LJV_LOJA>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_LOJA>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns CRM_ESCOLARIDADE values linked to one CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_ESCOLARIDADE> GetCRM_PFJ__CRM_ESCOLARIDADE(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // The is test also accepts an object whose type derives from CRM_ESCOLARIDADE.
                // Such an object is wrapped as a single row, just like the base type.
                if (result is Beltaro.Operacional.BM.CRM_ESCOLARIDADE) return (new Beltaro.Operacional.BM.CRM_ESCOLARIDADE[] { (Beltaro.Operacional.BM.CRM_ESCOLARIDADE)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.CRM_ESCOLARIDADE>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_ESCOLARIDADE>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns CRM_PROFISSAO values linked to one CRM_PFJ. The whole parent row is loaded even
        /// though only the navigation value is returned.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_PROFISSAO> GetCRM_PFJ__CRM_PROFISSAO(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // The single-entity check runs before the collection cast, so a lone CRM_PROFISSAO
                // never reaches the IEnumerable cast.
                if (result is Beltaro.Operacional.BM.CRM_PROFISSAO) return (new Beltaro.Operacional.BM.CRM_PROFISSAO[] { (Beltaro.Operacional.BM.CRM_PROFISSAO)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.CRM_PROFISSAO>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_PROFISSAO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns CRM_FAIXA_RENDA values linked to one CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_FAIXA_RENDA> GetCRM_PFJ__CRM_FAIXA_RENDA(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // IEnumerable<T> is covariant, so the cast also accepts a collection whose
                // declared element type derives from CRM_FAIXA_RENDA.
                if (result is Beltaro.Operacional.BM.CRM_FAIXA_RENDA) return (new Beltaro.Operacional.BM.CRM_FAIXA_RENDA[] { (Beltaro.Operacional.BM.CRM_FAIXA_RENDA)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.CRM_FAIXA_RENDA>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_FAIXA_RENDA>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns CRM_TIPO_CLIENTE values linked to one CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_TIPO_CLIENTE> GetCRM_PFJ__CRM_TIPO_CLIENTE(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // Traced: key 10 is found and the value is a list of two CRM_TIPO_CLIENTE. The is
                // test fails, the cast succeeds, and two rows come back.
                if (result is Beltaro.Operacional.BM.CRM_TIPO_CLIENTE) return (new Beltaro.Operacional.BM.CRM_TIPO_CLIENTE[] { (Beltaro.Operacional.BM.CRM_TIPO_CLIENTE)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.CRM_TIPO_CLIENTE>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_TIPO_CLIENTE>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns CRM_SUBTIPO_CLIENTE values linked to one CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE> GetCRM_PFJ__CRM_SUBTIPO_CLIENTE(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                // A null reference navigation, such as an unset subtype, fails the is test and
                // gives an empty result instead of this wrapping.
                var result = obj.GetPropertyValue(navigation);

                if (result is Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE) return (new Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE[] { (Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE>()).AsQueryable();
            }

            // Only this path returns null. Once the parent is found, the action gives either a
            // non-null queryable or an exception from the cast.
            return null;
        }

        /// <summary>
        /// Returns CRM_CLASSIFICACAO_CLIENTE values linked to one CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_CLASSIFICACAO_CLIENTE> GetCRM_PFJ__CRM_CLASSIFICACAO_CLIENTE(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // Casting null to IEnumerable<CRM_CLASSIFICACAO_CLIENTE> is legal and yields null.
                // That null is what the ?? operator replaces with Enumerable.Empty.
                if (result is Beltaro.Operacional.BM.CRM_CLASSIFICACAO_CLIENTE) return (new Beltaro.Operacional.BM.CRM_CLASSIFICACAO_CLIENTE[] { (Beltaro.Operacional.BM.CRM_CLASSIFICACAO_CLIENTE)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.CRM_CLASSIFICACAO_CLIENTE>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_CLASSIFICACAO_CLIENTE>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns CRM_SEGMENTO_CLIENTE values linked to one CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_SEGMENTO_CLIENTE> GetCRM_PFJ__CRM_SEGMENTO_CLIENTE(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // There is no try or catch here, so a failed cast leaves the action as an
                // exception and no partial result is returned.
                if (result is Beltaro.Operacional.BM.CRM_SEGMENTO_CLIENTE) return (new Beltaro.Operacional.BM.CRM_SEGMENTO_CLIENTE[] { (Beltaro.Operacional.BM.CRM_SEGMENTO_CLIENTE)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.CRM_SEGMENTO_CLIENTE>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_SEGMENTO_CLIENTE>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns GEO_PAIS values linked to one CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.GEO_PAIS> GetCRM_PFJ__GEO_PAIS(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                // The value is read from the in-memory parent after FirstOrDefault has finished,
                // so no further Context query is built from it.
                var result = obj.GetPropertyValue(navigation);

                if (result is Beltaro.Operacional.BM.GEO_PAIS) return (new Beltaro.Operacional.BM.GEO_PAIS[] { (Beltaro.Operacional.BM.GEO_PAIS)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.GEO_PAIS>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.GEO_PAIS>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns LCF_REGIME_TRIBUTARIO values linked to one CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LCF_REGIME_TRIBUTARIO> GetCRM_PFJ__LCF_REGIME_TRIBUTARIO(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is Beltaro.Operacional.BM.LCF_REGIME_TRIBUTARIO) return (new Beltaro.Operacional.BM.LCF_REGIME_TRIBUTARIO[] { (Beltaro.Operacional.BM.LCF_REGIME_TRIBUTARIO)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.LCF_REGIME_TRIBUTARIO>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.LCF_REGIME_TRIBUTARIO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns LCF_INDICADOR_FISCAL_PFJ values linked to one CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LCF_INDICADOR_FISCAL_PFJ> GetCRM_PFJ__LCF_INDICADOR_FISCAL_PFJ(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // Traced: the parent is found and the value is one LCF_INDICADOR_FISCAL_PFJ. A new
                // one-element array holds it, so the result has exactly one row.
                if (result is Beltaro.Operacional.BM.LCF_INDICADOR_FISCAL_PFJ) return (new Beltaro.Operacional.BM.LCF_INDICADOR_FISCAL_PFJ[] { (Beltaro.Operacional.BM.LCF_INDICADOR_FISCAL_PFJ)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.LCF_INDICADOR_FISCAL_PFJ>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.LCF_INDICADOR_FISCAL_PFJ>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns CRM_CAMPANHA_ACAO_ITEM values linked to one CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_CAMPANHA_ACAO_ITEM> GetCRM_PFJ__CRM_CAMPANHA_ACAO_ITEM(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // When the value is a collection, its elements are returned in the order the
                // collection enumerates them. No sort is applied here.
                if (result is Beltaro.Operacional.BM.CRM_CAMPANHA_ACAO_ITEM) return (new Beltaro.Operacional.BM.CRM_CAMPANHA_ACAO_ITEM[] { (Beltaro.Operacional.BM.CRM_CAMPANHA_ACAO_ITEM)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.CRM_CAMPANHA_ACAO_ITEM>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_CAMPANHA_ACAO_ITEM>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns CRM_CARGA_LOJA_VENDA values linked to one CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_CARGA_LOJA_VENDA> GetCRM_PFJ__CRM_CARGA_LOJA_VENDA(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is Beltaro.Operacional.BM.CRM_CARGA_LOJA_VENDA) return (new Beltaro.Operacional.BM.CRM_CARGA_LOJA_VENDA[] { (Beltaro.Operacional.BM.CRM_CARGA_LOJA_VENDA)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.CRM_CARGA_LOJA_VENDA>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_CARGA_LOJA_VENDA>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns CRM_FID_CLIENTE values linked to one CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_FID_CLIENTE> GetCRM_PFJ__CRM_FID_CLIENTE(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is Beltaro.Operacional.BM.CRM_FID_CLIENTE) return (new Beltaro.Operacional.BM.CRM_FID_CLIENTE[] { (Beltaro.Operacional.BM.CRM_FID_CLIENTE)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.CRM_FID_CLIENTE>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_FID_CLIENTE>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns CRM_PFJ_ATRIBUTO values linked to one CRM_PFJ. The parent and child share the
        /// CRM_PFJ prefix, but lookup is still by ID_CRM_PFJ on the parent set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_PFJ_ATRIBUTO> GetCRM_PFJ__CRM_PFJ_ATRIBUTO(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is Beltaro.Operacional.BM.CRM_PFJ_ATRIBUTO) return (new Beltaro.Operacional.BM.CRM_PFJ_ATRIBUTO[] { (Beltaro.Operacional.BM.CRM_PFJ_ATRIBUTO)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.CRM_PFJ_ATRIBUTO>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_PFJ_ATRIBUTO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns CRM_PFJ_COAF values linked to one CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_PFJ_COAF> GetCRM_PFJ__CRM_PFJ_COAF(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is Beltaro.Operacional.BM.CRM_PFJ_COAF) return (new Beltaro.Operacional.BM.CRM_PFJ_COAF[] { (Beltaro.Operacional.BM.CRM_PFJ_COAF)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.CRM_PFJ_COAF>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_PFJ_COAF>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns CRM_PFJ_END_ELETRONICO values linked to one CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_PFJ_END_ELETRONICO> GetCRM_PFJ__CRM_PFJ_END_ELETRONICO(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // Traced: the parent is found and the value is an empty collection. The cast
                // succeeds, the ?? operator is not needed, and zero rows come back.
                if (result is Beltaro.Operacional.BM.CRM_PFJ_END_ELETRONICO) return (new Beltaro.Operacional.BM.CRM_PFJ_END_ELETRONICO[] { (Beltaro.Operacional.BM.CRM_PFJ_END_ELETRONICO)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.CRM_PFJ_END_ELETRONICO>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_PFJ_END_ELETRONICO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns CRM_PFJ_ENDERECO values linked to one CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_PFJ_ENDERECO> GetCRM_PFJ__CRM_PFJ_ENDERECO(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is Beltaro.Operacional.BM.CRM_PFJ_ENDERECO) return (new Beltaro.Operacional.BM.CRM_PFJ_ENDERECO[] { (Beltaro.Operacional.BM.CRM_PFJ_ENDERECO)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.CRM_PFJ_ENDERECO>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_PFJ_ENDERECO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns CRM_PFJ_TELEFONE values linked to one CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_PFJ_TELEFONE> GetCRM_PFJ__CRM_PFJ_TELEFONE(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // Traced: key 7 is found and the value is a collection of three CRM_PFJ_TELEFONE.
                // The result is a queryable of those three objects.
                if (result is Beltaro.Operacional.BM.CRM_PFJ_TELEFONE) return (new Beltaro.Operacional.BM.CRM_PFJ_TELEFONE[] { (Beltaro.Operacional.BM.CRM_PFJ_TELEFONE)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.CRM_PFJ_TELEFONE>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_PFJ_TELEFONE>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns LJV_ATENDIMENTO values linked to one CRM_PFJ.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_ATENDIMENTO> GetCRM_PFJ__LJV_ATENDIMENTO(long key, string navigation)
        {
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                if (result is Beltaro.Operacional.BM.LJV_ATENDIMENTO) return (new Beltaro.Operacional.BM.LJV_ATENDIMENTO[] { (Beltaro.Operacional.BM.LJV_ATENDIMENTO)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.LJV_ATENDIMENTO>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ATENDIMENTO>()).AsQueryable();
            }

            return null;
        }

        /// <summary>
        /// Returns LJV_CAIXA_RECEBIMENTO values linked to one CRM_PFJ. It follows the same load,
        /// read and wrap steps as the other CRM_PFJ navigation actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_CAIXA_RECEBIMENTO> GetCRM_PFJ__LJV_CAIXA_RECEBIMENTO(long key, string navigation)
        {
            // A long key with no matching ID_CRM_PFJ makes obj null, and the action falls through
            // to the final return.
            var obj = Context.CRM_PFJ.Include(navigation).FirstOrDefault(e => e.ID_CRM_PFJ == key);

            if (obj != null)
            {
                var result = obj.GetPropertyValue(navigation);

                // Both branches call AsQueryable, so the declared return type holds whether the
                // navigation held one object or many.
                if (result is Beltaro.Operacional.BM.LJV_CAIXA_RECEBIMENTO) return (new Beltaro.Operacional.BM.LJV_CAIXA_RECEBIMENTO[] { (Beltaro.Operacional.BM.LJV_CAIXA_RECEBIMENTO)result }).AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.LJV_CAIXA_RECEBIMENTO>)result ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_CAIXA_RECEBIMENTO>()).AsQueryable();
            }

            // A missing CRM_PFJ gives null here, unlike the by-key read, which gives an empty
            // sequence.
            return null;
        }
    }
}
