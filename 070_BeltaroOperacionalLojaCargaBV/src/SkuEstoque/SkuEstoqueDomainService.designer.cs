namespace Beltaro.Operacional.Loja.Carga.BV.SkuEstoque
{
    using Beltaro.Operacional.Loja.Carga.BV;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    public partial class SkuEstoqueDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        [Query(HasSideEffects = false)]
        public IQueryable<CatStkSaldo> GetCatStkSaldo() {
                SkuEstoqueDomainService serviceSkuEstoque = new SkuEstoqueDomainService(GetEDM(), this.Headers) { IsSecure = this.IsSecure };
                Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService serviceArtigo = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(GetEDM(), this.Headers) { IsSecure = this.IsSecure };
                    return serviceSkuEstoque.GetStkSaldoNoAssociations().Join(serviceArtigo.GetPrdArtigoBandeiraNoAssociations(), StkSaldo_Rep1 => StkSaldo_Rep1.IdArtigo, PrdArtigoBandeira_Rep1 => PrdArtigoBandeira_Rep1.IdArtigo, (StkSaldo_Rep1, PrdArtigoBandeira_Rep1) => new
                    {
                                                StkSaldo_Rep1 = StkSaldo_Rep1,PrdArtigoBandeira_Rep1 = PrdArtigoBandeira_Rep1
                    }).Join(serviceArtigo.GetPrdArtigoCanalVendaNoAssociations(), h__TransparentIdentifier0 => h__TransparentIdentifier0.StkSaldo_Rep1.IdArtigo, PrdArtigoCanalVenda_Rep1 => PrdArtigoCanalVenda_Rep1.IdArtigo, (h__TransparentIdentifier0, PrdArtigoCanalVenda_Rep1) => new CatStkSaldo
                    {
                                                IdArtigo = h__TransparentIdentifier0.StkSaldo_Rep1.IdArtigo,
IdBandeiraRede = h__TransparentIdentifier0.PrdArtigoBandeira_Rep1.IdBandeiraRede,
IdClassifFiscal = h__TransparentIdentifier0.StkSaldo_Rep1.IdClassifFiscal,
IdFinalidade = h__TransparentIdentifier0.StkSaldo_Rep1.IdFinalidade,
IdGpecon = h__TransparentIdentifier0.StkSaldo_Rep1.IdGpecon,
IdLjvCanalVenda = PrdArtigoCanalVenda_Rep1.IdLjvCanalVenda,
IdLoja = h__TransparentIdentifier0.StkSaldo_Rep1.IdLoja,
IdSku = h__TransparentIdentifier0.StkSaldo_Rep1.IdSku,
IdStatus = h__TransparentIdentifier0.StkSaldo_Rep1.IdStatus,
InativoArtigo = h__TransparentIdentifier0.StkSaldo_Rep1.InativoArtigo,
InativoSku = h__TransparentIdentifier0.StkSaldo_Rep1.InativoSku,
IndicaSkuVenda = h__TransparentIdentifier0.StkSaldo_Rep1.IndicaSkuVenda,
QtdeEstoque = h__TransparentIdentifier0.StkSaldo_Rep1.QtdeEstoque
                    });
                }


        [IgnoreAttribute()]
        public IQueryable<CatStkSaldo> GetCatStkSaldoNoAssociations() {
                SkuEstoqueDomainService serviceSkuEstoque = new SkuEstoqueDomainService(GetEDM(), this.Headers) { IsSecure = this.IsSecure };
                Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService serviceArtigo = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(GetEDM(), this.Headers) { IsSecure = this.IsSecure };
                    return serviceSkuEstoque.GetStkSaldoNoAssociations().Join(serviceArtigo.GetPrdArtigoBandeiraNoAssociations(), StkSaldo_Rep1 => StkSaldo_Rep1.IdArtigo, PrdArtigoBandeira_Rep1 => PrdArtigoBandeira_Rep1.IdArtigo, (StkSaldo_Rep1, PrdArtigoBandeira_Rep1) => new
                    {
                                                StkSaldo_Rep1 = StkSaldo_Rep1,PrdArtigoBandeira_Rep1 = PrdArtigoBandeira_Rep1
                    }).Join(serviceArtigo.GetPrdArtigoCanalVendaNoAssociations(), h__TransparentIdentifier0 => h__TransparentIdentifier0.StkSaldo_Rep1.IdArtigo, PrdArtigoCanalVenda_Rep1 => PrdArtigoCanalVenda_Rep1.IdArtigo, (h__TransparentIdentifier0, PrdArtigoCanalVenda_Rep1) => new CatStkSaldo
                    {
                                                IdArtigo = h__TransparentIdentifier0.StkSaldo_Rep1.IdArtigo,
IdBandeiraRede = h__TransparentIdentifier0.PrdArtigoBandeira_Rep1.IdBandeiraRede,
IdClassifFiscal = h__TransparentIdentifier0.StkSaldo_Rep1.IdClassifFiscal,
IdFinalidade = h__TransparentIdentifier0.StkSaldo_Rep1.IdFinalidade,
IdGpecon = h__TransparentIdentifier0.StkSaldo_Rep1.IdGpecon,
IdLjvCanalVenda = PrdArtigoCanalVenda_Rep1.IdLjvCanalVenda,
IdLoja = h__TransparentIdentifier0.StkSaldo_Rep1.IdLoja,
IdSku = h__TransparentIdentifier0.StkSaldo_Rep1.IdSku,
IdStatus = h__TransparentIdentifier0.StkSaldo_Rep1.IdStatus,
InativoArtigo = h__TransparentIdentifier0.StkSaldo_Rep1.InativoArtigo,
InativoSku = h__TransparentIdentifier0.StkSaldo_Rep1.InativoSku,
IndicaSkuVenda = h__TransparentIdentifier0.StkSaldo_Rep1.IndicaSkuVenda,
QtdeEstoque = h__TransparentIdentifier0.StkSaldo_Rep1.QtdeEstoque
                    });
                }

    }
}
