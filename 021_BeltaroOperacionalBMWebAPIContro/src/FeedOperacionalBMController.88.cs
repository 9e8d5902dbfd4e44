/*
 * Serves OData navigation requests that start from one TBC_GRUPO_ECONOMICO record and end at a
 * related entity type, with one action per target type and the same body in every action. Each
 * action loads the record whose ID_GPECON equals key, eager-loading the path named by navigation.
 * It then reads the property of that name and returns it as an IQueryable of the target type. A
 * single related object comes back as a one-element sequence, a collection is passed through, a
 * null property value becomes an empty sequence, and an unknown key yields null. The actions share
 * only this.Context and the navigation name, and none calls another, so they can run in any order.
 */
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
  public partial class FeedOperacionalBMController: ODataController
  {
    /// <summary>
    /// Returns what the TBC_GRUPO_ECONOMICO record with ID_GPECON equal to key holds in the
    /// property named by navigation, typed as LJV_CARGA_ZENRATIX_MERCADOLOGICO.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_MERCADOLOGICO> GetTBC_GRUPO_ECONOMICO__LJV_CARGA_ZENRATIX_MERCADOLOGICO([FromODataUri] int key, string navigation)
    {
      // navigation is used twice: as the Include path, so the related data arrives with this
      // query, and below as the property name read from the loaded record. Both uses need it to
      // name the same property. FirstOrDefault runs the query and gives null when no row matches
      // key.
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      // A missing parent yields null, while a parent that exists with nothing related yields an
      // empty sequence, so the two cases stay distinct for the caller.
      if (entity != null)
      {
        // t is typed only as object; its runtime type selects one of the three outcomes below.
        var t = entity.GetPropertyValue(navigation);
        // The is test is false for null, so an empty reference property falls through to the
        // collection branch.
        if (t is Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_MERCADOLOGICO)
          return new Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_MERCADOLOGICO[]{(Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_MERCADOLOGICO)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        // Trace: a property holding 4 rows casts cleanly and returns those 4; a null property
        // casts to null and ?? substitutes an empty sequence; a value of any other type makes the
        // cast throw InvalidCastException.
        return ((IEnumerable<Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_MERCADOLOGICO>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_MERCADOLOGICO>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Same lookup as the actions above, with LJV_CARGA_ZENRATIX_SYNC_LOG as the element type.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_SYNC_LOG> GetTBC_GRUPO_ECONOMICO__LJV_CARGA_ZENRATIX_SYNC_LOG([FromODataUri] int key, string navigation)
    {
      // Filtering on ID_GPECON happens in the database; only the matching record and its included
      // path are materialized.
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        // For a reference navigation, the single object is wrapped in a one-element array, so the
        // declared IQueryable return type still holds.
        if (t is Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_SYNC_LOG)
          return new Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_SYNC_LOG[]{(Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_SYNC_LOG)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        // The hard cast requires the property's runtime type to implement
        // IEnumerable<LJV_CARGA_ZENRATIX_SYNC_LOG>.
        return ((IEnumerable<Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_SYNC_LOG>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_CARGA_ZENRATIX_SYNC_LOG>()).AsQueryable();
      }      
      else
        return null;
    }
    
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LJV_COMISSAO_PERIODO> GetTBC_GRUPO_ECONOMICO__LJV_COMISSAO_PERIODO([FromODataUri] int key, string navigation)
    {
      // Example: key 12 with no TBC_GRUPO_ECONOMICO row 12 leaves entity null, and the action
      // returns null without reading navigation as a property.
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        // Wrapping here turns one LJV_COMISSAO_PERIODO into a sequence of length 1 instead of
        // treating it as a collection.
        if (t is Beltaro.Operacional.BM.LJV_COMISSAO_PERIODO)
          return new Beltaro.Operacional.BM.LJV_COMISSAO_PERIODO[]{(Beltaro.Operacional.BM.LJV_COMISSAO_PERIODO)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        // The ?? applies to the result of the cast, which is null exactly when t was null.
        return ((IEnumerable<Beltaro.Operacional.BM.LJV_COMISSAO_PERIODO>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_COMISSAO_PERIODO>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Target type is LJV_COMISSAO_REGRA; the steps match the first action.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LJV_COMISSAO_REGRA> GetTBC_GRUPO_ECONOMICO__LJV_COMISSAO_REGRA([FromODataUri] int key, string navigation)
    {
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        // The value is read from the record already loaded by the query above, after Include has
        // filled it.
        var t = entity.GetPropertyValue(navigation);
        if (t is Beltaro.Operacional.BM.LJV_COMISSAO_REGRA)
          return new Beltaro.Operacional.BM.LJV_COMISSAO_REGRA[]{(Beltaro.Operacional.BM.LJV_COMISSAO_REGRA)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        // An empty collection passes through unchanged, giving an empty result rather than null.
        return ((IEnumerable<Beltaro.Operacional.BM.LJV_COMISSAO_REGRA>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_COMISSAO_REGRA>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Target type is LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA> GetTBC_GRUPO_ECONOMICO__LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA([FromODataUri] int key, string navigation)
    {
      // Include takes navigation as a string path, so a name that does not match the model fails
      // here, before any property read.
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        if (t is Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA)
          return new Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA[]{(Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        // Collection case: the loaded related rows are returned through AsQueryable, so later
        // query options work on them.
        return ((IEnumerable<Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Target type is LJV_CONDICAO_PAGAMENTO; the checks run in the same order as in every other
    /// action here.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO> GetTBC_GRUPO_ECONOMICO__LJV_CONDICAO_PAGAMENTO([FromODataUri] int key, string navigation)
    {
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        // The single-object test has to come before the collection cast, because a lone
        // LJV_CONDICAO_PAGAMENTO would not pass that cast.
        if (t is Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO)
          return new Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO[]{(Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        return ((IEnumerable<Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Target type is LJV_CTRL.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LJV_CTRL> GetTBC_GRUPO_ECONOMICO__LJV_CTRL([FromODataUri] int key, string navigation)
    {
      // The record is looked up only by ID_GPECON; navigation decides what comes back, not which
      // record is found.
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        // Example: navigation naming a reference that holds one LJV_CTRL returns a sequence
        // containing just that object.
        if (t is Beltaro.Operacional.BM.LJV_CTRL)
          return new Beltaro.Operacional.BM.LJV_CTRL[]{(Beltaro.Operacional.BM.LJV_CTRL)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        // A null reference property gives an empty sequence here, not null.
        return ((IEnumerable<Beltaro.Operacional.BM.LJV_CTRL>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_CTRL>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Target type is LJV_LANCAMENTO_TIPO_LOJA.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LJV_LANCAMENTO_TIPO_LOJA> GetTBC_GRUPO_ECONOMICO__LJV_LANCAMENTO_TIPO_LOJA([FromODataUri] int key, string navigation)
    {
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        // GetPropertyValue receives the same navigation string that was given to Include above.
        var t = entity.GetPropertyValue(navigation);
        if (t is Beltaro.Operacional.BM.LJV_LANCAMENTO_TIPO_LOJA)
          return new Beltaro.Operacional.BM.LJV_LANCAMENTO_TIPO_LOJA[]{(Beltaro.Operacional.BM.LJV_LANCAMENTO_TIPO_LOJA)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        return ((IEnumerable<Beltaro.Operacional.BM.LJV_LANCAMENTO_TIPO_LOJA>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_LANCAMENTO_TIPO_LOJA>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Target type is LJV_LOJA.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LJV_LOJA> GetTBC_GRUPO_ECONOMICO__LJV_LOJA([FromODataUri] int key, string navigation)
    {
      // Example: key 7 with navigation naming a collection of three LJV_LOJA rows loads record 7
      // with those rows, and the action returns all three.
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        if (t is Beltaro.Operacional.BM.LJV_LOJA)
          return new Beltaro.Operacional.BM.LJV_LOJA[]{(Beltaro.Operacional.BM.LJV_LOJA)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        // Returns the collection as read, without copying it into a new array.
        return ((IEnumerable<Beltaro.Operacional.BM.LJV_LOJA>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_LOJA>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Target type is LJV_META_CENARIO.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LJV_META_CENARIO> GetTBC_GRUPO_ECONOMICO__LJV_META_CENARIO([FromODataUri] int key, string navigation)
    {
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        // Any object whose runtime type is LJV_META_CENARIO, or derives from it, takes this
        // branch.
        if (t is Beltaro.Operacional.BM.LJV_META_CENARIO)
          return new Beltaro.Operacional.BM.LJV_META_CENARIO[]{(Beltaro.Operacional.BM.LJV_META_CENARIO)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        return ((IEnumerable<Beltaro.Operacional.BM.LJV_META_CENARIO>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_META_CENARIO>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Target type is LJV_MOTIVO_DESCONTO.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO> GetTBC_GRUPO_ECONOMICO__LJV_MOTIVO_DESCONTO([FromODataUri] int key, string navigation)
    {
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        // The result of GetPropertyValue decides the outcome; the declared type of the property is
        // never inspected.
        var t = entity.GetPropertyValue(navigation);
        if (t is Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO)
          return new Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO[]{(Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        return ((IEnumerable<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Target type is LJV_OPERACAO_VENDA.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LJV_OPERACAO_VENDA> GetTBC_GRUPO_ECONOMICO__LJV_OPERACAO_VENDA([FromODataUri] int key, string navigation)
    {
      // The query is built fresh on each call; no loaded record is kept between requests through
      // this method.
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        if (t is Beltaro.Operacional.BM.LJV_OPERACAO_VENDA)
          return new Beltaro.Operacional.BM.LJV_OPERACAO_VENDA[]{(Beltaro.Operacional.BM.LJV_OPERACAO_VENDA)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        return ((IEnumerable<Beltaro.Operacional.BM.LJV_OPERACAO_VENDA>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_OPERACAO_VENDA>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Target type is LJV_OPERACAO_VENDA_LOJA.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_LOJA> GetTBC_GRUPO_ECONOMICO__LJV_OPERACAO_VENDA_LOJA([FromODataUri] int key, string navigation)
    {
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        if (t is Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_LOJA)
          return new Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_LOJA[]{(Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_LOJA)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        // With a collection navigation, the element count equals the number of related rows loaded
        // through Include.
        return ((IEnumerable<Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_LOJA>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_LOJA>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Target type is LJV_PEDIDO.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LJV_PEDIDO> GetTBC_GRUPO_ECONOMICO__LJV_PEDIDO([FromODataUri] int key, string navigation)
    {
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        // Both the single and the collection shape of the property are accepted, so one action
        // serves either kind of navigation.
        if (t is Beltaro.Operacional.BM.LJV_PEDIDO)
          return new Beltaro.Operacional.BM.LJV_PEDIDO[]{(Beltaro.Operacional.BM.LJV_PEDIDO)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        return ((IEnumerable<Beltaro.Operacional.BM.LJV_PEDIDO>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_PEDIDO>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Target type is LJV_PERFIL.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LJV_PERFIL> GetTBC_GRUPO_ECONOMICO__LJV_PERFIL([FromODataUri] int key, string navigation)
    {
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        if (t is Beltaro.Operacional.BM.LJV_PERFIL)
          return new Beltaro.Operacional.BM.LJV_PERFIL[]{(Beltaro.Operacional.BM.LJV_PERFIL)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        // Null is reserved for a missing parent; once the parent exists, this line never returns
        // null.
        return ((IEnumerable<Beltaro.Operacional.BM.LJV_PERFIL>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_PERFIL>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Same pattern, for LJV_ZENRATIX_TENANT_GPECON links. When the navigation is a single reference,
    /// the one-element array keeps the IQueryable return type.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_GPECON> GetTBC_GRUPO_ECONOMICO__LJV_ZENRATIX_TENANT_GPECON([FromODataUri] int key, string navigation)
    {
      // Loads the parent and its LJV_ZENRATIX_TENANT_GPECON path in one query, keyed on ID_GPECON.
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        if (t is Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_GPECON)
          return new Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_GPECON[]{(Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_GPECON)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        // Null property value becomes an empty sequence through ??.
        return ((IEnumerable<Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_GPECON>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_GPECON>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Same pattern, for LJV_ZENRATIX_TENANT records.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT> GetTBC_GRUPO_ECONOMICO__LJV_ZENRATIX_TENANT([FromODataUri] int key, string navigation)
    {
      // Same single query: the parent record plus the path named by navigation.
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        if (t is Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT)
          return new Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT[]{(Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        // Collection or null both end here; only a lone LJV_ZENRATIX_TENANT leaves through the
        // branch above.
        return ((IEnumerable<Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Target type is LJV_VENDEDOR.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LJV_VENDEDOR> GetTBC_GRUPO_ECONOMICO__LJV_VENDEDOR([FromODataUri] int key, string navigation)
    {
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        // Example: a reference holding one LJV_VENDEDOR returns a queryable of length 1.
        if (t is Beltaro.Operacional.BM.LJV_VENDEDOR)
          return new Beltaro.Operacional.BM.LJV_VENDEDOR[]{(Beltaro.Operacional.BM.LJV_VENDEDOR)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        return ((IEnumerable<Beltaro.Operacional.BM.LJV_VENDEDOR>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_VENDEDOR>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Target type is LNF_CONDICAO_PAGAMENTO_FILTRO.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO_FILTRO> GetTBC_GRUPO_ECONOMICO__LNF_CONDICAO_PAGAMENTO_FILTRO([FromODataUri] int key, string navigation)
    {
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        if (t is Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO_FILTRO)
          return new Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO_FILTRO[]{(Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO_FILTRO)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        // A property holding elements of some unrelated type fails this cast with
        // InvalidCastException.
        return ((IEnumerable<Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO_FILTRO>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO_FILTRO>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Target type is LNF_OPERACAO_FILTRO.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.LNF_OPERACAO_FILTRO> GetTBC_GRUPO_ECONOMICO__LNF_OPERACAO_FILTRO([FromODataUri] int key, string navigation)
    {
      // key comes from the OData URI through FromODataUri and is compared directly with ID_GPECON.
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        if (t is Beltaro.Operacional.BM.LNF_OPERACAO_FILTRO)
          return new Beltaro.Operacional.BM.LNF_OPERACAO_FILTRO[]{(Beltaro.Operacional.BM.LNF_OPERACAO_FILTRO)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        return ((IEnumerable<Beltaro.Operacional.BM.LNF_OPERACAO_FILTRO>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.LNF_OPERACAO_FILTRO>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Target type is MVD_DOCUMENTO_STATUS_LOG.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.MVD_DOCUMENTO_STATUS_LOG> GetTBC_GRUPO_ECONOMICO__MVD_DOCUMENTO_STATUS_LOG([FromODataUri] int key, string navigation)
    {
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        // The explicit cast after the is test is needed to build the one-element array of the
        // declared element type.
        if (t is Beltaro.Operacional.BM.MVD_DOCUMENTO_STATUS_LOG)
          return new Beltaro.Operacional.BM.MVD_DOCUMENTO_STATUS_LOG[]{(Beltaro.Operacional.BM.MVD_DOCUMENTO_STATUS_LOG)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        return ((IEnumerable<Beltaro.Operacional.BM.MVD_DOCUMENTO_STATUS_LOG>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.MVD_DOCUMENTO_STATUS_LOG>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Target type is MVD_DOCUMENTO_STATUS.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.MVD_DOCUMENTO_STATUS> GetTBC_GRUPO_ECONOMICO__MVD_DOCUMENTO_STATUS([FromODataUri] int key, string navigation)
    {
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        if (t is Beltaro.Operacional.BM.MVD_DOCUMENTO_STATUS)
          return new Beltaro.Operacional.BM.MVD_DOCUMENTO_STATUS[]{(Beltaro.Operacional.BM.MVD_DOCUMENTO_STATUS)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        // An empty related collection and a null property give the same result: an empty sequence.
        return ((IEnumerable<Beltaro.Operacional.BM.MVD_DOCUMENTO_STATUS>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.MVD_DOCUMENTO_STATUS>()).AsQueryable();
      }      
      else
        return null;
    }
    
    /// <summary>
    /// Target type is PRD_ARTIGO, the last action in this set.
    /// </summary>
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<Beltaro.Operacional.BM.PRD_ARTIGO> GetTBC_GRUPO_ECONOMICO__PRD_ARTIGO([FromODataUri] int key, string navigation)
    {
      // Returns the first match for key, or null when none exists; the related data comes only
      // from the path named by navigation.
      var entity = this.Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);      
      if (entity != null)
      {
        var t = entity.GetPropertyValue(navigation);
        if (t is Beltaro.Operacional.BM.PRD_ARTIGO)
          return new Beltaro.Operacional.BM.PRD_ARTIGO[]{(Beltaro.Operacional.BM.PRD_ARTIGO)t}.AsQueryable(); //previene enorme trÃ¡fego de rede para relaÃ§Ãµes de 1:1 com auto referÃªncia
        // Example: a property holding 2 PRD_ARTIGO rows returns 2; a null property returns 0 rows.
        return ((IEnumerable<Beltaro.Operacional.BM.PRD_ARTIGO>)t ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_ARTIGO>()).AsQueryable();
      }      
      else
        return null;
    }
  }
}
