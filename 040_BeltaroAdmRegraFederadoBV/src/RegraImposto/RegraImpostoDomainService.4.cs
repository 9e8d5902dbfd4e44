/*
 * Builds read-only lookup queries over several database entity sets for the domain service, each
 * projected into a LookUp type. Each lookup has a core Get method and usually two wrappers. The
 * core method takes the caller's serialized EntitySearch, or a new one naming the entity set. It
 * may add a single field condition built from propertyName and serializedPropertyValue, and turns
 * the search into a where string with ObjectParameters. It then filters the entity set with them
 * and projects the rows. The operation-purpose and address lookups also reshape the result with
 * Distinct according to which property is being looked up, and the fiscal-operation lookup hands
 * its query to a hook that may replace it.
 */
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto {

  using Beltaro.Data;
  using Beltaro.Federado.BM;
  using Beltaro.LinqExtensions;
  using Beltaro.Tools;
  using System;
  using System.Collections.Generic;
  using System.Data.Entity.Core.Objects;
  using System.Linq;
  using System.Linq.Expressions;
  using System.ServiceModel.DomainServices;
  using System.ServiceModel.DomainServices.Server;

  /// <summary>
  /// Provides access to entities of the BeltaroFederado database.
  /// </summary>
  public partial class RegraImpostoDomainService : DomainService, IDataServiceContext {

    /// <summary>
    /// Obtém uma lista da entidade LookUpLcfCodigoFiscalOperacao através dos parâmetros informados
    /// </summary>
    [Ignore]
    public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
      // A deserialized search is used with whatever EdmEntityName it carries. Only when
      // serializedEntitySearch is empty is a new EntitySearch created, pointed at the
      // LCF_CODIGO_FISCAL_OPERACAO entity set, with an empty expression list.
      EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_CODIGO_FISCAL_OPERACAO" });
      // EntityName is always set to the lookup type name, also overwriting a value that came in
      // the deserialized search.
      entitySearch.EntityName = "LookUpLcfCodigoFiscalOperacao";
      // The value is deserialized only when both propertyName and serializedPropertyValue are
      // non-empty; otherwise propertyValue stays null and no property condition is added. This is
      // why the ByEntitySearch wrappers, which pass an empty value, filter only by the screen's
      // search.
      object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
      if (!propertyValue.IsNullOrEmpty()) {
        // The "&&" Condition entry joins the new condition to expressions already in the search.
        // It is left out when the list is empty, so the expression never starts with a connector.
        if (entitySearch.Expressions.Count > 0)
          entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
        // The condition is appended as ordered Field, Operator, Value entries. For example,
        // propertyName "CodCfop" with value "5.1%" gives Field CodCfop, Operator Like, Value
        // "5.1%".
        entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
        // Like is chosen only for a string containing %, so "5102" or a non-string value such as
        // 5102 gets ==.
        entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%"))) ? "Like" : "=="));
        entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
      }
      // where and parameters start empty. GetEntityQueryExpression fills both only when there is
      // at least one expression.
      var where = string.Empty;
      var parameters = new List<ObjectParameter>();
      if (entitySearch.Expressions.Count > 0) {
        var newList = new List<EntitySearch>();
        newList.Add(entitySearch);
        // The search is wrapped in a one-element list for ReplaceFieldToFilterDataKey. The lookup
        // type is passed because the Field entries use its property names, as propertyName does,
        // rather than the entity column names.
        var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(newList, typeof(LookUpLcfCodigoFiscalOperacao), true);
        // where is written through ref, and the generated ObjectParameters are added to
        // parameters; both are then handed to Where together.
        DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref where, parameters, "");
      }
      // With no expressions, or an empty generated string, where becomes "true", so Where gets a
      // valid predicate that keeps every row.
      if (where.IsNullOrEmpty())
        where = "true";
      // The filter runs on the entity set before the projection, so the where string refers to the
      // entity's own members.
      var linqResult = (from entity in DbContext.LCF_CODIGO_FISCAL_OPERACAO.Where(@where, parameters.ToArray())
                    select new LookUpLcfCodigoFiscalOperacao {
                      CodCfop = entity.COD_CFOP,
                      DescCfop = entity.DESC_CFOP,
                      IdCfop = entity.ID_CFOP,
                      NivelCfop = entity.NIVEL_CFOP,
                      LxTipoCfop = entity.LX_TIPO_CFOP
                    });
      // The hook receives the query by ref, together with propertyName and entitySearch, and
      // whatever it leaves in linqResult is returned. Only this lookup in the file calls such a
      // hook.
      LcfImpostoRegra.OnLookUpingLookUpLcfCodigoFiscalOperacao(ref linqResult, propertyName, entitySearch);
      return linqResult;
    }


    /// <summary>
    /// Obtém uma lista da entidade LookUpLcfFormula
    /// </summary>
    [Ignore]
    public IQueryable<LookUpLcfFormula> GetAllLookUpLcfFormula() {
      // Empty name, value and search give an unfiltered query over all LCF_FORMULA rows.
      return GetLookUpLcfFormula(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// Obtém uma lista da entidade LookUpLcfFormula pelo desenho da tela
    /// </summary>
    [Ignore]
    public IQueryable<LookUpLcfFormula> GetLookUpLcfFormulaByEntitySearch(string propertyName, string serializedEntitySearch) {
      // Only the screen's serialized search filters here, because the value argument is always
      // empty.
      return GetLookUpLcfFormula(propertyName, string.Empty, serializedEntitySearch);
    }

    /// <summary>
    /// Obtém uma lista da entidade LookUpLcfFormula através dos parâmetros informados
    /// </summary>
    [Ignore]
    public IQueryable<LookUpLcfFormula> GetLookUpLcfFormula(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
      // Same steps as the fiscal-operation lookup, over LCF_FORMULA, with no hook call afterwards.
      EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_FORMULA" });
      entitySearch.EntityName = "LookUpLcfFormula";
      object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
      if (!propertyValue.IsNullOrEmpty()) {
        if (entitySearch.Expressions.Count > 0)
          entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
        entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
        entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%"))) ? "Like" : "=="));
        entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
      }
      var where = string.Empty;
      var parameters = new List<ObjectParameter>();
      if (entitySearch.Expressions.Count > 0) {
        var newList = new List<EntitySearch>();
        newList.Add(entitySearch);
        var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(newList, typeof(LookUpLcfFormula), true);
        DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref where, parameters, "");
      }
      if (where.IsNullOrEmpty())
        where = "true";
      // Each formula row becomes one LookUpLcfFormula with only its id and description.
      var linqResult = (from entity in DbContext.LCF_FORMULA.Where(@where, parameters.ToArray())
                    select new LookUpLcfFormula {
                      IdFormula = entity.ID_FORMULA,
                      DescFormula = entity.DESC_FORMULA
                    });
      return linqResult;
    }


    /// <summary>
    /// Obtém uma lista da entidade LookUpLcfIndicadorFiscalPfj
    /// </summary>
    [Ignore]
    public IQueryable<LookUpLcfIndicadorFiscalPfj> GetAllLookUpLcfIndicadorFiscalPfj() {
      // Returns every LCF_INDICADOR_FISCAL_PFJ row, projected.
      return GetLookUpLcfIndicadorFiscalPfj(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// Obtém uma lista da entidade LookUpLcfIndicadorFiscalPfj pelo desenho da tela
    /// </summary>
    [Ignore]
    public IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfjByEntitySearch(string propertyName, string serializedEntitySearch) {
      // Uses the screen search plus propertyName; no value condition can be added.
      return GetLookUpLcfIndicadorFiscalPfj(propertyName, string.Empty, serializedEntitySearch);
    }

    /// <summary>
    /// Obtém uma lista da entidade LookUpLcfIndicadorFiscalPfj através dos parâmetros informados
    /// </summary>
    [Ignore]
    public IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
      // Same filter-building steps as above, with the field names resolved against
      // LookUpLcfIndicadorFiscalPfj.
      EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_INDICADOR_FISCAL_PFJ" });
      entitySearch.EntityName = "LookUpLcfIndicadorFiscalPfj";
      object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
      if (!propertyValue.IsNullOrEmpty()) {
        if (entitySearch.Expressions.Count > 0)
          entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
        entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
        entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%"))) ? "Like" : "=="));
        entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
      }
      var where = string.Empty;
      var parameters = new List<ObjectParameter>();
      if (entitySearch.Expressions.Count > 0) {
        var newList = new List<EntitySearch>();
        newList.Add(entitySearch);
        var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(newList, typeof(LookUpLcfIndicadorFiscalPfj), true);
        DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref where, parameters, "");
      }
      if (where.IsNullOrEmpty())
        where = "true";
      // One lookup row per LCF_INDICADOR_FISCAL_PFJ record, keeping id and description.
      var linqResult = (from entity in DbContext.LCF_INDICADOR_FISCAL_PFJ.Where(@where, parameters.ToArray())
                    select new LookUpLcfIndicadorFiscalPfj {
                      IdIndicadorFiscalPfj = entity.ID_INDICADOR_FISCAL_PFJ,
                      DescIndicadorFiscalPfj = entity.DESC_INDICADOR_FISCAL_PFJ
                    });
      return linqResult;
    }


    /// <summary>
    /// Obtém uma lista da entidade LookUpLcfIndicadorFiscalPfj1
    /// </summary>
    [Ignore]
    public IQueryable<LookUpLcfIndicadorFiscalPfj1> GetAllLookUpLcfIndicadorFiscalPfj1() {
      // Returns every LCF_INDICADOR_FISCAL_PFJ row in the second lookup shape.
      return GetLookUpLcfIndicadorFiscalPfj1(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// Obtém uma lista da entidade LookUpLcfIndicadorFiscalPfj1 pelo desenho da tela
    /// </summary>
    [Ignore]
    public IQueryable<LookUpLcfIndicadorFiscalPfj1> GetLookUpLcfIndicadorFiscalPfj1ByEntitySearch(string propertyName, string serializedEntitySearch) {
      // Uses the screen search plus propertyName; no value condition can be added.
      return GetLookUpLcfIndicadorFiscalPfj1(propertyName, string.Empty, serializedEntitySearch);
    }

    /// <summary>
    /// Obtém uma lista da entidade LookUpLcfIndicadorFiscalPfj1 através dos parâmetros informados
    /// </summary>
    [Ignore]
    public IQueryable<LookUpLcfIndicadorFiscalPfj1> GetLookUpLcfIndicadorFiscalPfj1(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
      // Reads the same LCF_INDICADOR_FISCAL_PFJ entity set as the previous lookup. Field names are
      // resolved against LookUpLcfIndicadorFiscalPfj1, so filters use its Filial property names.
      EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_INDICADOR_FISCAL_PFJ" });
      entitySearch.EntityName = "LookUpLcfIndicadorFiscalPfj1";
      object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
      if (!propertyValue.IsNullOrEmpty()) {
        if (entitySearch.Expressions.Count > 0)
          entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
        entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
        entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%"))) ? "Like" : "=="));
        entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
      }
      var where = string.Empty;
      var parameters = new List<ObjectParameter>();
      if (entitySearch.Expressions.Count > 0) {
        var newList = new List<EntitySearch>();
        newList.Add(entitySearch);
        var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(newList, typeof(LookUpLcfIndicadorFiscalPfj1), true);
        DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref where, parameters, "");
      }
      if (where.IsNullOrEmpty())
        where = "true";
      var linqResult = (from entity in DbContext.LCF_INDICADOR_FISCAL_PFJ.Where(@where, parameters.ToArray())
                    select new LookUpLcfIndicadorFiscalPfj1 {
                      // The same id and description columns are exposed under the
                      // IdIndicadorFiscalFilial and DescIndicadorFiscalFilial names.
                      IdIndicadorFiscalFilial = entity.ID_INDICADOR_FISCAL_PFJ,
                      DescIndicadorFiscalFilial = entity.DESC_INDICADOR_FISCAL_PFJ
                    });
      return linqResult;
    }


    /// <summary>
    /// Obtém uma lista da entidade LookUpLcfOperacaoFinalidade
    /// </summary>
    [Ignore]
    public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade() {
      // Returns every operation-purpose pair, with no collapsing because propertyName is empty.
      return GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// Obtém uma lista da entidade LookUpLcfOperacaoFinalidade pelo desenho da tela
    /// </summary>
    [Ignore]
    public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch) {
      // Uses the screen search plus propertyName, which can also trigger the Distinct reshaping
      // below.
      return GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
    }

    /// <summary>
    /// Obtém uma lista da entidade LookUpLcfOperacaoFinalidade através dos parâmetros informados
    /// </summary>
    [Ignore]
    public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
      // Same filter-building steps, over LCF_OPERACAO_FINALIDADE.
      EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_OPERACAO_FINALIDADE" });
      entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";
      object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
      if (!propertyValue.IsNullOrEmpty()) {
        if (entitySearch.Expressions.Count > 0)
          entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
        entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
        entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%"))) ? "Like" : "=="));
        entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
      }
      var where = string.Empty;
      var parameters = new List<ObjectParameter>();
      if (entitySearch.Expressions.Count > 0) {
        var newList = new List<EntitySearch>();
        newList.Add(entitySearch);
        var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(newList, typeof(LookUpLcfOperacaoFinalidade), true);
        DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref where, parameters, "");
      }
      if (where.IsNullOrEmpty())
        where = "true";
      // Each LCF_OPERACAO_FINALIDADE row yields one lookup row, read through its LCF_FINALIDADE
      // and LCF_OPERACAO navigation properties. A purpose linked to several operations therefore
      // appears once per operation.
      var linqResult = (from entity in DbContext.LCF_OPERACAO_FINALIDADE.Where(@where, parameters.ToArray())
                    select new LookUpLcfOperacaoFinalidade {
                      IdFinalidade = entity.LCF_FINALIDADE.ID_FINALIDADE,
                      DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE,
                      IdOperacao = entity.LCF_OPERACAO.ID_OPERACAO,
                      DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO,
                      Inativo = entity.LCF_OPERACAO.INATIVO,
                      LxTipoOperacao = entity.LCF_OPERACAO.LX_TIPO_OPERACAO
                    });
      // When a purpose field is being looked up, the operation fields are replaced by constants so
      // Distinct collapses rows that share a purpose. For example, purpose 3 linked to operations
      // 10 and 11 gives one row (3, its description, 0, "", false, 0) instead of two. The filter
      // has already been applied, so an operation condition in the search still limits which
      // purposes appear.
      if (propertyName.InList("IdFinalidade", "DescFinalidade")) {
        linqResult = linqResult.Select(r => new LookUpLcfOperacaoFinalidade {
          IdFinalidade = r.IdFinalidade,
          DescFinalidade = r.DescFinalidade,
          IdOperacao = 0,
          DescOperacao = "",
          Inativo = false,
          LxTipoOperacao = 0
        }).Distinct();
      }
      // For any other propertyName the one-row-per-pair projection is returned unchanged.
      return linqResult;
    }


    /// <summary>
    /// Obtém uma lista da entidade LookUpWGeoEnderecoOrigem
    /// </summary>
    [Ignore]
    public IQueryable<LookUpWGeoEnderecoOrigem> GetAllLookUpWGeoEnderecoOrigem() {
      // Returns every W_GEO_ENDERECO row, with no level reshaping because propertyName is empty.
      return GetLookUpWGeoEnderecoOrigem(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// Obtém uma lista da entidade LookUpWGeoEnderecoOrigem pelo desenho da tela
    /// </summary>
    [Ignore]
    public IQueryable<LookUpWGeoEnderecoOrigem> GetLookUpWGeoEnderecoOrigemByEntitySearch(string propertyName, string serializedEntitySearch) {
      // Uses the screen search plus propertyName, which also selects the municipality, UF or
      // country reshaping.
      return GetLookUpWGeoEnderecoOrigem(propertyName, string.Empty, serializedEntitySearch);
    }

    /// <summary>
    /// Obtém uma lista da entidade LookUpWGeoEnderecoOrigem através dos parâmetros informados
    /// </summary>
    [Ignore]
    public IQueryable<LookUpWGeoEnderecoOrigem> GetLookUpWGeoEnderecoOrigem(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
      // Same filter-building steps, over W_GEO_ENDERECO.
      EntitySearch entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "W_GEO_ENDERECO" });
      entitySearch.EntityName = "LookUpWGeoEnderecoOrigem";
      object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
      if (!propertyValue.IsNullOrEmpty()) {
        if (entitySearch.Expressions.Count > 0)
          entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
        entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
        entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%"))) ? "Like" : "=="));
        entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
      }
      var where = string.Empty;
      var parameters = new List<ObjectParameter>();
      if (entitySearch.Expressions.Count > 0) {
        var newList = new List<EntitySearch>();
        newList.Add(entitySearch);
        var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(newList, typeof(LookUpWGeoEnderecoOrigem), true);
        DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref where, parameters, "");
      }
      if (where.IsNullOrEmpty())
        where = "true";
      // The projection keeps every address column, giving one lookup row per W_GEO_ENDERECO record
      // at CEP level.
      var linqResult = (from entity in DbContext.W_GEO_ENDERECO.Where(@where, parameters.ToArray())
                    select new LookUpWGeoEnderecoOrigem {
                      Cep = entity.CEP,
                      LxTipoLogradouro = entity.LX_TIPO_LOGRADOURO,
                      Logradouro = entity.LOGRADOURO,
                      Bairro = entity.BAIRRO,
                      DescMunicipio = entity.DESC_MUNICIPIO,
                      SiglaUf = entity.SIGLA_UF,
                      DescUf = entity.DESC_UF,
                      DescPais = entity.DESC_PAIS,
                      CodMunicipioIbge = entity.COD_MUNICIPIO_IBGE,
                      SiglaPais = entity.SIGLA_PAIS,
                      IdCep = entity.ID_CEP,
                      IdMunicipio = entity.ID_MUNICIPIO,
                      IdPais = entity.ID_PAIS,
                      IdUf = entity.ID_UF,
                      InativoCep = entity.INATIVO_CEP,
                      InativoMunicipio = entity.INATIVO_MUNICIPIO,
                      InativoUf = entity.INATIVO_UF,
                      InativoPais = entity.INATIVO_PAIS,
                      Obs = entity.OBS
                    });
      // For a municipality property, the CEP, street, district and Obs fields are blanked or
      // nulled, while municipality, UF and country data are kept. Distinct then leaves one row per
      // distinct municipality combination, so two CEPs in the same municipality produce a single
      // row.
      if (propertyName.InList("DescMunicipio", "CodMunicipioIbge", "IdMunicipio", "InativoMunicipio")) {
        linqResult = linqResult.Select(r => new LookUpWGeoEnderecoOrigem {
          LxTipoLogradouro = null,
          Logradouro = "",
          Bairro = "",
          DescMunicipio = r.DescMunicipio,
          SiglaUf = r.SiglaUf,
          DescUf = r.DescUf,
          DescPais = r.DescPais,
          CodMunicipioIbge = r.CodMunicipioIbge,
          SiglaPais = r.SiglaPais,
          Cep = "",
          IdCep = null,
          IdMunicipio = r.IdMunicipio,
          IdPais = r.IdPais,
          IdUf = r.IdUf,
          InativoCep = null,
          InativoMunicipio = r.InativoMunicipio,
          InativoUf = r.InativoUf,
          InativoPais = r.InativoPais,
          Obs = ""
        }).Distinct();
      } else if (propertyName.InList("SiglaUf", "DescUf", "IdUf", "InativoUf")) {
        // For a UF property, municipality fields are also cleared, so the rows collapse to one per
        // distinct UF and country combination.
        linqResult = linqResult.Select(r => new LookUpWGeoEnderecoOrigem {
          LxTipoLogradouro = null,
          Logradouro = "",
          Bairro = "",
          DescMunicipio = "",
          SiglaUf = r.SiglaUf,
          DescUf = r.DescUf,
          DescPais = r.DescPais,
          CodMunicipioIbge = "",
          SiglaPais = r.SiglaPais,
          Cep = "",
          IdCep = null,
          IdMunicipio = null,
          IdPais = r.IdPais,
          IdUf = r.IdUf,
          InativoCep = null,
          InativoMunicipio = null,
          InativoUf = r.InativoUf,
          InativoPais = r.InativoPais,
          Obs = ""
        }).Distinct();
      } else if (propertyName.InList("DescPais", "SiglaPais", "IdPais", "InativoPais")) {
        // For a country property, UF fields are cleared too, leaving one row per distinct country.
        // The three lists share no names, so at most one branch applies.
        linqResult = linqResult.Select(r => new LookUpWGeoEnderecoOrigem {
          LxTipoLogradouro = null,
          Logradouro = "",
          Bairro = "",
          DescMunicipio = "",
          SiglaUf = "",
          DescUf = "",
          DescPais = r.DescPais,
          SiglaPais = r.SiglaPais,
          Cep = "",
          CodMunicipioIbge = "",
          IdCep = null,
          IdMunicipio = null,
          IdPais = r.IdPais,
          IdUf = null,
          InativoCep = null,
          InativoMunicipio = null,
          InativoUf = null,
          InativoPais = r.InativoPais,
          Obs = ""
        }).Distinct();
      }
      // Any other propertyName, including empty, returns the CEP-level rows unchanged.
      return linqResult;
    }


    /// <summary>
    /// Obtém uma lista da entidade LookUpWGeoEnderecoDestino
    /// </summary>
    [Ignore]
    public IQueryable<LookUpWGeoEnderecoDestino> GetAllLookUpWGeoEnderecoDestino() {
      // Calls the destination-address lookup with empty name, value and search, so no filter or
      // level reshaping is requested.
      return GetLookUpWGeoEnderecoDestino(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// Obtém uma lista da entidade LookUpWGeoEnderecoDestino pelo desenho da tela
    /// </summary>
    [Ignore]
    public IQueryable<LookUpWGeoEnderecoDestino> GetLookUpWGeoEnderecoDestinoByEntitySearch(string propertyName, string serializedEntitySearch) {
      // Passes an empty value, so only the screen search and propertyName reach the
      // destination-address lookup.
      return GetLookUpWGeoEnderecoDestino(propertyName, string.Empty, serializedEntitySearch);
    }

  }

}
