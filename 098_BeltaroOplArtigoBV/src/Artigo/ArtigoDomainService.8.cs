/*
 * Two kinds of members make up this part of the domain service. The [Ignore] factory methods each
 * return a one-element list holding a new blank entity. The two queries project database rows into
 * client entity types, and both share the IsSecure flag: the first authorization check that passes
 * sets it, and later query calls on the same instance skip the check. Both return an unexecuted
 * IQueryable built over DbContext, so the database is only read when the caller enumerates, and
 * callers can add filters or paging before that happens.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewArtigoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        #region Limpar Variavel
        /// <summary>
        /// Cria DataObject para criação de nova entidade
        /// </summary>
        [Ignore]
        public IEnumerable<PrdArtigoVarianteValor4> ClearPrdArtigoVarianteValor4()
        {
            // The result is a list rather than a single object, so the caller always gets an
            // enumerable with exactly one entity, built with its false-argument constructor.
            List<PrdArtigoVarianteValor4> limpar = new List<PrdArtigoVarianteValor4>();
            limpar.Add(new PrdArtigoVarianteValor4(false));
            return limpar;
        }

        [Ignore]
        public IEnumerable<PrdSkuProduto> ClearPrdSkuProduto()
        {
            List<PrdSkuProduto> toReturn = new List<PrdSkuProduto>();
            toReturn.Add(new PrdSkuProduto(false));
            // Each child collection is created and then given one blank item, so the new SKU comes
            // with one barcode, one supplier and one CEST entry. The casts to List<T> depend on
            // each getter returning the List<T> assigned just before.
            toReturn[0].PrdSkuCodigoBarraList = new List<PrdSkuCodigoBarra>();
            ((List<PrdSkuCodigoBarra>)toReturn[0].PrdSkuCodigoBarraList).Add(new PrdSkuCodigoBarra(false));
            toReturn[0].PrdSkuFornecedorList = new List<PrdSkuFornecedor>();
            ((List<PrdSkuFornecedor>)toReturn[0].PrdSkuFornecedorList).Add(new PrdSkuFornecedor());
            toReturn[0].PrdSkuCestList = new List<PrdSkuCest>();
            ((List<PrdSkuCest>)toReturn[0].PrdSkuCestList).Add(new PrdSkuCest());
            return toReturn;
        }

        [Ignore]
        public IEnumerable<PrdSkuCodigoBarra> ClearPrdSkuCodigoBarra()
        {
            List<PrdSkuCodigoBarra> toReturn = new List<PrdSkuCodigoBarra>();
            toReturn.Add(new PrdSkuCodigoBarra(false));
            return toReturn;
        }

        [Ignore]
        public IEnumerable<PrdSkuFornecedor> ClearPrdSkuFornecedor()
        {
            List<PrdSkuFornecedor> toReturn = new List<PrdSkuFornecedor>();
            toReturn.Add(new PrdSkuFornecedor());
            return toReturn;
        }

        [Ignore]
        public IEnumerable<PrdSkuCest> ClearPrdSkuCest()
        {
            List<PrdSkuCest> toReturn = new List<PrdSkuCest>();
            toReturn.Add(new PrdSkuCest());
            return toReturn;
        }

        /// <summary>
        /// This factory follows the same one-element pattern. WPrdArtigoGrade, like
        /// PrdSkuFornecedor, PrdSkuCest and PrdArtigoSearch, is built with its parameterless
        /// constructor instead of the false argument.
        /// </summary>
        [Ignore]
        public IEnumerable<WPrdArtigoGrade> ClearWPrdArtigoGrade()
        {
            List<WPrdArtigoGrade> toReturn = new List<WPrdArtigoGrade>();
            toReturn.Add(new WPrdArtigoGrade());
            return toReturn;
        }

        [Ignore]
        public IEnumerable<PrdGrade> ClearPrdGrade()
        {
            List<PrdGrade> toReturn = new List<PrdGrade>();
            toReturn.Add(new PrdGrade(false));
            return toReturn;
        }

        [Ignore]
        public IEnumerable<PrdArtigoVarianteValorGrade> ClearPrdArtigoVarianteValorGrade()
        {
            List<PrdArtigoVarianteValorGrade> toReturn = new List<PrdArtigoVarianteValorGrade>();
            toReturn.Add(new PrdArtigoVarianteValorGrade(false));
            return toReturn;
        }

        [Ignore]
        public IEnumerable<PrdArtigoSearch> ClearPrdArtigoSearch()
        {
            List<PrdArtigoSearch> toReturn = new List<PrdArtigoSearch>();
            toReturn.Add(new PrdArtigoSearch());
            return toReturn;
        }

        #endregion

        #region Seleção

        [PrdSkuCodigoBarraQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarra()
        {
            IQueryable<PrdSkuCodigoBarra> localQuery;

            // The inline check runs only while IsSecure is false. Even then it runs only when
            // AuthorizationContext is null, or when a known operation other than
            // GetPrdSkuCodigoBarra is current, as when another operation calls this method. If
            // ServiceContext or its Operation is null while an AuthorizationContext exists, the
            // check is skipped.
            if (!this.IsSecure && (AuthorizationContext == null
                || (((ServiceContext != null) && (ServiceContext.Operation != null)) &&
                (ServiceContext.Operation.Name != "GetPrdSkuCodigoBarra"))))
            {
                AuthorizationResult authorizeResult = new PrdSkuCodigoBarraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with a DomainException that
                // carries the result's message. On success IsSecure is set, so later queries on
                // this instance skip the check.
                if (authorizeResult != AuthorizationResult.Allowed) throw new DomainException(authorizeResult.ErrorMessage);
                this.IsSecure = true;
            }

            // The let reaches the parent SKU through the navigation property, so IdSku is read
            // from the SKU row and not from a column on the barcode row.
            localQuery = from entity0 in DbContext.PRD_SKU_CODIGO_BARRA
                         let entity0Al1 = entity0.PRD_SKU_PRODUTO
                         select new PrdSkuCodigoBarra
                         {

                             // Every row gets the constant "-1" for DescSequencialCodigoBarra,
                             // because no column is mapped to that property.
                             CodigoBarra = entity0.CODIGO_BARRA,
                             IdSku = entity0Al1.ID_SKU,

                             IdSkuCodigoBarra = entity0.ID_SKU_CODIGO_BARRA,

                             Inativo = entity0.INATIVO,

                             IndicaAlternativo = entity0.INDICA_ALTERNATIVO,

                             IndicaGtinFiscal = entity0.INDICA_GTIN_FISCAL,

                             LxTipoCodigoBarra = entity0.LX_TIPO_CODIGO_BARRA,

                             DescSequencialCodigoBarra = "-1",

                         };


            // No SQL has run yet; the query executes when the caller enumerates it.
            return localQuery;
        }

        [WPrdArtigoGradeQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<WPrdArtigoGrade> GetWPrdArtigoGrade()
        {
            IQueryable<WPrdArtigoGrade> localQuery;

            // This uses the same guard as GetPrdSkuCodigoBarra, with this method's own operation
            // name and authorization attribute.
            if (!this.IsSecure && (AuthorizationContext == null
                || (((ServiceContext != null) && (ServiceContext.Operation != null)) &&
                (ServiceContext.Operation.Name != "GetWPrdArtigoGrade"))))
            {
                AuthorizationResult authorizeResult = new WPrdArtigoGradeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult != AuthorizationResult.Allowed) throw new DomainException(authorizeResult.ErrorMessage);
                this.IsSecure = true;
            }

            // Rows are sorted by POSICAO before the projection, so callers receive grade
            // attributes in position order unless they reorder them. Each column maps one-to-one
            // to a property, with no joins or constants.
            localQuery = DbContext.W_PRD_ARTIGO_GRADE.OrderBy(entity0 => entity0.POSICAO).Select(
                        entity0 => new WPrdArtigoGrade
                        {
                            CodAtributo = entity0.COD_ATRIBUTO,

                            DescAtributo = entity0.DESC_ATRIBUTO,

                            DescAtributoResumido = entity0.DESC_ATRIBUTO_RESUMIDO,

                            DescResumidaAtributo1 = entity0.DESC_RESUMIDA_ATRIBUTO_1,

                            DescResumidaAtributo2 = entity0.DESC_RESUMIDA_ATRIBUTO_2,

                            DescResumidaAtributo3 = entity0.DESC_RESUMIDA_ATRIBUTO_3,

                            DescResumidaAtributo4 = entity0.DESC_RESUMIDA_ATRIBUTO_4,

                            IdArtigo = entity0.ID_ARTIGO,

                            IdAtributo = entity0.ID_ATRIBUTO,

                            IdAtributoDefinicaoValor1 = entity0.ID_ATRIBUTO_DEFINICAO_VALOR_1,

                            IdAtributoDefinicaoValor2 = entity0.ID_ATRIBUTO_DEFINICAO_VALOR_2,

                            IdAtributoDefinicaoValor3 = entity0.ID_ATRIBUTO_DEFINICAO_VALOR_3,

                            IdAtributoDefinicaoValor4 = entity0.ID_ATRIBUTO_DEFINICAO_VALOR_4,

                            IdGrade = entity0.ID_GRADE,

                            Posicao = entity0.POSICAO,
                        });


            return localQuery;
        }

        #endregion
    }
}
