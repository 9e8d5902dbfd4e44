/*
 * Serves read-only queries over several product tables of the class's Context. For each table
 * there is a lookup by integer key, an unfiltered list, and navigation actions that load one
 * record together with a related property chosen by name, then return that property's value as a
 * queryable. Key and list actions return deferred queries. Navigation actions run their parent
 * query at once with FirstOrDefault, then read the property back under the same name used for
 * Include. Every action carries the same authorization attribute.
 */
using Beltaro.Business.Tools;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
  public partial class FeedOperacionalBMController : ODataController
  {
    #region PRD_ARTIGO_ATRIBUTO__TCS_ATRIBUTO_DEFINICAO
    // NAVEGAÇÃO PARA PADRONIZAÇÃO DE SELECT
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetPRD_ARTIGO_ATRIBUTO__TCS_ATRIBUTO_DEFINICAO(int key, string navigation)
    {
      // The navigation string is used twice: once here as the Include path, and again below as the
      // property name read back. It must therefore name a navigation property of
      // PRD_ARTIGO_ATRIBUTO exactly. FirstOrDefault runs the query now and gives null when no row
      // has ID_ARTIGO_ATRIBUTO equal to key.
      var itemPRD_ARTIGO_ATRIBUTO = Context.PRD_ARTIGO_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_ARTIGO_ATRIBUTO == key);
      // When no parent row matches, control skips the property read and falls through to return
      // null.
      if (itemPRD_ARTIGO_ATRIBUTO != null)
      {
        // The property is read by name at run time, so its static type is object and the type test
        // below decides which shape was loaded. Example with key 7: a reference holding one
        // definition gives a one-element result, a loaded collection of three gives three, and a
        // null reference fails the type test and becomes an empty array. A value of any other type
        // makes the else-branch cast throw InvalidCastException.
        object propertyValue = itemPRD_ARTIGO_ATRIBUTO.GetPropertyValue(navigation);
        // A single related record is wrapped in a one-element array so the caller always gets an
        // IQueryable, whether the navigation points to one record or to many. Any other value is
        // cast as a collection of the same element type, and an empty value gives an empty result.
        if (propertyValue is TCS_ATRIBUTO_DEFINICAO)
          return new TCS_ATRIBUTO_DEFINICAO[] { (TCS_ATRIBUTO_DEFINICAO)propertyValue }.AsQueryable();
        else
          return (((System.Collections.Generic.IEnumerable<TCS_ATRIBUTO_DEFINICAO>)propertyValue) ?? new TCS_ATRIBUTO_DEFINICAO[0]).AsQueryable();
      }
      // Null here means the parent record was not found. That differs from an empty queryable,
      // which means the parent was found but nothing is related to it.
      return null;
    }
    #endregion

    #region PRD_ARTIGO_BANDEIRA

    #region ODATA CRUD
    // OPERAÇÕES CRUD PADRÃO - SEM CARREGAR INFORMAÇÕES DE ENTIDADES RELACIONADAS
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_BANDEIRA> GetPRD_ARTIGO_BANDEIRA(int key)
    {
      // Where builds a deferred query. Nothing runs until the result is enumerated, so operators
      // the caller adds become part of the same query. The sequence is empty when no
      // ID_PRD_ARTIGO_BANDEIRA equals key.
      return Context.PRD_ARTIGO_BANDEIRA.Where(e => e.ID_PRD_ARTIGO_BANDEIRA == key);
    }
    #endregion


    #region SELECT LISTA SOMENTE - SEM ODATA
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_BANDEIRA> GetPRD_ARTIGO_BANDEIRA()
    {
      // Returns the whole table with no filter. Any restriction or paging must be applied by the
      // caller before enumeration, or every row is read.
      return Context.PRD_ARTIGO_BANDEIRA;
    }
    #endregion
    #region PRD_ARTIGO_BANDEIRA__PRD_ARTIGO
    // NAVEGAÇÃO PARA PADRONIZAÇÃO DE SELECT
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO> GetPRD_ARTIGO_BANDEIRA__PRD_ARTIGO(int key, string navigation)
    {
      // Include loads the related data named by navigation along with the parent, so the property
      // read below finds it already filled. The lookup uses ID_PRD_ARTIGO_BANDEIRA, the same
      // column as the keyed action above.
      var itemPRD_ARTIGO_BANDEIRA = Context.PRD_ARTIGO_BANDEIRA.Include(navigation).FirstOrDefault(e => e.ID_PRD_ARTIGO_BANDEIRA == key);
      if (itemPRD_ARTIGO_BANDEIRA != null)
      {
        // Expects a single PRD_ARTIGO or a sequence of them. A null reference ends as an empty
        // result through the ?? fallback.
        object propertyValue = itemPRD_ARTIGO_BANDEIRA.GetPropertyValue(navigation);
        if (propertyValue is PRD_ARTIGO)
          return new PRD_ARTIGO[] { (PRD_ARTIGO)propertyValue }.AsQueryable();
        else
          return (((System.Collections.Generic.IEnumerable<PRD_ARTIGO>)propertyValue) ?? new PRD_ARTIGO[0]).AsQueryable();
      }
      // A missing PRD_ARTIGO_BANDEIRA row gives null rather than an empty queryable.
      return null;
    }
    #endregion

    #region PRD_ARTIGO_BANDEIRA__TBC_BANDEIRA_REDE
    // NAVEGAÇÃO PARA PADRONIZAÇÃO DE SELECT
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<TBC_BANDEIRA_REDE> GetPRD_ARTIGO_BANDEIRA__TBC_BANDEIRA_REDE(int key, string navigation)
    {
      // Same parent lookup as the PRD_ARTIGO action above, with the related data now typed as
      // TBC_BANDEIRA_REDE. Include and the property read both depend on the one navigation string.
      var itemPRD_ARTIGO_BANDEIRA = Context.PRD_ARTIGO_BANDEIRA.Include(navigation).FirstOrDefault(e => e.ID_PRD_ARTIGO_BANDEIRA == key);
      if (itemPRD_ARTIGO_BANDEIRA != null)
      {
        object propertyValue = itemPRD_ARTIGO_BANDEIRA.GetPropertyValue(navigation);
        // A single TBC_BANDEIRA_REDE becomes a one-element array. Otherwise the value must be a
        // sequence of TBC_BANDEIRA_REDE or null.
        if (propertyValue is TBC_BANDEIRA_REDE)
          return new TBC_BANDEIRA_REDE[] { (TBC_BANDEIRA_REDE)propertyValue }.AsQueryable();
        else
          return (((System.Collections.Generic.IEnumerable<TBC_BANDEIRA_REDE>)propertyValue) ?? new TBC_BANDEIRA_REDE[0]).AsQueryable();
      }
      return null;
    }
    #endregion

    #endregion


    #region PRD_ARTIGO_CANAL_VENDA

    #region ODATA CRUD
    // OPERAÇÕES CRUD PADRÃO - SEM CARREGAR INFORMAÇÕES DE ENTIDADES RELACIONADAS
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_CANAL_VENDA> GetPRD_ARTIGO_CANAL_VENDA(int key)
    {
      // A deferred filter on ID_PRD_ARTIGO_CANAL_VENDA. Zero matches yields an empty sequence, not
      // null.
      return Context.PRD_ARTIGO_CANAL_VENDA.Where(e => e.ID_PRD_ARTIGO_CANAL_VENDA == key);
    }
    #endregion


    #region SELECT LISTA SOMENTE - SEM ODATA
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_CANAL_VENDA> GetPRD_ARTIGO_CANAL_VENDA()
    {
      // An unfiltered, deferred query over PRD_ARTIGO_CANAL_VENDA.
      return Context.PRD_ARTIGO_CANAL_VENDA;
    }
    #endregion
    #region PRD_ARTIGO_CANAL_VENDA__PRD_ARTIGO
    // NAVEGAÇÃO PARA PADRONIZAÇÃO DE SELECT
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO> GetPRD_ARTIGO_CANAL_VENDA__PRD_ARTIGO(int key, string navigation)
    {
      // Loads the PRD_ARTIGO_CANAL_VENDA row with the path in navigation. The row is fetched once,
      // here, before the property is inspected.
      var itemPRD_ARTIGO_CANAL_VENDA = Context.PRD_ARTIGO_CANAL_VENDA.Include(navigation).FirstOrDefault(e => e.ID_PRD_ARTIGO_CANAL_VENDA == key);
      if (itemPRD_ARTIGO_CANAL_VENDA != null)
      {
        // The result type is fixed to PRD_ARTIGO, so navigation must point at a property holding
        // that type or a sequence of it.
        object propertyValue = itemPRD_ARTIGO_CANAL_VENDA.GetPropertyValue(navigation);
        if (propertyValue is PRD_ARTIGO)
          return new PRD_ARTIGO[] { (PRD_ARTIGO)propertyValue }.AsQueryable();
        else
          return (((System.Collections.Generic.IEnumerable<PRD_ARTIGO>)propertyValue) ?? new PRD_ARTIGO[0]).AsQueryable();
      }
      return null;
    }
    #endregion

    #region PRD_ARTIGO_CANAL_VENDA__LJV_CANAL_VENDA
    // NAVEGAÇÃO PARA PADRONIZAÇÃO DE SELECT
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<LJV_CANAL_VENDA> GetPRD_ARTIGO_CANAL_VENDA__LJV_CANAL_VENDA(int key, string navigation)
    {
      // The parent lookup matches the sibling action above. Only the element type expected from
      // the navigation property differs.
      var itemPRD_ARTIGO_CANAL_VENDA = Context.PRD_ARTIGO_CANAL_VENDA.Include(navigation).FirstOrDefault(e => e.ID_PRD_ARTIGO_CANAL_VENDA == key);
      if (itemPRD_ARTIGO_CANAL_VENDA != null)
      {
        object propertyValue = itemPRD_ARTIGO_CANAL_VENDA.GetPropertyValue(navigation);
        // A single LJV_CANAL_VENDA is wrapped, a sequence passes through, and null becomes an
        // empty array.
        if (propertyValue is LJV_CANAL_VENDA)
          return new LJV_CANAL_VENDA[] { (LJV_CANAL_VENDA)propertyValue }.AsQueryable();
        else
          return (((System.Collections.Generic.IEnumerable<LJV_CANAL_VENDA>)propertyValue) ?? new LJV_CANAL_VENDA[0]).AsQueryable();
      }
      // Null signals that no PRD_ARTIGO_CANAL_VENDA row has this key.
      return null;
    }
    #endregion

    #endregion


    #region PRD_ARTIGO_COORDENADO

    #region ODATA CRUD
    // OPERAÇÕES CRUD PADRÃO - SEM CARREGAR INFORMAÇÕES DE ENTIDADES RELACIONADAS
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_COORDENADO> GetPRD_ARTIGO_COORDENADO(int key)
    {
      // Filters on ID_PRD_ARTIGO_COORDENADO without loading any related entity. The query runs
      // only when enumerated.
      return Context.PRD_ARTIGO_COORDENADO.Where(e => e.ID_PRD_ARTIGO_COORDENADO == key);
    }
    #endregion


    #region SELECT LISTA SOMENTE - SEM ODATA
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_COORDENADO> GetPRD_ARTIGO_COORDENADO()
    {
      // Returns the full PRD_ARTIGO_COORDENADO set as a composable query.
      return Context.PRD_ARTIGO_COORDENADO;
    }
    #endregion
    #region PRD_ARTIGO_COORDENADO__PRD_COORDENADO_CARTELA
    // NAVEGAÇÃO PARA PADRONIZAÇÃO DE SELECT
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_COORDENADO_CARTELA> GetPRD_ARTIGO_COORDENADO__PRD_COORDENADO_CARTELA(int key, string navigation)
    {
      // FirstOrDefault means only the first matching row is used if the key were ever repeated.
      // Include brings along whatever navigation names.
      var itemPRD_ARTIGO_COORDENADO = Context.PRD_ARTIGO_COORDENADO.Include(navigation).FirstOrDefault(e => e.ID_PRD_ARTIGO_COORDENADO == key);
      if (itemPRD_ARTIGO_COORDENADO != null)
      {
        object propertyValue = itemPRD_ARTIGO_COORDENADO.GetPropertyValue(navigation);
        // Returns a PRD_COORDENADO_CARTELA as a single-element queryable. A collection of them is
        // returned as is.
        if (propertyValue is PRD_COORDENADO_CARTELA)
          return new PRD_COORDENADO_CARTELA[] { (PRD_COORDENADO_CARTELA)propertyValue }.AsQueryable();
        else
          return (((System.Collections.Generic.IEnumerable<PRD_COORDENADO_CARTELA>)propertyValue) ?? new PRD_COORDENADO_CARTELA[0]).AsQueryable();
      }
      // Reached only when the keyed PRD_ARTIGO_COORDENADO row does not exist.
      return null;
    }
    #endregion

    #region PRD_ARTIGO_COORDENADO__PRD_ARTIGO
    // NAVEGAÇÃO PARA PADRONIZAÇÃO DE SELECT
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO> GetPRD_ARTIGO_COORDENADO__PRD_ARTIGO(int key, string navigation)
    {
      // Same PRD_ARTIGO_COORDENADO lookup, now expecting the navigation property to hold
      // PRD_ARTIGO data.
      var itemPRD_ARTIGO_COORDENADO = Context.PRD_ARTIGO_COORDENADO.Include(navigation).FirstOrDefault(e => e.ID_PRD_ARTIGO_COORDENADO == key);
      if (itemPRD_ARTIGO_COORDENADO != null)
      {
        object propertyValue = itemPRD_ARTIGO_COORDENADO.GetPropertyValue(navigation);
        if (propertyValue is PRD_ARTIGO)
          return new PRD_ARTIGO[] { (PRD_ARTIGO)propertyValue }.AsQueryable();
        else
          return (((System.Collections.Generic.IEnumerable<PRD_ARTIGO>)propertyValue) ?? new PRD_ARTIGO[0]).AsQueryable();
      }
      // Null for a missing parent, distinct from an empty result for a parent with nothing
      // related.
      return null;
    }
    #endregion

    #endregion


    #region PRD_ARTIGO_MERCADOLOGICO

    #region ODATA CRUD
    // OPERAÇÕES CRUD PADRÃO - SEM CARREGAR INFORMAÇÕES DE ENTIDADES RELACIONADAS
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_MERCADOLOGICO> GetPRD_ARTIGO_MERCADOLOGICO(int key)
    {
      // Deferred filter on ID_PRD_ARTIGO_MERCADOLOGICO, giving an empty sequence when no row
      // matches.
      return Context.PRD_ARTIGO_MERCADOLOGICO.Where(e => e.ID_PRD_ARTIGO_MERCADOLOGICO == key);
    }
    #endregion


    #region SELECT LISTA SOMENTE - SEM ODATA
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_MERCADOLOGICO> GetPRD_ARTIGO_MERCADOLOGICO()
    {
      // The whole PRD_ARTIGO_MERCADOLOGICO table as an unfiltered query.
      return Context.PRD_ARTIGO_MERCADOLOGICO;
    }
    #endregion
    #region PRD_ARTIGO_MERCADOLOGICO__PRD_ARTIGO
    // NAVEGAÇÃO PARA PADRONIZAÇÃO DE SELECT
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO> GetPRD_ARTIGO_MERCADOLOGICO__PRD_ARTIGO(int key, string navigation)
    {
      // Loads the PRD_ARTIGO_MERCADOLOGICO row plus the related data named by navigation in one
      // query, so the later property read finds it filled.
      var itemPRD_ARTIGO_MERCADOLOGICO = Context.PRD_ARTIGO_MERCADOLOGICO.Include(navigation).FirstOrDefault(e => e.ID_PRD_ARTIGO_MERCADOLOGICO == key);
      if (itemPRD_ARTIGO_MERCADOLOGICO != null)
      {
        object propertyValue = itemPRD_ARTIGO_MERCADOLOGICO.GetPropertyValue(navigation);
        // A single PRD_ARTIGO is wrapped into an array. Any non-null value of another type must be
        // a sequence of PRD_ARTIGO for the cast to succeed.
        if (propertyValue is PRD_ARTIGO)
          return new PRD_ARTIGO[] { (PRD_ARTIGO)propertyValue }.AsQueryable();
        else
          return (((System.Collections.Generic.IEnumerable<PRD_ARTIGO>)propertyValue) ?? new PRD_ARTIGO[0]).AsQueryable();
      }
      // Null when no PRD_ARTIGO_MERCADOLOGICO row has the key.
      return null;
    }
    #endregion

    #region PRD_ARTIGO_MERCADOLOGICO__PRD_MERCADOLOGICO
    // NAVEGAÇÃO PARA PADRONIZAÇÃO DE SELECT
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_MERCADOLOGICO> GetPRD_ARTIGO_MERCADOLOGICO__PRD_MERCADOLOGICO(int key, string navigation)
    {
      // Same parent lookup as above, with PRD_MERCADOLOGICO as the expected related type.
      var itemPRD_ARTIGO_MERCADOLOGICO = Context.PRD_ARTIGO_MERCADOLOGICO.Include(navigation).FirstOrDefault(e => e.ID_PRD_ARTIGO_MERCADOLOGICO == key);
      if (itemPRD_ARTIGO_MERCADOLOGICO != null)
      {
        object propertyValue = itemPRD_ARTIGO_MERCADOLOGICO.GetPropertyValue(navigation);
        if (propertyValue is PRD_MERCADOLOGICO)
          return new PRD_MERCADOLOGICO[] { (PRD_MERCADOLOGICO)propertyValue }.AsQueryable();
        else
          return (((System.Collections.Generic.IEnumerable<PRD_MERCADOLOGICO>)propertyValue) ?? new PRD_MERCADOLOGICO[0]).AsQueryable();
      }
      // The missing-parent case, kept apart from the empty-result case.
      return null;
    }
    #endregion

    #endregion


    #region PRD_ARTIGO_VARIANTE_VALOR

    #region ODATA CRUD
    // OPERAÇÕES CRUD PADRÃO - SEM CARREGAR INFORMAÇÕES DE ENTIDADES RELACIONADAS
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_VARIANTE_VALOR> GetPRD_ARTIGO_VARIANTE_VALOR(int key)
    {
      // The key is compared with ID_PRD_VARIANTE_VALOR. The navigation actions below use the same
      // column, so all reads of this table agree on which row a key means.
      return Context.PRD_ARTIGO_VARIANTE_VALOR.Where(e => e.ID_PRD_VARIANTE_VALOR == key);
    }
    #endregion


    #region SELECT LISTA SOMENTE - SEM ODATA
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO_VARIANTE_VALOR> GetPRD_ARTIGO_VARIANTE_VALOR()
    {
      // Unfiltered, deferred query over PRD_ARTIGO_VARIANTE_VALOR.
      return Context.PRD_ARTIGO_VARIANTE_VALOR;
    }
    #endregion
    #region PRD_ARTIGO_VARIANTE_VALOR__PRD_ARTIGO
    // NAVEGAÇÃO PARA PADRONIZAÇÃO DE SELECT
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_ARTIGO> GetPRD_ARTIGO_VARIANTE_VALOR__PRD_ARTIGO(int key, string navigation)
    {
      // Matches the parent on ID_PRD_VARIANTE_VALOR, as the keyed action does, and loads the
      // navigation path with it.
      var itemPRD_ARTIGO_VARIANTE_VALOR = Context.PRD_ARTIGO_VARIANTE_VALOR.Include(navigation).FirstOrDefault(e => e.ID_PRD_VARIANTE_VALOR == key);
      if (itemPRD_ARTIGO_VARIANTE_VALOR != null)
      {
        object propertyValue = itemPRD_ARTIGO_VARIANTE_VALOR.GetPropertyValue(navigation);
        if (propertyValue is PRD_ARTIGO)
          return new PRD_ARTIGO[] { (PRD_ARTIGO)propertyValue }.AsQueryable();
        else
          return (((System.Collections.Generic.IEnumerable<PRD_ARTIGO>)propertyValue) ?? new PRD_ARTIGO[0]).AsQueryable();
      }
      return null;
    }
    #endregion

    #region PRD_ARTIGO_VARIANTE_VALOR__TCS_ATRIBUTO
    // NAVEGAÇÃO PARA PADRONIZAÇÃO DE SELECT
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<TCS_ATRIBUTO> GetPRD_ARTIGO_VARIANTE_VALOR__TCS_ATRIBUTO(int key, string navigation)
    {
      // Same parent lookup. The navigation is expected to hold TCS_ATRIBUTO data.
      var itemPRD_ARTIGO_VARIANTE_VALOR = Context.PRD_ARTIGO_VARIANTE_VALOR.Include(navigation).FirstOrDefault(e => e.ID_PRD_VARIANTE_VALOR == key);
      if (itemPRD_ARTIGO_VARIANTE_VALOR != null)
      {
        object propertyValue = itemPRD_ARTIGO_VARIANTE_VALOR.GetPropertyValue(navigation);
        // One TCS_ATRIBUTO becomes a one-element array. A collection is passed through, and null
        // becomes empty.
        if (propertyValue is TCS_ATRIBUTO)
          return new TCS_ATRIBUTO[] { (TCS_ATRIBUTO)propertyValue }.AsQueryable();
        else
          return (((System.Collections.Generic.IEnumerable<TCS_ATRIBUTO>)propertyValue) ?? new TCS_ATRIBUTO[0]).AsQueryable();
      }
      return null;
    }
    #endregion

    #region PRD_ARTIGO_VARIANTE_VALOR__TCS_ATRIBUTO_DEFINICAO
    // NAVEGAÇÃO PARA PADRONIZAÇÃO DE SELECT
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetPRD_ARTIGO_VARIANTE_VALOR__TCS_ATRIBUTO_DEFINICAO(int key, string navigation)
    {
      // Same parent lookup. This time the related type is TCS_ATRIBUTO_DEFINICAO.
      var itemPRD_ARTIGO_VARIANTE_VALOR = Context.PRD_ARTIGO_VARIANTE_VALOR.Include(navigation).FirstOrDefault(e => e.ID_PRD_VARIANTE_VALOR == key);
      if (itemPRD_ARTIGO_VARIANTE_VALOR != null)
      {
        object propertyValue = itemPRD_ARTIGO_VARIANTE_VALOR.GetPropertyValue(navigation);
        if (propertyValue is TCS_ATRIBUTO_DEFINICAO)
          return new TCS_ATRIBUTO_DEFINICAO[] { (TCS_ATRIBUTO_DEFINICAO)propertyValue }.AsQueryable();
        else
          return (((System.Collections.Generic.IEnumerable<TCS_ATRIBUTO_DEFINICAO>)propertyValue) ?? new TCS_ATRIBUTO_DEFINICAO[0]).AsQueryable();
      }
      return null;
    }
    #endregion

    #region PRD_ARTIGO_VARIANTE_VALOR__PRD_SKU_PRODUTO
    // NAVEGAÇÃO PARA PADRONIZAÇÃO DE SELECT
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_SKU_PRODUTO> GetPRD_ARTIGO_VARIANTE_VALOR__PRD_SKU_PRODUTO(int key, string navigation)
    {
      // Same parent lookup, expecting PRD_SKU_PRODUTO data under the named property.
      var itemPRD_ARTIGO_VARIANTE_VALOR = Context.PRD_ARTIGO_VARIANTE_VALOR.Include(navigation).FirstOrDefault(e => e.ID_PRD_VARIANTE_VALOR == key);
      if (itemPRD_ARTIGO_VARIANTE_VALOR != null)
      {
        object propertyValue = itemPRD_ARTIGO_VARIANTE_VALOR.GetPropertyValue(navigation);
        // Example: a parent whose property holds two PRD_SKU_PRODUTO items returns both through
        // the cast branch. A single item returns through the wrapper branch.
        if (propertyValue is PRD_SKU_PRODUTO)
          return new PRD_SKU_PRODUTO[] { (PRD_SKU_PRODUTO)propertyValue }.AsQueryable();
        else
          return (((System.Collections.Generic.IEnumerable<PRD_SKU_PRODUTO>)propertyValue) ?? new PRD_SKU_PRODUTO[0]).AsQueryable();
      }
      // Null when the PRD_ARTIGO_VARIANTE_VALOR row is absent.
      return null;
    }
    #endregion

    #endregion


    #region PRD_CATALOGO

    #region ODATA CRUD
    // OPERAÇÕES CRUD PADRÃO - SEM CARREGAR INFORMAÇÕES DE ENTIDADES RELACIONADAS
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_CATALOGO> GetPRD_CATALOGO(int key)
    {
      // PRD_CATALOGO rows are keyed here by ID_CATALOGO_ATRIBUTO. The navigation actions below
      // filter on the same column.
      return Context.PRD_CATALOGO.Where(e => e.ID_CATALOGO_ATRIBUTO == key);
    }
    #endregion


    #region SELECT LISTA SOMENTE - SEM ODATA
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_CATALOGO> GetPRD_CATALOGO()
    {
      // Returns the entire PRD_CATALOGO table as a composable query.
      return Context.PRD_CATALOGO;
    }
    #endregion
    #region PRD_CATALOGO__PRD_COLECAO
    // NAVEGAÇÃO PARA PADRONIZAÇÃO DE SELECT
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_COLECAO> GetPRD_CATALOGO__PRD_COLECAO(int key, string navigation)
    {
      // Fetches the PRD_CATALOGO row by ID_CATALOGO_ATRIBUTO, with the related data named by
      // navigation.
      var itemPRD_CATALOGO = Context.PRD_CATALOGO.Include(navigation).FirstOrDefault(e => e.ID_CATALOGO_ATRIBUTO == key);
      if (itemPRD_CATALOGO != null)
      {
        object propertyValue = itemPRD_CATALOGO.GetPropertyValue(navigation);
        // A single PRD_COLECAO is wrapped. Otherwise the value must be a sequence of PRD_COLECAO,
        // or null, which gives an empty result.
        if (propertyValue is PRD_COLECAO)
          return new PRD_COLECAO[] { (PRD_COLECAO)propertyValue }.AsQueryable();
        else
          return (((System.Collections.Generic.IEnumerable<PRD_COLECAO>)propertyValue) ?? new PRD_COLECAO[0]).AsQueryable();
      }
      return null;
    }
    #endregion

    #region PRD_CATALOGO__TCS_ATRIBUTO
    // NAVEGAÇÃO PARA PADRONIZAÇÃO DE SELECT
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<TCS_ATRIBUTO> GetPRD_CATALOGO__TCS_ATRIBUTO(int key, string navigation)
    {
      // Same PRD_CATALOGO lookup, expecting TCS_ATRIBUTO data under the named property.
      var itemPRD_CATALOGO = Context.PRD_CATALOGO.Include(navigation).FirstOrDefault(e => e.ID_CATALOGO_ATRIBUTO == key);
      if (itemPRD_CATALOGO != null)
      {
        object propertyValue = itemPRD_CATALOGO.GetPropertyValue(navigation);
        if (propertyValue is TCS_ATRIBUTO)
          return new TCS_ATRIBUTO[] { (TCS_ATRIBUTO)propertyValue }.AsQueryable();
        else
          return (((System.Collections.Generic.IEnumerable<TCS_ATRIBUTO>)propertyValue) ?? new TCS_ATRIBUTO[0]).AsQueryable();
      }
      return null;
    }
    #endregion

    #region PRD_CATALOGO__TBC_BANDEIRA_REDE
    // NAVEGAÇÃO PARA PADRONIZAÇÃO DE SELECT
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<TBC_BANDEIRA_REDE> GetPRD_CATALOGO__TBC_BANDEIRA_REDE(int key, string navigation)
    {
      // Same PRD_CATALOGO lookup, expecting TBC_BANDEIRA_REDE data.
      var itemPRD_CATALOGO = Context.PRD_CATALOGO.Include(navigation).FirstOrDefault(e => e.ID_CATALOGO_ATRIBUTO == key);
      if (itemPRD_CATALOGO != null)
      {
        object propertyValue = itemPRD_CATALOGO.GetPropertyValue(navigation);
        if (propertyValue is TBC_BANDEIRA_REDE)
          return new TBC_BANDEIRA_REDE[] { (TBC_BANDEIRA_REDE)propertyValue }.AsQueryable();
        else
          return (((System.Collections.Generic.IEnumerable<TBC_BANDEIRA_REDE>)propertyValue) ?? new TBC_BANDEIRA_REDE[0]).AsQueryable();
      }
      return null;
    }
    #endregion

    #region PRD_CATALOGO__PRD_CATALOGO_CANAL_VENDA
    // NAVEGAÇÃO PARA PADRONIZAÇÃO DE SELECT
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_CATALOGO_CANAL_VENDA> GetPRD_CATALOGO__PRD_CATALOGO_CANAL_VENDA(int key, string navigation)
    {
      // Same PRD_CATALOGO lookup, expecting PRD_CATALOGO_CANAL_VENDA data.
      var itemPRD_CATALOGO = Context.PRD_CATALOGO.Include(navigation).FirstOrDefault(e => e.ID_CATALOGO_ATRIBUTO == key);
      if (itemPRD_CATALOGO != null)
      {
        object propertyValue = itemPRD_CATALOGO.GetPropertyValue(navigation);
        if (propertyValue is PRD_CATALOGO_CANAL_VENDA)
          return new PRD_CATALOGO_CANAL_VENDA[] { (PRD_CATALOGO_CANAL_VENDA)propertyValue }.AsQueryable();
        else
          return (((System.Collections.Generic.IEnumerable<PRD_CATALOGO_CANAL_VENDA>)propertyValue) ?? new PRD_CATALOGO_CANAL_VENDA[0]).AsQueryable();
      }
      // Null means the catalog row itself was not found.
      return null;
    }
    #endregion

    #endregion


    #region PRD_CATALOGO_CANAL_VENDA

    #region ODATA CRUD
    // OPERAÇÕES CRUD PADRÃO - SEM CARREGAR INFORMAÇÕES DE ENTIDADES RELACIONADAS
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_CATALOGO_CANAL_VENDA> GetPRD_CATALOGO_CANAL_VENDA(int key)
    {
      // Deferred filter on ID_PRD_CATALOGO_CANAL_VENDA. It loads no related entities and returns
      // an empty sequence when nothing matches.
      return Context.PRD_CATALOGO_CANAL_VENDA.Where(e => e.ID_PRD_CATALOGO_CANAL_VENDA == key);
    }
    #endregion


    #region SELECT LISTA SOMENTE - SEM ODATA
    [FeedOperacionalBMControllerAuthorize]
    public IQueryable<PRD_CATALOGO_CANAL_VENDA> GetPRD_CATALOGO_CANAL_VENDA()
    {
      // Unfiltered query over PRD_CATALOGO_CANAL_VENDA. No navigation action for this table
      // appears in this file.
      return Context.PRD_CATALOGO_CANAL_VENDA;
    }
    #endregion
    #endregion
  }
}
