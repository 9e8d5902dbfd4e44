/*
 * Read-only OData endpoints over several entity sets, all drawn from the shared Context member. A
 * set can have a keyed getter that filters by its ID column, a parameterless getter that returns
 * the whole set, and navigation getters. A navigation getter loads one entity by key, reads the
 * property named by the navigation string, and reshapes the value as an IQueryable of the related
 * type. No method here writes data or keeps state between calls. Every action carries the
 * FeedOperacionalBMControllerAuthorize attribute.
 */
using Breeze.WebApi2;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Microsoft.Data.Edm;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// The same navigation pattern recurs below. The key picks one TCS_MOEDA_INDICADOR by
        /// ID_MOEDA_INDICADOR. The navigation string is used twice, first in Include and then in
        /// GetPropertyValue, so both calls depend on the same property name.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TBC_FORNECEDOR> GetTCS_MOEDA_INDICADOR__TBC_FORNECEDOR(short key, string navigation)
        {
            // FirstOrDefault runs the query at once, unlike the deferred Where in the keyed
            // getters. If no row has the key, the variable is null and the method returns null
            // rather than an empty sequence.
            var tCS_MOEDA_INDICADOR = Context.TCS_MOEDA_INDICADOR.Include(navigation).FirstOrDefault(e => e.ID_MOEDA_INDICADOR == key);
            if (tCS_MOEDA_INDICADOR != null)
            {
                // GetPropertyValue yields a value whose shape the code settles by the type tests
                // below, not by the navigation name.
                var toReturn = tCS_MOEDA_INDICADOR.GetPropertyValue(navigation);
                // A single related entity is wrapped in a one-item list, so reference and
                // collection properties share the IQueryable return type. Otherwise the value is
                // cast to IEnumerable<TBC_FORNECEDOR>. A null reference or a property of another
                // type fails both tests and gives an empty sequence, not an error. For example, a
                // null reference gives 0 rows and a collection of 3 gives 3 rows.
                if (toReturn is TBC_FORNECEDOR) return new List<TBC_FORNECEDOR> { toReturn as TBC_FORNECEDOR }.AsQueryable();
                else return (toReturn as IEnumerable<TBC_FORNECEDOR> ?? Enumerable.Empty<TBC_FORNECEDOR>()).AsQueryable();
            }
            // Reached only when no row matched the key. A found entity with nothing related gives
            // an empty sequence instead, so callers see two different "nothing" results.
            return null;
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TBC_GRUPO_ECONOMICO> GetTCS_MOEDA_INDICADOR__TBC_GRUPO_ECONOMICO(short key, string navigation)
        {
            // The key is short here, matching the ID_MOEDA_INDICADOR comparison in every getter
            // that starts from this set.
            var tCS_MOEDA_INDICADOR = Context.TCS_MOEDA_INDICADOR.Include(navigation).FirstOrDefault(e => e.ID_MOEDA_INDICADOR == key);
            if (tCS_MOEDA_INDICADOR != null)
            {
                var toReturn = tCS_MOEDA_INDICADOR.GetPropertyValue(navigation);
                // This uses the same type dispatch as the supplier getter, with only the element
                // type changed. A navigation naming a property that is neither TBC_GRUPO_ECONOMICO
                // nor a collection of it returns empty.
                if (toReturn is TBC_GRUPO_ECONOMICO) return new List<TBC_GRUPO_ECONOMICO> { toReturn as TBC_GRUPO_ECONOMICO }.AsQueryable();
                else return (toReturn as IEnumerable<TBC_GRUPO_ECONOMICO> ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_MOEDA_INDICADOR_COTACAO> GetTCS_MOEDA_INDICADOR__TCS_MOEDA_INDICADOR_COTACAO(short key, string navigation)
        {
            var tCS_MOEDA_INDICADOR = Context.TCS_MOEDA_INDICADOR.Include(navigation).FirstOrDefault(e => e.ID_MOEDA_INDICADOR == key);
            if (tCS_MOEDA_INDICADOR != null)
            {
                var toReturn = tCS_MOEDA_INDICADOR.GetPropertyValue(navigation);
                // A navigation that yields a collection of quotes passes through the cast
                // unchanged and keeps its item count. A single quote becomes a list of one.
                if (toReturn is TCS_MOEDA_INDICADOR_COTACAO) return new List<TCS_MOEDA_INDICADOR_COTACAO> { toReturn as TCS_MOEDA_INDICADOR_COTACAO }.AsQueryable();
                else return (toReturn as IEnumerable<TCS_MOEDA_INDICADOR_COTACAO> ?? Enumerable.Empty<TCS_MOEDA_INDICADOR_COTACAO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_MOEDA_INDICADOR_COTACAO> GetTCS_MOEDA_INDICADOR_COTACAO(long key)
        {
            // The Where stays deferred and is evaluated only when the result is enumerated. An
            // unknown key yields an empty sequence, not null.
            return Context.TCS_MOEDA_INDICADOR_COTACAO.Where(e => e.ID_MOEDA_INDICADOR_COTACAO == key);
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_MOEDA_INDICADOR_COTACAO> GetTCS_MOEDA_INDICADOR_COTACAO() 
        {
            // The whole set is returned with no filter, so any limiting has to be applied to the
            // returned query.
            return Context.TCS_MOEDA_INDICADOR_COTACAO;
        }
        
        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_MOEDA_INDICADOR> GetTCS_MOEDA_INDICADOR_COTACAO__TCS_MOEDA_INDICADOR(long key, string navigation)
        {
            // The quote set's key is long, while TCS_MOEDA_INDICADOR uses short, so each getter's
            // parameter type follows the ID column it is compared with.
            var tCS_MOEDA_INDICADOR_COTACAO = Context.TCS_MOEDA_INDICADOR_COTACAO.Include(navigation).FirstOrDefault(e => e.ID_MOEDA_INDICADOR_COTACAO == key);
            if (tCS_MOEDA_INDICADOR_COTACAO != null)
            {
                var toReturn = tCS_MOEDA_INDICADOR_COTACAO.GetPropertyValue(navigation);
                // This goes from a quote back to its indicator, the reverse of the navigation
                // above. When the reference is set, the result holds exactly one item.
                if (toReturn is TCS_MOEDA_INDICADOR) return new List<TCS_MOEDA_INDICADOR> { toReturn as TCS_MOEDA_INDICADOR }.AsQueryable();
                else return (toReturn as IEnumerable<TCS_MOEDA_INDICADOR> ?? Enumerable.Empty<TCS_MOEDA_INDICADOR>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_PERFIL> GetTCS_PERFIL(long key)
        {
            // The key is long to match ID_PERFIL. The result can be empty but is never null.
            return Context.TCS_PERFIL.Where(e => e.ID_PERFIL == key);
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_PERFIL> GetTCS_PERFIL() 
        {
            return Context.TCS_PERFIL;
        }
        
        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<LCF_OPERACAO_PERFIL> GetTCS_PERFIL__LCF_OPERACAO_PERFIL(long key, string navigation)
        {
            // Each TCS_PERFIL navigation getter repeats the key lookup on its own, so two calls
            // with the same key run two separate queries.
            var tCS_PERFIL = Context.TCS_PERFIL.Include(navigation).FirstOrDefault(e => e.ID_PERFIL == key);
            if (tCS_PERFIL != null)
            {
                var toReturn = tCS_PERFIL.GetPropertyValue(navigation);
                if (toReturn is LCF_OPERACAO_PERFIL) return new List<LCF_OPERACAO_PERFIL> { toReturn as LCF_OPERACAO_PERFIL }.AsQueryable();
                else return (toReturn as IEnumerable<LCF_OPERACAO_PERFIL> ?? Enumerable.Empty<LCF_OPERACAO_PERFIL>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_USUARIO_PERFIL> GetTCS_PERFIL__TCS_USUARIO_PERFIL(long key, string navigation)
        {
            var tCS_PERFIL = Context.TCS_PERFIL.Include(navigation).FirstOrDefault(e => e.ID_PERFIL == key);
            if (tCS_PERFIL != null)
            {
                var toReturn = tCS_PERFIL.GetPropertyValue(navigation);
                // TCS_USUARIO_PERFIL is reachable from TCS_PERFIL here and from TCS_USUARIO
                // further down. Both paths use the same dispatch, so their results take the same
                // shape.
                if (toReturn is TCS_USUARIO_PERFIL) return new List<TCS_USUARIO_PERFIL> { toReturn as TCS_USUARIO_PERFIL }.AsQueryable();
                else return (toReturn as IEnumerable<TCS_USUARIO_PERFIL> ?? Enumerable.Empty<TCS_USUARIO_PERFIL>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_RELATORIO> GetTCS_RELATORIO(int key)
        {
            // The report set uses an int key, compared with ID_RELATORIO.
            return Context.TCS_RELATORIO.Where(e => e.ID_RELATORIO == key);
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_RELATORIO> GetTCS_RELATORIO() 
        {
            return Context.TCS_RELATORIO;
        }
        
        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_RELATORIO_COLUNA> GetTCS_RELATORIO__TCS_RELATORIO_COLUNA(int key, string navigation)
        {
            // The lookup runs before the navigation is read. A report with no columns returns an
            // empty sequence as long as the report itself exists.
            var tCS_RELATORIO = Context.TCS_RELATORIO.Include(navigation).FirstOrDefault(e => e.ID_RELATORIO == key);
            if (tCS_RELATORIO != null)
            {
                var toReturn = tCS_RELATORIO.GetPropertyValue(navigation);
                if (toReturn is TCS_RELATORIO_COLUNA) return new List<TCS_RELATORIO_COLUNA> { toReturn as TCS_RELATORIO_COLUNA }.AsQueryable();
                else return (toReturn as IEnumerable<TCS_RELATORIO_COLUNA> ?? Enumerable.Empty<TCS_RELATORIO_COLUNA>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_RELATORIO_PERFIL> GetTCS_RELATORIO__TCS_RELATORIO_PERFIL(int key, string navigation)
        {
            var tCS_RELATORIO = Context.TCS_RELATORIO.Include(navigation).FirstOrDefault(e => e.ID_RELATORIO == key);
            if (tCS_RELATORIO != null)
            {
                var toReturn = tCS_RELATORIO.GetPropertyValue(navigation);
                // When the navigation names a collection of TCS_RELATORIO_PERFIL, the cast returns
                // it as is. A single entity is wrapped so that the caller always receives a
                // sequence.
                if (toReturn is TCS_RELATORIO_PERFIL) return new List<TCS_RELATORIO_PERFIL> { toReturn as TCS_RELATORIO_PERFIL }.AsQueryable();
                else return (toReturn as IEnumerable<TCS_RELATORIO_PERFIL> ?? Enumerable.Empty<TCS_RELATORIO_PERFIL>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_RELATORIO_COLUNA> GetTCS_RELATORIO_COLUNA(int key)
        {
            // This is filtered by ID_RELATORIO_COLUNA. Like the other keyed getters, it returns a
            // query rather than a loaded entity.
            return Context.TCS_RELATORIO_COLUNA.Where(e => e.ID_RELATORIO_COLUNA == key);
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_RELATORIO_COLUNA> GetTCS_RELATORIO_COLUNA() 
        {
            return Context.TCS_RELATORIO_COLUNA;
        }
        
        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_RELATORIO> GetTCS_RELATORIO_COLUNA__TCS_RELATORIO(int key, string navigation)
        {
            var tCS_RELATORIO_COLUNA = Context.TCS_RELATORIO_COLUNA.Include(navigation).FirstOrDefault(e => e.ID_RELATORIO_COLUNA == key);
            if (tCS_RELATORIO_COLUNA != null)
            {
                var toReturn = tCS_RELATORIO_COLUNA.GetPropertyValue(navigation);
                // This leads from a column back to its report. When the navigation names the
                // report reference, the result has one row, or none if that reference is null.
                if (toReturn is TCS_RELATORIO) return new List<TCS_RELATORIO> { toReturn as TCS_RELATORIO }.AsQueryable();
                else return (toReturn as IEnumerable<TCS_RELATORIO> ?? Enumerable.Empty<TCS_RELATORIO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_RELATORIO_PERFIL> GetTCS_RELATORIO_PERFIL(int key)
        {
            return Context.TCS_RELATORIO_PERFIL.Where(e => e.ID_RELATORIO_PERFIL == key);
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_RELATORIO_PERFIL> GetTCS_RELATORIO_PERFIL() 
        {
            return Context.TCS_RELATORIO_PERFIL;
        }
        
        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_RELATORIO> GetTCS_RELATORIO_PERFIL__TCS_RELATORIO(int key, string navigation)
        {
            var tCS_RELATORIO_PERFIL = Context.TCS_RELATORIO_PERFIL.Include(navigation).FirstOrDefault(e => e.ID_RELATORIO_PERFIL == key);
            if (tCS_RELATORIO_PERFIL != null)
            {
                var toReturn = tCS_RELATORIO_PERFIL.GetPropertyValue(navigation);
                // This mirrors the column-to-report getter, starting instead from a
                // TCS_RELATORIO_PERFIL found by ID_RELATORIO_PERFIL.
                if (toReturn is TCS_RELATORIO) return new List<TCS_RELATORIO> { toReturn as TCS_RELATORIO }.AsQueryable();
                else return (toReturn as IEnumerable<TCS_RELATORIO> ?? Enumerable.Empty<TCS_RELATORIO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_USUARIO> GetTCS_USUARIO(long key)
        {
            // The key is long, compared with ID_USUARIO.
            return Context.TCS_USUARIO.Where(e => e.ID_USUARIO == key);
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_USUARIO> GetTCS_USUARIO() 
        {
            return Context.TCS_USUARIO;
        }
        
        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<ADT_LOG_OCORRENCIA> GetTCS_USUARIO__ADT_LOG_OCORRENCIA(long key, string navigation)
        {
            // Five navigation getters start from TCS_USUARIO and differ only in the element type
            // they test for. A navigation string meant for one of them returns empty when sent to
            // another.
            var tCS_USUARIO = Context.TCS_USUARIO.Include(navigation).FirstOrDefault(e => e.ID_USUARIO == key);
            if (tCS_USUARIO != null)
            {
                var toReturn = tCS_USUARIO.GetPropertyValue(navigation);
                if (toReturn is ADT_LOG_OCORRENCIA) return new List<ADT_LOG_OCORRENCIA> { toReturn as ADT_LOG_OCORRENCIA }.AsQueryable();
                else return (toReturn as IEnumerable<ADT_LOG_OCORRENCIA> ?? Enumerable.Empty<ADT_LOG_OCORRENCIA>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<LJV_VENDEDOR> GetTCS_USUARIO__LJV_VENDEDOR(long key, string navigation)
        {
            var tCS_USUARIO = Context.TCS_USUARIO.Include(navigation).FirstOrDefault(e => e.ID_USUARIO == key);
            if (tCS_USUARIO != null)
            {
                var toReturn = tCS_USUARIO.GetPropertyValue(navigation);
                // A single LJV_VENDEDOR is wrapped in a list of one. A collection passes through
                // the cast, and anything else gives an empty sequence.
                if (toReturn is LJV_VENDEDOR) return new List<LJV_VENDEDOR> { toReturn as LJV_VENDEDOR }.AsQueryable();
                else return (toReturn as IEnumerable<LJV_VENDEDOR> ?? Enumerable.Empty<LJV_VENDEDOR>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<MVD_LOG_MANUTENCAO_ITEM> GetTCS_USUARIO__MVD_LOG_MANUTENCAO_ITEM(long key, string navigation)
        {
            var tCS_USUARIO = Context.TCS_USUARIO.Include(navigation).FirstOrDefault(e => e.ID_USUARIO == key);
            if (tCS_USUARIO != null)
            {
                var toReturn = tCS_USUARIO.GetPropertyValue(navigation);
                if (toReturn is MVD_LOG_MANUTENCAO_ITEM) return new List<MVD_LOG_MANUTENCAO_ITEM> { toReturn as MVD_LOG_MANUTENCAO_ITEM }.AsQueryable();
                else return (toReturn as IEnumerable<MVD_LOG_MANUTENCAO_ITEM> ?? Enumerable.Empty<MVD_LOG_MANUTENCAO_ITEM>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<STK_INVENTARIO_DOME> GetTCS_USUARIO__STK_INVENTARIO_DOME(long key, string navigation)
        {
            var tCS_USUARIO = Context.TCS_USUARIO.Include(navigation).FirstOrDefault(e => e.ID_USUARIO == key);
            if (tCS_USUARIO != null)
            {
                var toReturn = tCS_USUARIO.GetPropertyValue(navigation);
                // The type dispatch is unchanged. A null navigation value fails both the is test
                // and the cast, so it yields zero rows.
                if (toReturn is STK_INVENTARIO_DOME) return new List<STK_INVENTARIO_DOME> { toReturn as STK_INVENTARIO_DOME }.AsQueryable();
                else return (toReturn as IEnumerable<STK_INVENTARIO_DOME> ?? Enumerable.Empty<STK_INVENTARIO_DOME>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_USUARIO_PERFIL> GetTCS_USUARIO__TCS_USUARIO_PERFIL(long key, string navigation)
        {
            var tCS_USUARIO = Context.TCS_USUARIO.Include(navigation).FirstOrDefault(e => e.ID_USUARIO == key);
            if (tCS_USUARIO != null)
            {
                var toReturn = tCS_USUARIO.GetPropertyValue(navigation);
                if (toReturn is TCS_USUARIO_PERFIL) return new List<TCS_USUARIO_PERFIL> { toReturn as TCS_USUARIO_PERFIL }.AsQueryable();
                else return (toReturn as IEnumerable<TCS_USUARIO_PERFIL> ?? Enumerable.Empty<TCS_USUARIO_PERFIL>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_USUARIO_PERFIL> GetTCS_USUARIO_PERFIL(long key)
        {
            // The key is compared with ID_TCS_USUARIO_PERFIL, the id column name this set uses.
            return Context.TCS_USUARIO_PERFIL.Where(e => e.ID_TCS_USUARIO_PERFIL == key);
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_USUARIO_PERFIL> GetTCS_USUARIO_PERFIL() 
        {
            return Context.TCS_USUARIO_PERFIL;
        }
        
        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_PERFIL> GetTCS_USUARIO_PERFIL__TCS_PERFIL(long key, string navigation)
        {
            // The same key lookup appears in the other TCS_USUARIO_PERFIL navigation getter. Each
            // call queries independently.
            var tCS_USUARIO_PERFIL = Context.TCS_USUARIO_PERFIL.Include(navigation).FirstOrDefault(e => e.ID_TCS_USUARIO_PERFIL == key);
            if (tCS_USUARIO_PERFIL != null)
            {
                var toReturn = tCS_USUARIO_PERFIL.GetPropertyValue(navigation);
                if (toReturn is TCS_PERFIL) return new List<TCS_PERFIL> { toReturn as TCS_PERFIL }.AsQueryable();
                else return (toReturn as IEnumerable<TCS_PERFIL> ?? Enumerable.Empty<TCS_PERFIL>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<TCS_USUARIO> GetTCS_USUARIO_PERFIL__TCS_USUARIO(long key, string navigation)
        {
            var tCS_USUARIO_PERFIL = Context.TCS_USUARIO_PERFIL.Include(navigation).FirstOrDefault(e => e.ID_TCS_USUARIO_PERFIL == key);
            if (tCS_USUARIO_PERFIL != null)
            {
                var toReturn = tCS_USUARIO_PERFIL.GetPropertyValue(navigation);
                // Going from a user-profile link to its user gives one row when the reference is
                // set and none when it is null.
                if (toReturn is TCS_USUARIO) return new List<TCS_USUARIO> { toReturn as TCS_USUARIO }.AsQueryable();
                else return (toReturn as IEnumerable<TCS_USUARIO> ?? Enumerable.Empty<TCS_USUARIO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<V_ATENDIMENTO_ITEM_PEDIDO> GetV_ATENDIMENTO_ITEM_PEDIDO(int key)
        {
            // The key is compared with ID_LOJA, so the result holds every row carrying that value
            // and can contain many rows, not just one.
            return Context.V_ATENDIMENTO_ITEM_PEDIDO.Where(e => e.ID_LOJA == key);
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<V_ATENDIMENTO_ITEM_PEDIDO> GetV_ATENDIMENTO_ITEM_PEDIDO() 
        {
            return Context.V_ATENDIMENTO_ITEM_PEDIDO;
        }
        
        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<V_ATENDIMENTO_PROMOCAO> GetV_ATENDIMENTO_PROMOCAO(int key)
        {
            // This is filtered by ID_V_ATENDIMENTO_PROMOCAO. The query is deferred, and an unknown
            // key yields an empty sequence.
            return Context.V_ATENDIMENTO_PROMOCAO.Where(e => e.ID_V_ATENDIMENTO_PROMOCAO == key);
        }

        [FeedOperacionalBMControllerAuthorize()] 
        public IQueryable<V_ATENDIMENTO_PROMOCAO> GetV_ATENDIMENTO_PROMOCAO() 
        {
            // The whole set is returned unfiltered. Neither V_ATENDIMENTO set has a navigation
            // getter here.
            return Context.V_ATENDIMENTO_PROMOCAO;
        }
        

    }
}
