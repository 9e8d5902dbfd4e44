/*
 * Builds a flattened article catalog by joining PrdArtigo rows with their PrdArtigoBandeira and
 * PrdArtigoCanalVenda rows on IdArtigo and projecting each match into a CatArtigo. Both methods
 * create a second ArtigoDomainService from the same GetEDM() result and Headers, copy IsSecure
 * onto it, and compose its three NoAssociations sources into one deferred query. The two methods
 * differ only in their attributes: GetCatArtigo is exposed as a side-effect-free query, and
 * GetCatArtigoNoAssociations is kept out of the exposed operations.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Declared as a query without side effects. The result stays an IQueryable, so callers can
        /// add filters or paging before it runs.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<CatArtigo> GetCatArtigo()
        {
            // The joined sources come from a separate instance built from the same GetEDM() result
            // and Headers, not from this instance's own query methods.
            ArtigoDomainService service = new ArtigoDomainService(this.GetEDM(), Headers);
            // Copying IsSecure gives the helper instance the same flag as this one; otherwise it
            // keeps whatever value its constructor sets.
            service.IsSecure = this.IsSecure;

            // Both joins are inner joins on IdArtigo. An article with no PrdArtigoBandeira row or
            // no PrdArtigoCanalVenda row is dropped. An article with 2 bandeira rows and 3 canal
            // rows yields 2 × 3 = 6 CatArtigo rows.
            var query = from PrdArtigo_Rep1 in service.GetPrdArtigoNoAssociations()
                        join PrdArtigoBandeira_Rep1 in service.GetPrdArtigoBandeiraNoAssociations() on PrdArtigo_Rep1.IdArtigo equals PrdArtigoBandeira_Rep1.IdArtigo
                        join PrdArtigoCanalVenda_Rep1 in service.GetPrdArtigoCanalVendaNoAssociations() on PrdArtigo_Rep1.IdArtigo equals PrdArtigoCanalVenda_Rep1.IdArtigo
                        select new CatArtigo()
                        {
                            // Only IdBandeiraRede and IdLjvCanalVenda come from the joined rows.
                            // Every other field is copied from PrdArtigo, so the rows for one
                            // article repeat those values.
                            CodArtigo = PrdArtigo_Rep1.CodArtigo,
                            CtrlEstoque = PrdArtigo_Rep1.CtrlEstoque,
                            DescArtigo = PrdArtigo_Rep1.DescArtigo,
                            IdArtigo = PrdArtigo_Rep1.IdArtigo,
                            IdBandeiraRede = PrdArtigoBandeira_Rep1.IdBandeiraRede,
                            IdClasseVariante = PrdArtigo_Rep1.IdClasseVariante,
                            IdGpecon = PrdArtigo_Rep1.IdGpecon,
                            IdGrade = PrdArtigo_Rep1.IdGrade,
                            IdLjvCanalVenda = PrdArtigoCanalVenda_Rep1.IdLjvCanalVenda,
                            IdStatus = PrdArtigo_Rep1.IdStatus,
                            IdUnidadeMedida = PrdArtigo_Rep1.IdUnidadeMedida,
                            Inativo = PrdArtigo_Rep1.Inativo,
                            LxIndicadorMercadoria = PrdArtigo_Rep1.LxIndicadorMercadoria,
                            NumeroDecimais = PrdArtigo_Rep1.NumeroDecimais,
                            RefMarcaFabricante = PrdArtigo_Rep1.RefMarcaFabricante
                        };

            // Nothing has executed yet; the joins run when the caller enumerates the query.
            return query;
        }

        /// <summary>
        /// Ignore keeps this method out of the exposed domain operations. Its query matches
        /// GetCatArtigo, so any change to the joins or projection must be made in both methods.
        /// </summary>
        [Ignore]
        public IQueryable<CatArtigo> GetCatArtigoNoAssociations()
        {
            ArtigoDomainService service = new ArtigoDomainService(this.GetEDM(), Headers);
            service.IsSecure = this.IsSecure;

            // Same joins and projection as GetCatArtigo, so the same dropping and multiplication
            // of rows applies.
            var query = from PrdArtigo_Rep1 in service.GetPrdArtigoNoAssociations()
                        join PrdArtigoBandeira_Rep1 in service.GetPrdArtigoBandeiraNoAssociations() on PrdArtigo_Rep1.IdArtigo equals PrdArtigoBandeira_Rep1.IdArtigo
                        join PrdArtigoCanalVenda_Rep1 in service.GetPrdArtigoCanalVendaNoAssociations() on PrdArtigo_Rep1.IdArtigo equals PrdArtigoCanalVenda_Rep1.IdArtigo
                        select new CatArtigo()
                        {
                            CodArtigo = PrdArtigo_Rep1.CodArtigo,
                            CtrlEstoque = PrdArtigo_Rep1.CtrlEstoque,
                            DescArtigo = PrdArtigo_Rep1.DescArtigo,
                            IdArtigo = PrdArtigo_Rep1.IdArtigo,
                            IdBandeiraRede = PrdArtigoBandeira_Rep1.IdBandeiraRede,
                            IdClasseVariante = PrdArtigo_Rep1.IdClasseVariante,
                            IdGpecon = PrdArtigo_Rep1.IdGpecon,
                            IdGrade = PrdArtigo_Rep1.IdGrade,
                            IdLjvCanalVenda = PrdArtigoCanalVenda_Rep1.IdLjvCanalVenda,
                            IdStatus = PrdArtigo_Rep1.IdStatus,
                            IdUnidadeMedida = PrdArtigo_Rep1.IdUnidadeMedida,
                            Inativo = PrdArtigo_Rep1.Inativo,
                            LxIndicadorMercadoria = PrdArtigo_Rep1.LxIndicadorMercadoria,
                            NumeroDecimais = PrdArtigo_Rep1.NumeroDecimais,
                            RefMarcaFabricante = PrdArtigo_Rep1.RefMarcaFabricante
                        };

            return query;
        }
    }
}
