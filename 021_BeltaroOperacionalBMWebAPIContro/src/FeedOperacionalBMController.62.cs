/*
 * Serves OData reads over PRD_ARTIGO, PRD_ARTIGO_APLICACAO and PRD_ARTIGO_ATRIBUTO through the
 * shared Context. Entity-set actions return deferred queries over a set, filtered by key when keys
 * are given, so no rows are read until the caller enumerates. Navigation actions share one
 * pattern: load the parent by key with Include(navigation), read the property of that name with
 * GetPropertyValue, then wrap a single related entity in a one-element query or pass a collection
 * through as a query, with a null value becoming an empty result. A missing parent yields null
 * rather than an empty query.
 */
using Beltaro.Business.Tools;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;

using System.Data.Entity;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers {
  public partial class FeedOperacionalBMController : ODataController {

    /// <summary>
    /// Returns the PRD_GRADE data related to the PRD_ARTIGO whose ID_ARTIGO equals key. The
    /// navigation property named by navigation must hold either a PRD_GRADE or a collection of
    /// them.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_GRADE> GetPRD_ARTIGO__PRD_GRADE(int key, string navigation) {
       // Include with a string path asks Entity Framework to eager-load that navigation in the
       // same query. FirstOrDefault runs the query at once, so the related data is already in
       // memory when GetPropertyValue reads it.
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       // A key with no matching row skips the property read and falls through to the null return
       // below.
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            // A reference navigation holds one entity, and this check catches that case first. For
            // example, one grade loaded for article 5 becomes a one-element array.
            if (value is PRD_GRADE) {
                // AsQueryable over an in-memory array gives a LINQ-to-Objects query, so any later
                // filtering or paging on it runs in memory, not in the database.
                return new PRD_GRADE[] { (PRD_GRADE)value }.AsQueryable();
            } else {
                // Collection navigations reach here. A null property value becomes an empty
                // sequence, so an unset collection returns zero rows instead of null. A value of
                // any other type makes the cast throw InvalidCastException.
                return ((System.Collections.Generic.IEnumerable<PRD_GRADE>)value ?? Enumerable.Empty<PRD_GRADE>()).AsQueryable();
            }
        } else {
            // Null, not an empty query, marks a parent that does not exist. This keeps "no such
            // article" apart from "article with no related rows".
            return null;
        }
    }

    /// <summary>
    /// Uses the same lookup and unwrapping as the PRD_GRADE action, typed for
    /// PRD_CLASSE_VARIANTE_NIVEL. The method name fixes the element type while navigation picks the
    /// property, so the two must agree for the cast to succeed.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_CLASSE_VARIANTE_NIVEL> GetPRD_ARTIGO__PRD_CLASSE_VARIANTE_NIVEL(int key, string navigation) {
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is PRD_CLASSE_VARIANTE_NIVEL) {
                return new PRD_CLASSE_VARIANTE_NIVEL[] { (PRD_CLASSE_VARIANTE_NIVEL)value }.AsQueryable();
            } else {
                // Example: article 7 with three linked rows yields a three-row query; if the
                // property is null, it yields zero rows.
                return ((System.Collections.Generic.IEnumerable<PRD_CLASSE_VARIANTE_NIVEL>)value ?? Enumerable.Empty<PRD_CLASSE_VARIANTE_NIVEL>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Returns PRD_ARTIGO's LJV_COMISSAO_REGRA_PRODUTO data for ID_ARTIGO equal to key, through the
    /// shared lookup-then-unwrap pattern.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<LJV_COMISSAO_REGRA_PRODUTO> GetPRD_ARTIGO__LJV_COMISSAO_REGRA_PRODUTO(int key, string navigation) {
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is LJV_COMISSAO_REGRA_PRODUTO) {
                return new LJV_COMISSAO_REGRA_PRODUTO[] { (LJV_COMISSAO_REGRA_PRODUTO)value }.AsQueryable();
            } else {
                // The null-coalescing operator applies after the cast, and a null reference casts
                // to null without error, so a null property becomes an empty query.
                return ((System.Collections.Generic.IEnumerable<LJV_COMISSAO_REGRA_PRODUTO>)value ?? Enumerable.Empty<LJV_COMISSAO_REGRA_PRODUTO>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Returns PRD_ARTIGO_APLICACAO rows reached from an article. The result matches the entity set
    /// action further down only in element type; here the rows come from the loaded navigation of
    /// one article.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_APLICACAO> GetPRD_ARTIGO__PRD_ARTIGO_APLICACAO(int key, string navigation) {
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is PRD_ARTIGO_APLICACAO) {
                return new PRD_ARTIGO_APLICACAO[] { (PRD_ARTIGO_APLICACAO)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<PRD_ARTIGO_APLICACAO>)value ?? Enumerable.Empty<PRD_ARTIGO_APLICACAO>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Reaches PRD_ARTIGO_ATRIBUTO through the article's navigation rather than through the
    /// PRD_ARTIGO_ATRIBUTO set by ID_ARTIGO_ATRIBUTO.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_ATRIBUTO> GetPRD_ARTIGO__PRD_ARTIGO_ATRIBUTO(int key, string navigation) {
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is PRD_ARTIGO_ATRIBUTO) {
                return new PRD_ARTIGO_ATRIBUTO[] { (PRD_ARTIGO_ATRIBUTO)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<PRD_ARTIGO_ATRIBUTO>)value ?? Enumerable.Empty<PRD_ARTIGO_ATRIBUTO>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Returns the article's PRD_ARTIGO_BANDEIRA data. Only one database query runs per call, the
    /// Include-plus-FirstOrDefault at the start.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_BANDEIRA> GetPRD_ARTIGO__PRD_ARTIGO_BANDEIRA(int key, string navigation) {
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is PRD_ARTIGO_BANDEIRA) {
                return new PRD_ARTIGO_BANDEIRA[] { (PRD_ARTIGO_BANDEIRA)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<PRD_ARTIGO_BANDEIRA>)value ?? Enumerable.Empty<PRD_ARTIGO_BANDEIRA>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Returns the article's PRD_ARTIGO_CANAL_VENDA data. The single-entity branch is checked
    /// before the collection cast because a lone entity is not an IEnumerable of its own type.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_CANAL_VENDA> GetPRD_ARTIGO__PRD_ARTIGO_CANAL_VENDA(int key, string navigation) {
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is PRD_ARTIGO_CANAL_VENDA) {
                return new PRD_ARTIGO_CANAL_VENDA[] { (PRD_ARTIGO_CANAL_VENDA)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<PRD_ARTIGO_CANAL_VENDA>)value ?? Enumerable.Empty<PRD_ARTIGO_CANAL_VENDA>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Returns the article's PRD_ARTIGO_COORDENADO data under the same null and empty rules as the
    /// other article navigations.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_COORDENADO> GetPRD_ARTIGO__PRD_ARTIGO_COORDENADO(int key, string navigation) {
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is PRD_ARTIGO_COORDENADO) {
                return new PRD_ARTIGO_COORDENADO[] { (PRD_ARTIGO_COORDENADO)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<PRD_ARTIGO_COORDENADO>)value ?? Enumerable.Empty<PRD_ARTIGO_COORDENADO>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Returns the article's PRD_ARTIGO_MERCADOLOGICO data. The key is compared with ID_ARTIGO
    /// only, so at most the first matching article is used.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_MERCADOLOGICO> GetPRD_ARTIGO__PRD_ARTIGO_MERCADOLOGICO(int key, string navigation) {
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is PRD_ARTIGO_MERCADOLOGICO) {
                return new PRD_ARTIGO_MERCADOLOGICO[] { (PRD_ARTIGO_MERCADOLOGICO)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<PRD_ARTIGO_MERCADOLOGICO>)value ?? Enumerable.Empty<PRD_ARTIGO_MERCADOLOGICO>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Returns the article's PRD_ARTIGO_VARIANTE_VALOR data. The whole collection is loaded into
    /// memory before any caller-side filtering applies.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_VARIANTE_VALOR> GetPRD_ARTIGO__PRD_ARTIGO_VARIANTE_VALOR(int key, string navigation) {
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is PRD_ARTIGO_VARIANTE_VALOR) {
                return new PRD_ARTIGO_VARIANTE_VALOR[] { (PRD_ARTIGO_VARIANTE_VALOR)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<PRD_ARTIGO_VARIANTE_VALOR>)value ?? Enumerable.Empty<PRD_ARTIGO_VARIANTE_VALOR>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Returns the article's PRD_PACK data, wrapped as one row when the navigation is a single
    /// reference.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_PACK> GetPRD_ARTIGO__PRD_PACK(int key, string navigation) {
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is PRD_PACK) {
                return new PRD_PACK[] { (PRD_PACK)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<PRD_PACK>)value ?? Enumerable.Empty<PRD_PACK>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Returns the article's PRD_SKU_PRECO_HISTORICO data. Large histories are fully materialized
    /// by the Include before the result is built.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_SKU_PRECO_HISTORICO> GetPRD_ARTIGO__PRD_SKU_PRECO_HISTORICO(int key, string navigation) {
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is PRD_SKU_PRECO_HISTORICO) {
                return new PRD_SKU_PRECO_HISTORICO[] { (PRD_SKU_PRECO_HISTORICO)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<PRD_SKU_PRECO_HISTORICO>)value ?? Enumerable.Empty<PRD_SKU_PRECO_HISTORICO>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Returns the article's PRD_SKU_PRECO data with the shared rules: missing article gives null,
    /// null property gives empty.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_SKU_PRECO> GetPRD_ARTIGO__PRD_SKU_PRECO(int key, string navigation) {
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is PRD_SKU_PRECO) {
                return new PRD_SKU_PRECO[] { (PRD_SKU_PRECO)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<PRD_SKU_PRECO>)value ?? Enumerable.Empty<PRD_SKU_PRECO>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Returns the article's PRD_SKU_PRODUTO data through the same key lookup on ID_ARTIGO.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_SKU_PRODUTO> GetPRD_ARTIGO__PRD_SKU_PRODUTO(int key, string navigation) {
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is PRD_SKU_PRODUTO) {
                return new PRD_SKU_PRODUTO[] { (PRD_SKU_PRODUTO)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<PRD_SKU_PRODUTO>)value ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Returns the article's PRD_SKU_REMARCACAO data. Passing a navigation name whose property
    /// holds another type fails at the cast, not at the lookup.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_SKU_REMARCACAO> GetPRD_ARTIGO__PRD_SKU_REMARCACAO(int key, string navigation) {
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is PRD_SKU_REMARCACAO) {
                return new PRD_SKU_REMARCACAO[] { (PRD_SKU_REMARCACAO)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<PRD_SKU_REMARCACAO>)value ?? Enumerable.Empty<PRD_SKU_REMARCACAO>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Returns the article's PRD_SKU_VENDA_SUGESTAO data under the shared lookup-then-unwrap
    /// pattern.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_SKU_VENDA_SUGESTAO> GetPRD_ARTIGO__PRD_SKU_VENDA_SUGESTAO(int key, string navigation) {
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is PRD_SKU_VENDA_SUGESTAO) {
                return new PRD_SKU_VENDA_SUGESTAO[] { (PRD_SKU_VENDA_SUGESTAO)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<PRD_SKU_VENDA_SUGESTAO>)value ?? Enumerable.Empty<PRD_SKU_VENDA_SUGESTAO>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Returns the article's PRM_PROMOCAO_ARTIGO_BRINDE data, crossing from the PRD_ tables into
    /// PRM_ types through the loaded navigation.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRM_PROMOCAO_ARTIGO_BRINDE> GetPRD_ARTIGO__PRM_PROMOCAO_ARTIGO_BRINDE(int key, string navigation) {
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is PRM_PROMOCAO_ARTIGO_BRINDE) {
                return new PRM_PROMOCAO_ARTIGO_BRINDE[] { (PRM_PROMOCAO_ARTIGO_BRINDE)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<PRM_PROMOCAO_ARTIGO_BRINDE>)value ?? Enumerable.Empty<PRM_PROMOCAO_ARTIGO_BRINDE>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Returns the article's PRM_PROMOCAO_FILTRO_PRODUTO data under the same rules.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRM_PROMOCAO_FILTRO_PRODUTO> GetPRD_ARTIGO__PRM_PROMOCAO_FILTRO_PRODUTO(int key, string navigation) {
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is PRM_PROMOCAO_FILTRO_PRODUTO) {
                return new PRM_PROMOCAO_FILTRO_PRODUTO[] { (PRM_PROMOCAO_FILTRO_PRODUTO)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<PRM_PROMOCAO_FILTRO_PRODUTO>)value ?? Enumerable.Empty<PRM_PROMOCAO_FILTRO_PRODUTO>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Returns the article's STK_LOJA_SORTIMENTO_FILTRO_SKU data, the last of the PRD_ARTIGO
    /// navigation actions here.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<STK_LOJA_SORTIMENTO_FILTRO_SKU> GetPRD_ARTIGO__STK_LOJA_SORTIMENTO_FILTRO_SKU(int key, string navigation) {
       var result = Context.PRD_ARTIGO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is STK_LOJA_SORTIMENTO_FILTRO_SKU) {
                return new STK_LOJA_SORTIMENTO_FILTRO_SKU[] { (STK_LOJA_SORTIMENTO_FILTRO_SKU)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<STK_LOJA_SORTIMENTO_FILTRO_SKU>)value ?? Enumerable.Empty<STK_LOJA_SORTIMENTO_FILTRO_SKU>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Selects PRD_ARTIGO_APLICACAO by its two-part key: key is matched against ID_ARTIGO (int) and
    /// key1 against ID_APLICACAO (long).
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_APLICACAO> GetPRD_ARTIGO_APLICACAO(int key, long key1) {
      // The Where is deferred, and the trailing AsQueryable leaves it a database query. No match
      // gives an empty result, unlike the navigation actions, which return null.
      return Context.PRD_ARTIGO_APLICACAO.Where(e => e.ID_ARTIGO == key && e.ID_APLICACAO == key1).AsQueryable();
    }

    /// <summary>
    /// Returns the whole PRD_ARTIGO_APLICACAO set unfiltered; nothing is read until the query is
    /// enumerated.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_APLICACAO> GetPRD_ARTIGO_APLICACAO() {
      return Context.PRD_ARTIGO_APLICACAO.AsQueryable();
    }

    /// <summary>
    /// Follows a navigation from one PRD_ARTIGO_APLICACAO row, found by both key parts, to
    /// PRD_ARTIGO.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO> GetPRD_ARTIGO_APLICACAO__PRD_ARTIGO(int key, long key1, string navigation) {
       // Both conditions must hold. For example, key 5 with key1 2 matches only the row whose
       // ID_ARTIGO is 5 and ID_APLICACAO is 2.
       var result = Context.PRD_ARTIGO_APLICACAO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO == key && e.ID_APLICACAO == key1);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is PRD_ARTIGO) {
                // A reference back to the owning article is the expected case, giving a
                // one-element result.
                return new PRD_ARTIGO[] { (PRD_ARTIGO)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<PRD_ARTIGO>)value ?? Enumerable.Empty<PRD_ARTIGO>()).AsQueryable();
            }
        } else {
            // An unknown key pair returns null, as the single-key navigation actions do.
            return null;
        }
    }

    /// <summary>
    /// Filters PRD_ARTIGO_ATRIBUTO by ID_ARTIGO_ATRIBUTO, keeping the query deferred rather than
    /// loading the entity.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_ATRIBUTO> GetPRD_ARTIGO_ATRIBUTO(int key) {
      return Context.PRD_ARTIGO_ATRIBUTO.Where(e => e.ID_ARTIGO_ATRIBUTO == key).AsQueryable();
    }

    /// <summary>
    /// Exposes the full PRD_ARTIGO_ATRIBUTO set as a deferred query.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_ATRIBUTO> GetPRD_ARTIGO_ATRIBUTO() {
      return Context.PRD_ARTIGO_ATRIBUTO.AsQueryable();
    }

    /// <summary>
    /// Loads the PRD_ARTIGO_ATRIBUTO row with ID_ARTIGO_ATRIBUTO equal to key and returns the
    /// PRD_ARTIGO its named navigation holds.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO> GetPRD_ARTIGO_ATRIBUTO__PRD_ARTIGO(int key, string navigation) {
       var result = Context.PRD_ARTIGO_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO_ATRIBUTO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is PRD_ARTIGO) {
                return new PRD_ARTIGO[] { (PRD_ARTIGO)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<PRD_ARTIGO>)value ?? Enumerable.Empty<PRD_ARTIGO>()).AsQueryable();
            }
        } else {
            return null;
        }
    }

    /// <summary>
    /// Loads the same PRD_ARTIGO_ATRIBUTO row and returns its TCS_ATRIBUTO navigation, one row for
    /// a reference and zero or more for a collection.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<TCS_ATRIBUTO> GetPRD_ARTIGO_ATRIBUTO__TCS_ATRIBUTO(int key, string navigation) {
       var result = Context.PRD_ARTIGO_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO_ATRIBUTO == key);
       if (result != null) {
            var value = result.GetPropertyValue(navigation);    
            if (value is TCS_ATRIBUTO) {
                return new TCS_ATRIBUTO[] { (TCS_ATRIBUTO)value }.AsQueryable();
            } else {
                return ((System.Collections.Generic.IEnumerable<TCS_ATRIBUTO>)value ?? Enumerable.Empty<TCS_ATRIBUTO>()).AsQueryable();
            }
        } else {
            // A missing PRD_ARTIGO_ATRIBUTO row gives null here, matching every other navigation
            // action in the class.
            return null;
        }
    }
  }
}
