#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Web;
    using Beltaro.Operacional.BM;
    using Beltaro.Operacional.Loja.Carga.BV;
    using Beltaro.Operacional.Loja.Carga.BV.Artigo;
    
    /// <summary>
    /// Classe de serviço de domínio de Artigo.
    /// </summary>
    public partial class ArtigoDomainService: System.ServiceModel.DomainServices.Server.DomainService, Data.IDataServiceContext {
        
        #region Methods:Public
        
        /// <summary>
        /// PrdArtigoVarianteValor.
        /// Retorna os itens de Artigo com Variante por Bandeira+Artigo
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects=false)]
        public IQueryable<CatArtigoVarianteValor> GetCatArtigoVarianteValor() {
       
            // The base queries come from a separate service instance built with the same GetEDM()
            // result and Headers. IsSecure is copied so that this instance runs under the same
            // setting as the caller.
            ArtigoDomainService domain = new ArtigoDomainService(GetEDM(), Headers){IsSecure = this.IsSecure};
            IQueryable<PrdArtigoVarianteValor> prdArtigoVarianteValor = domain.GetPrdArtigoVarianteValorNoAssociations();
            IQueryable<PrdArtigoBandeira> prdArtigoBandeira = domain.GetPrdArtigoBandeiraNoAssociations();
            // A from clause followed by a filtered second from acts as an inner join on IdArtigo.
            // A variant value with no matching banner row is dropped, and one with N matching
            // banner rows yields N pairs, one per banner row.
            var join1Artigo = from PrdArtigoVarianteValor_Rep1 in prdArtigoVarianteValor
                          from PrdArtigoBandeira_Rep3 in prdArtigoBandeira
                              .Where(PrdArtigoBandeira_Rep3 => (PrdArtigoVarianteValor_Rep1.IdArtigo == PrdArtigoBandeira_Rep3.IdArtigo))
                          select new {PrdArtigoVarianteValor_Rep1, PrdArtigoBandeira_Rep3};

            // Fetched only here, but it still runs as part of the same deferred query rather than
            // separately.
            IQueryable<PrdArtigoCanalVenda> prdArtigoCanalVenda = domain.GetPrdArtigoCanalVendaNoAssociations();

            // Keeps a pair only when a sales-channel row has the same IdArtigo, an
            // IdBandeiraRedeVenda equal to the pair's IdBandeiraRede, and IdLoja equal to 0. Each
            // matching channel row multiplies the pair. Example: one variant value of article 7,
            // banner rows for networks 1 and 2, and two IdLoja-0 channel rows for article 7 on
            // network 1 give two results, both on network 1. Network 2 yields none.
            var join2Artigo = from prdArtigo in join1Artigo
                              from prdArtigoCanalVendaTab3 in prdArtigoCanalVenda
                                  .Where(prdArtigoCanalVendaTab3 =>
                                      (prdArtigo.PrdArtigoVarianteValor_Rep1.IdArtigo == prdArtigoCanalVendaTab3.IdArtigo &&
                                       prdArtigoCanalVendaTab3.IdBandeiraRedeVenda == prdArtigo.PrdArtigoBandeira_Rep3.IdBandeiraRede &&
                                       prdArtigoCanalVendaTab3.IdLoja == 0))
                              select new {prdArtigo, prdArtigoCanalVendaTab3};

            // Flattens each joined triple into a CatArtigoVarianteValor. IdBandeiraRede comes from
            // the banner row, IdLjvCanalVenda from the channel row, and every other field from the
            // variant value row, so a change to the output shape is made in this projection.
            IQueryable<CatArtigoVarianteValor> catArtigoVarianteValorTotal = from prdArtigo in join2Artigo
                                                                             select new CatArtigoVarianteValor()
                                                                             {
                                                                                 CodAtributo = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.CodAtributo,
                                                                                 DescAtributo = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.DescAtributo,
                                                                                 DescAtributoResumido = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.DescAtributoResumido,
                                                                                 IdArtigo = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.IdArtigo,
                                                                                 IdAtributo = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.IdAtributo,
                                                                                 IdAtributoDefinicao = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.IdAtributoDefinicao,
                                                                                 IdBandeiraRede = prdArtigo.prdArtigo.PrdArtigoBandeira_Rep3.IdBandeiraRede,
                                                                                 IdGpecon = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.IdGpecon,
                                                                                 IdLjvCanalVenda = prdArtigo.prdArtigoCanalVendaTab3.IdLjvCanalVenda,
                                                                                 IdPrdVarianteValor = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.IdPrdVarianteValor,
                                                                                 IdStatus = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.IdStatus,
                                                                                 Inativo = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.Inativo,
                                                                                 Label = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.Label
                                                                             };

            // Returns the composed query unexecuted. No Distinct is applied here, so rows repeated
            // by the joins reach the caller as separate items.
            return catArtigoVarianteValorTotal;

        }
        /// <summary>
        ///  (Nao Atualiza Associacoes)
        /// Retorna os itens de Artigo com Variante por Bandeira+Artigo
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<CatArtigoVarianteValor> GetCatArtigoVarianteValorNoAssociations() {
       
            // Repeats GetCatArtigoVarianteValor step for step. The Ignore attribute keeps this
            // method out of the operations the domain service exposes, so it is reached only by
            // code that calls it directly. Any change to the joins or projection must be made in
            // both methods to keep their results equal.
            ArtigoDomainService domain = new ArtigoDomainService(GetEDM(), Headers){IsSecure = this.IsSecure};
            IQueryable<PrdArtigoVarianteValor> prdArtigoVarianteValor = domain.GetPrdArtigoVarianteValorNoAssociations();
            IQueryable<PrdArtigoBandeira> prdArtigoBandeira = domain.GetPrdArtigoBandeiraNoAssociations();
            var join1Artigo = from PrdArtigoVarianteValor_Rep1 in prdArtigoVarianteValor
                          from PrdArtigoBandeira_Rep3 in prdArtigoBandeira
                              .Where(PrdArtigoBandeira_Rep3 => (PrdArtigoVarianteValor_Rep1.IdArtigo == PrdArtigoBandeira_Rep3.IdArtigo))
                          select new {PrdArtigoVarianteValor_Rep1, PrdArtigoBandeira_Rep3};

            IQueryable<PrdArtigoCanalVenda> prdArtigoCanalVenda = domain.GetPrdArtigoCanalVendaNoAssociations();

            // Uses the same three-part condition as the public method: matching IdArtigo, banner
            // network against IdBandeiraRedeVenda, and IdLoja equal to 0.
            var join2Artigo = from prdArtigo in join1Artigo
                                from prdArtigoCanalVendaTab3 in prdArtigoCanalVenda
                                    .Where(prdArtigoCanalVendaTab3 =>  
                                        (prdArtigo.PrdArtigoVarianteValor_Rep1.IdArtigo == prdArtigoCanalVendaTab3.IdArtigo &&
                                        prdArtigoCanalVendaTab3.IdBandeiraRedeVenda == prdArtigo.PrdArtigoBandeira_Rep3.IdBandeiraRede &&
                                        prdArtigoCanalVendaTab3.IdLoja == 0))
                                  select new {prdArtigo, prdArtigoCanalVendaTab3};

            // Same field mapping as the public method's projection: only IdBandeiraRede and
            // IdLjvCanalVenda come from rows other than the variant value row.
            IQueryable<CatArtigoVarianteValor> catArtigoVarianteValorTotal = from prdArtigo in join2Artigo
                                                                             select new CatArtigoVarianteValor()
                                                                             {
                                                                                CodAtributo = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.CodAtributo,
                                                                                DescAtributo = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.DescAtributo,
                                                                                DescAtributoResumido = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.DescAtributoResumido,
                                                                                IdArtigo = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.IdArtigo,
                                                                                IdAtributo = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.IdAtributo,
                                                                                IdAtributoDefinicao = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.IdAtributoDefinicao,
                                                                                IdBandeiraRede = prdArtigo.prdArtigo.PrdArtigoBandeira_Rep3.IdBandeiraRede,
                                                                                IdGpecon = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.IdGpecon,
                                                                                IdLjvCanalVenda = prdArtigo.prdArtigoCanalVendaTab3.IdLjvCanalVenda,
                                                                                IdPrdVarianteValor = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.IdPrdVarianteValor,
                                                                                IdStatus = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.IdStatus,
                                                                                Inativo = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.Inativo,
                                                                                Label = prdArtigo.prdArtigo.PrdArtigoVarianteValor_Rep1.Label
                                                                             };
            // Like the public method, hands back a deferred query that executes only when
            // enumerated.
            return catArtigoVarianteValorTotal;

        }

        /// <summary>
        /// PrdArtigoBandeira.
        /// Tabela Filtro.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects=false)]
        public IQueryable<PrdArtigoBandeira> GetPrdArtigoBandeira() {
            // Reads PRD_ARTIGO_BANDEIRA directly from this instance's DbContext and copies its
            // three columns into new PrdArtigoBandeira objects, without going through a second
            // service instance.
            IQueryable<PrdArtigoBandeira> prdArtigoBandeira = from entity0 in this.DbContext.PRD_ARTIGO_BANDEIRA
                                                              select new PrdArtigoBandeira() { 
                                                              IdArtigo = entity0.ID_ARTIGO,
                                                              IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
                                                              IdPrdArtigoBandeira = entity0.ID_PRD_ARTIGO_BANDEIRA
                                                              };
          // Distinct treats two rows as equal only when all three projected values match. Because
          // IdPrdArtigoBandeira is one of them, rows with the same IdArtigo and IdBandeiraRede but
          // a different IdPrdArtigoBandeira stay separate.
          return prdArtigoBandeira.Distinct();
        }

        #endregion
    }
}
