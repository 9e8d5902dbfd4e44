namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    #region using
    using Beltaro.Business.Tools;
    using System.Data.Entity;
    using System.Linq;
    using System.Web.Http;
    using static Beltaro.Tools.ObjectExtension;
    #endregion using

    /// <summary>
    /// OperacionalBM Feed Operacional
    /// </summary>
    public partial class FeedOperacionalBMController : System.Web.Http.OData.ODataController
    {

		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_LOJA_AGRUPAMENTO> GetLJV_LOJA__LJV_LOJA_AGRUPAMENTO(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            // Include takes the navigation name as given by the route, so the related rows are
            // loaded in the same query as the store; a name that is not a navigation property of
            // LJV_LOJA makes Entity Framework throw when the query runs, before any lookup by key.
            var result = dbSet.Include(navigation);
            // The key is the store's ID_LOJA; FirstOrDefault yields null when no store has that
            // id, which the check below turns into a null result instead of an error.
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                // GetPropertyValue reads the property whose name is the navigation string, so the
                // segment sent by the client must match the property name on LJV_LOJA exactly, and
                // it must be the same name passed to Include above, or the value read here was
                // never loaded by this query.
                var types = current.GetPropertyValue(navigation);
                // The navigation property may be a single reference or a collection: a single
                // entity is wrapped in a one-element array so both shapes come back as a query;
                // anything else falls to the collection cast, which throws if the value is neither
                // an entity of this type nor a sequence of it. A null value (an empty link) gives
                // an empty query.
                return types is LJV_LOJA_AGRUPAMENTO ?
                    new[] { (LJV_LOJA_AGRUPAMENTO)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_LOJA_AGRUPAMENTO>)types ?? Enumerable.Empty<LJV_LOJA_AGRUPAMENTO>()).AsQueryable();
            }
            // An unknown store id reaches here and returns null rather than an empty query, so the
            // caller gets no rows and cannot tell a missing store apart from a store that has none
            // linked.
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<PRD_TABELA_PRECO> GetLJV_LOJA__PRD_TABELA_PRECO(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            // The navigation string must name a property of LJV_LOJA; it is trusted as given and
            // drives both the eager load here and the reflective read below.
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Same reference-or-collection handling as the first action: one price table is
                // wrapped in an array, a collection is returned as it is, a null value gives an
                // empty query, and any other value makes the cast throw.
                return types is PRD_TABELA_PRECO ?
                    new[] { (PRD_TABELA_PRECO)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<PRD_TABELA_PRECO>)types ?? Enumerable.Empty<PRD_TABELA_PRECO>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LCF_OPERACAO_FINALIDADE> GetLJV_LOJA__LCF_OPERACAO_FINALIDADE(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // A single entity is wrapped in an array and a collection is cast; a navigation
                // naming a property of some other type passes Include but throws at this cast.
                return types is LCF_OPERACAO_FINALIDADE ?
                    new[] { (LCF_OPERACAO_FINALIDADE)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LCF_OPERACAO_FINALIDADE>)types ?? Enumerable.Empty<LCF_OPERACAO_FINALIDADE>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LNF_CONDICAO_PAGAMENTO> GetLJV_LOJA__LNF_CONDICAO_PAGAMENTO(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Reference or collection, the payment terms come back as a query; the cast is
                // what fails when the navigation points to a property of a different entity type.
                return types is LNF_CONDICAO_PAGAMENTO ?
                    new[] { (LNF_CONDICAO_PAGAMENTO)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LNF_CONDICAO_PAGAMENTO>)types ?? Enumerable.Empty<LNF_CONDICAO_PAGAMENTO>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<CRM_CAMPANHA_ACAO_LIMITADOR> GetLJV_LOJA__CRM_CAMPANHA_ACAO_LIMITADOR(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // The value read is already materialised, so AsQueryable here runs any OData
                // options in memory over the loaded rows, not in the database.
                return types is CRM_CAMPANHA_ACAO_LIMITADOR ?
                    new[] { (CRM_CAMPANHA_ACAO_LIMITADOR)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<CRM_CAMPANHA_ACAO_LIMITADOR>)types ?? Enumerable.Empty<CRM_CAMPANHA_ACAO_LIMITADOR>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<CRM_CARGA_LOJA_VENDA> GetLJV_LOJA__CRM_CARGA_LOJA_VENDA(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Wraps a lone entity or casts a collection; an empty collection gives an empty
                // query, which differs from the null returned when the store is missing.
                return types is CRM_CARGA_LOJA_VENDA ?
                    new[] { (CRM_CARGA_LOJA_VENDA)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<CRM_CARGA_LOJA_VENDA>)types ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<CRM_CARTEIRA> GetLJV_LOJA__CRM_CARTEIRA(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Same shape check as the other actions; only the element type changes between
                // them.
                return types is CRM_CARTEIRA ?
                    new[] { (CRM_CARTEIRA)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<CRM_CARTEIRA>)types ?? Enumerable.Empty<CRM_CARTEIRA>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<CRM_DATAS_EVENTO_CALENDARIO> GetLJV_LOJA__CRM_DATAS_EVENTO_CALENDARIO(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // An empty related collection comes back as an empty query, and so does a null
                // single reference.
                return types is CRM_DATAS_EVENTO_CALENDARIO ?
                    new[] { (CRM_DATAS_EVENTO_CALENDARIO)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<CRM_DATAS_EVENTO_CALENDARIO>)types ?? Enumerable.Empty<CRM_DATAS_EVENTO_CALENDARIO>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<CRM_FID_LANCAMENTO> GetLJV_LOJA__CRM_FID_LANCAMENTO(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Loyalty entries loaded through Include are returned in memory, so paging applied
                // later happens after every linked row has been read.
                return types is CRM_FID_LANCAMENTO ?
                    new[] { (CRM_FID_LANCAMENTO)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<CRM_FID_LANCAMENTO>)types ?? Enumerable.Empty<CRM_FID_LANCAMENTO>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<CRM_FID_PEDIDO_RESGATE_BRINDE> GetLJV_LOJA__CRM_FID_PEDIDO_RESGATE_BRINDE(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // A single redemption order is wrapped in a one-element array; a collection is
                // passed through unchanged.
                return types is CRM_FID_PEDIDO_RESGATE_BRINDE ?
                    new[] { (CRM_FID_PEDIDO_RESGATE_BRINDE)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<CRM_FID_PEDIDO_RESGATE_BRINDE>)types ?? Enumerable.Empty<CRM_FID_PEDIDO_RESGATE_BRINDE>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<CRM_FID_PROGRAMA_FILIAL> GetLJV_LOJA__CRM_FID_PROGRAMA_FILIAL(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // The cast throws when the property read is neither this entity type nor a
                // sequence of it.
                return types is CRM_FID_PROGRAMA_FILIAL ?
                    new[] { (CRM_FID_PROGRAMA_FILIAL)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<CRM_FID_PROGRAMA_FILIAL>)types ?? Enumerable.Empty<CRM_FID_PROGRAMA_FILIAL>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<CRM_PFJ> GetLJV_LOJA__CRM_PFJ(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Customers linked to the store are loaded in full by Include before any OData
                // filter is applied.
                return types is CRM_PFJ ?
                    new[] { (CRM_PFJ)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<CRM_PFJ>)types ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<GALRALIO_PEDIDO> GetLJV_LOJA__GALRALIO_PEDIDO(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Orders come back from the rows already loaded, so large stores load every linked
                // order on each call.
                return types is GALRALIO_PEDIDO ?
                    new[] { (GALRALIO_PEDIDO)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<GALRALIO_PEDIDO>)types ?? Enumerable.Empty<GALRALIO_PEDIDO>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<GALRALIO_PEDIDO_LOTE> GetLJV_LOJA__GALRALIO_PEDIDO_LOTE(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Single reference is wrapped, collection is cast; other property types throw at
                // the cast.
                return types is GALRALIO_PEDIDO_LOTE ?
                    new[] { (GALRALIO_PEDIDO_LOTE)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<GALRALIO_PEDIDO_LOTE>)types ?? Enumerable.Empty<GALRALIO_PEDIDO_LOTE>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<GALRALIO_REQUISICAO> GetLJV_LOJA__GALRALIO_REQUISICAO(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Requisitions follow the same rule: the navigation must name a property holding
                // this entity type.
                return types is GALRALIO_REQUISICAO ?
                    new[] { (GALRALIO_REQUISICAO)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<GALRALIO_REQUISICAO>)types ?? Enumerable.Empty<GALRALIO_REQUISICAO>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJ_ETL_PROCESSO_CALCULA_ESTOQUE> GetLJV_LOJA__LJ_ETL_PROCESSO_CALCULA_ESTOQUE(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Stock calculation process rows are returned from the loaded property, with the
                // same null-versus-empty distinction as above.
                return types is LJ_ETL_PROCESSO_CALCULA_ESTOQUE ?
                    new[] { (LJ_ETL_PROCESSO_CALCULA_ESTOQUE)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJ_ETL_PROCESSO_CALCULA_ESTOQUE>)types ?? Enumerable.Empty<LJ_ETL_PROCESSO_CALCULA_ESTOQUE>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_ADM_CARTAO_TARIFA> GetLJV_LOJA__LJV_ADM_CARTAO_TARIFA(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Card fee rows come from the eagerly loaded property; a mismatched navigation
                // name throws here.
                return types is LJV_ADM_CARTAO_TARIFA ?
                    new[] { (LJV_ADM_CARTAO_TARIFA)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_ADM_CARTAO_TARIFA>)types ?? Enumerable.Empty<LJV_ADM_CARTAO_TARIFA>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_ATENDIMENTO> GetLJV_LOJA__LJV_ATENDIMENTO(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Service calls are loaded in full before any query option narrows them.
                return types is LJV_ATENDIMENTO ?
                    new[] { (LJV_ATENDIMENTO)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO>)types ?? Enumerable.Empty<LJV_ATENDIMENTO>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_ATENDIMENTO_PENDENTE> GetLJV_LOJA__LJV_ATENDIMENTO_PENDENTE(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Pending service calls follow the same single-or-collection handling.
                return types is LJV_ATENDIMENTO_PENDENTE ?
                    new[] { (LJV_ATENDIMENTO_PENDENTE)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO_PENDENTE>)types ?? Enumerable.Empty<LJV_ATENDIMENTO_PENDENTE>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_CANAL_VENDA_LOJA_AUTORIZACAO> GetLJV_LOJA__LJV_CANAL_VENDA_LOJA_AUTORIZACAO(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Sales channel authorisations are wrapped or cast the same way; the cast is the
                // only type check on the result.
                return types is LJV_CANAL_VENDA_LOJA_AUTORIZACAO ?
                    new[] { (LJV_CANAL_VENDA_LOJA_AUTORIZACAO)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_CANAL_VENDA_LOJA_AUTORIZACAO>)types ?? Enumerable.Empty<LJV_CANAL_VENDA_LOJA_AUTORIZACAO>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_COMISSAO_PERIODO_LOJA> GetLJV_LOJA__LJV_COMISSAO_PERIODO_LOJA(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Commission periods come from the loaded property, in memory.
                return types is LJV_COMISSAO_PERIODO_LOJA ?
                    new[] { (LJV_COMISSAO_PERIODO_LOJA)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_COMISSAO_PERIODO_LOJA>)types ?? Enumerable.Empty<LJV_COMISSAO_PERIODO_LOJA>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_COMISSAO_REGRA_BASE> GetLJV_LOJA__LJV_COMISSAO_REGRA_BASE(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Base commission rules follow the same shape rule as the other actions.
                return types is LJV_COMISSAO_REGRA_BASE ?
                    new[] { (LJV_COMISSAO_REGRA_BASE)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_COMISSAO_REGRA_BASE>)types ?? Enumerable.Empty<LJV_COMISSAO_REGRA_BASE>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_COMISSAO_REGRA_OPERACAO> GetLJV_LOJA__LJV_COMISSAO_REGRA_OPERACAO(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Operation commission rules: a property of another type passes Include but fails
                // here.
                return types is LJV_COMISSAO_REGRA_OPERACAO ?
                    new[] { (LJV_COMISSAO_REGRA_OPERACAO)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_COMISSAO_REGRA_OPERACAO>)types ?? Enumerable.Empty<LJV_COMISSAO_REGRA_OPERACAO>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_COMISSAO_REGRA_PRODUTO> GetLJV_LOJA__LJV_COMISSAO_REGRA_PRODUTO(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Product commission rules are returned from rows already loaded with the store.
                return types is LJV_COMISSAO_REGRA_PRODUTO ?
                    new[] { (LJV_COMISSAO_REGRA_PRODUTO)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_COMISSAO_REGRA_PRODUTO>)types ?? Enumerable.Empty<LJV_COMISSAO_REGRA_PRODUTO>()).AsQueryable();
            }
            return null;
        }


		/// <summary>
        /// Metodo GET da tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// Resgata os objetos que fazem relacionamento 1:N com a tabela BELTARO_OPERACIONAL_BM.sbo.LJV_LOJA
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public System.Linq.IQueryable<LJV_COMISSAO_REGRA_PROMOCAO> GetLJV_LOJA__LJV_COMISSAO_REGRA_PROMOCAO(int key, string navigation)
        {
            var dbSet = Context.LJV_LOJA;
            var result = dbSet.Include(navigation);
            var current = result.FirstOrDefault(p => p.ID_LOJA == key);
            if (current != null)
            {
                var types = current.GetPropertyValue(navigation);
                // Promotion commission rules: single reference wrapped, collection cast, anything
                // else throws.
                return types is LJV_COMISSAO_REGRA_PROMOCAO ?
                    new[] { (LJV_COMISSAO_REGRA_PROMOCAO)types }.AsQueryable() : ((System.Collections.Generic.IEnumerable<LJV_COMISSAO_REGRA_PROMOCAO>)types ?? Enumerable.Empty<LJV_COMISSAO_REGRA_PROMOCAO>()).AsQueryable();
            }
            return null;
        }

    }
}
