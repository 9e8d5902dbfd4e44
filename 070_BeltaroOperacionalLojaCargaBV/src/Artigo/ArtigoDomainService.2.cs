/*
 * Part of a domain service: nine methods hand back a single blank entity of one type each, and one
 * query exposes article rows from the database context as PrdArtigo objects. The blank-entity
 * methods carry the Ignore attribute, so they are not published as domain operations. They are
 * only reachable from server-side code. GetPrdArtigo builds a deferred Entity Framework query that
 * copies article columns and pulls one flag from the related variant-class row.
 */
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        
        /// <summary>
        /// Returns a list holding exactly one new CatArtigo with default property values, so the
        /// result is never empty and never null. The following Clear methods repeat this pattern
        /// for their own types.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<CatArtigo> ClearCatArtigo()
        {
            // A fresh list and entity are built on every call, so callers never share an instance.
            List<CatArtigo> list = new List<CatArtigo>();
            list.Add(new CatArtigo());
            return list;
        }
        
        [IgnoreAttribute()]
        public IEnumerable<PrdArtigoAtributo> ClearPrdArtigoAtributo()
        {
            List<PrdArtigoAtributo> list = new List<PrdArtigoAtributo>();
            list.Add(new PrdArtigoAtributo());
            return list;
        }
        
        [IgnoreAttribute()]
        public IEnumerable<PrdArtigoVarianteValor> ClearPrdArtigoVarianteValor()
        {
            List<PrdArtigoVarianteValor> list = new List<PrdArtigoVarianteValor>();
            list.Add(new PrdArtigoVarianteValor());
            return list;
        }
        
        [IgnoreAttribute()]
        public IEnumerable<CatArtigoAtributoMercadologico> ClearCatArtigoAtributoMercadologico()
        {
            List<CatArtigoAtributoMercadologico> list = new List<CatArtigoAtributoMercadologico>();
            list.Add(new CatArtigoAtributoMercadologico());
            return list;
        }
        
        [IgnoreAttribute()]
        public IEnumerable<CatArtigoVarianteValor> ClearCatArtigoVarianteValor()
        {
            List<CatArtigoVarianteValor> list = new List<CatArtigoVarianteValor>();
            list.Add(new CatArtigoVarianteValor());
            return list;
        }
        
        [IgnoreAttribute()]
        public IEnumerable<PrdArtigoBandeira> ClearPrdArtigoBandeira()
        {
            List<PrdArtigoBandeira> list = new List<PrdArtigoBandeira>();
            list.Add(new PrdArtigoBandeira());
            return list;
        }
        
        [IgnoreAttribute()]
        public IEnumerable<PrdArtigoCanalVenda> ClearPrdArtigoCanalVenda()
        {
            List<PrdArtigoCanalVenda> list = new List<PrdArtigoCanalVenda>();
            list.Add(new PrdArtigoCanalVenda());
            return list;
        }
        
        /// <summary>
        /// Same one-blank-item pattern, applied here to a lot type rather than an article type.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
            List<LjvLoteBancoLoja> list = new List<LjvLoteBancoLoja>();
            list.Add(new LjvLoteBancoLoja());
            return list;
        }
        
        [IgnoreAttribute()]
        public IEnumerable<PrdMercadologicoNivel> ClearPrdMercadologicoNivel()
        {
            List<PrdMercadologicoNivel> list = new List<PrdMercadologicoNivel>();
            list.Add(new PrdMercadologicoNivel());
            return list;
        }
        
        /// <summary>
        /// Marks the query as free of side effects.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<PrdArtigo> GetPrdArtigo()
        {
            // Nothing is read until the result is enumerated. Filters, sorting or paging that a
            // caller composes onto this IQueryable are translated into the same SQL statement.
            return from artigo in DbContext.PRD_ARTIGO
                   let classeVariante = artigo.PRD_CLASSE_VARIANTE_NIVEL1
                   select new PrdArtigo {
                        // The cast to bool? on IndicaItemFiscalVariante lets the value come back
                        // null when an article has no related variant-class row, instead of
                        // forcing a non-nullable bool.
                        CodArtigo = artigo.COD_ARTIGO, 
                        CtrlEstoque = artigo.CTRL_ESTOQUE, 
                        DescArtigo = artigo.DESC_ARTIGO, 
                        IdArtigo = artigo.ID_ARTIGO, 
                        IdClasse = artigo.ID_CLASSE, 
                        IdClasseVariante = artigo.ID_CLASSE_VARIANTE, 
                        IdGpecon = artigo.ID_GPECON_FILTRO, 
                        IdGrade = artigo.ID_GRADE, 
                        IdStatus = artigo.ID_STATUS, 
                        IdUnidadeMedida = artigo.ID_UNIDADE_MEDIDA, 
                        Inativo = artigo.INATIVO, 
                        IndicaItemFiscalVariante = ((System.Nullable<bool>)classeVariante.INDICA_ITEM_FISCAL_VARIANTE), 
                        LxIndicadorMercadoria = artigo.LX_INDICADOR_MERCADORIA, 
                        NumeroDecimais = artigo.NUMERO_DECIMAIS, 
                        RefMarcaFabricante = artigo.REF_MARCA_FABRICANTE
                    };
        }
    }
}
