/*
 * Builds read-only lookup queries over address, economic group, currency indicator, payment
 * condition, document class and price table rows, each returned as an IQueryable of a lookup type
 * without being materialized here. Except for the address lookup, each lookup has three entry
 * points: a GetAll method that passes three empty strings, a ByEntitySearch overload that passes
 * an empty value, and the main method that does the work. The main method deserializes the
 * client's search, optionally appends one Field/Operator/Value clause for propertyName, turns the
 * expressions into a where text plus ObjectParameter list, and projects the table's columns into
 * the lookup type. The address lookup can also collapse its rows to distinct municipality, state
 * or country level, depending on which property is being looked up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Beltaro.CadastroBase.BM;



namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    /// <summary>
    /// Classe base
    /// </summary>
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Recupera os dados de CEP
        /// </summary>
        /// <param name="propertyName">Campo utilizado para realizar filtro</param>
        /// <param name="serializedPropertyValue">Valor utilizado para realizar a pesquisa</param>
        /// <param name="serializedEntitySearch">Array serializado de pesquisas realizadas pelo usuário</param>
        [Ignore]
        public IQueryable<LookUpWGeoEndereco> GetLookUpWGeoEndereco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a new EntitySearch is created for the W_GEO_ENDERECO
            // table; otherwise the client's search is deserialized and used as the base, keeping
            // whatever expressions it already carries.
            EntitySearch es = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "W_GEO_ENDERECO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is overwritten in both cases, so a deserialized search always ends up
            // tagged with this lookup type, whatever it held before.
            es.EntityName = "LookUpWGeoEndereco";
            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty; if either is missing, value stays null and no extra clause is added
            // below.
            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // When no usable value was deserialized, only the expressions already present in the
            // search act as the filter.
            if (!value.IsNullOrEmpty())
            {
                // A new clause is joined to existing expressions with "&&"; without the Condition
                // entry, two predicates would sit side by side. Example: client sends [Field
                // Bairro, Operator ==, Value "Centro"] and value "0100%" for Cep, giving [...,
                // Condition &&, Field Cep, Operator Like, Value "0100%"].
                if (es.Expressions.Count > 0)
                    es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                // The field name is taken from propertyName as given, so it must match a property
                // name of LookUpWGeoEndereco such as Cep or IdUf.
                es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is chosen only for a string that contains "%"; anything else compares with
                // ==. Example: "0100%" gives Like, "01001000" gives ==, and a numeric value such
                // as 5 gives ==.
                es.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%") ? "Like" : "==")));
                es.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            // Both the where text and its parameters start empty and are filled by
            // GetEntityQueryExpression; they are left untouched when there are no expressions.
            string whereExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            if (es.Expressions.Count > 0)
            {
                // The single search is wrapped in a list because the helper works on a list of
                // searches.
                List<EntitySearch> lstSearchs = new List<EntitySearch>();
                lstSearchs.Add(es);
                // The lookup type is passed because the client filters on its property names (Cep,
                // IdUf), while the query below runs on the table columns (CEP, ID_UF) before
                // projection.
                List<EntitySearch> searchs = EntitySearch.ReplaceFieldToFilterDataKey(lstSearchs, typeof(LookUpWGeoEndereco), true);

                // whereExpression is passed by ref and objectParameters is filled in place, with
                // an empty prefix and "it" as the last argument.
                DbContextExtensions.GetEntityQueryExpression(searchs, ref whereExpression, objectParameters, "", "it");
            }

            // The literal "true" keeps Where valid when nothing produced a filter, so every row of
            // the table is returned.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // The filter runs on the table rows first; the projection then maps each column
            // one-to-one onto the lookup type, so later Select calls see only the filtered rows.
            IQueryable<LookUpWGeoEndereco> wGeoEndereco = DbContext.W_GEO_ENDERECO.Where(whereExpression, objectParameters.ToArray()).Select(x => new LookUpWGeoEndereco
            {
                Cep = x.CEP,
                LxTipoLogradouro = x.LX_TIPO_LOGRADOURO,
                Logradouro = x.LOGRADOURO,
                Bairro = x.BAIRRO,
                DescMunicipio = x.DESC_MUNICIPIO,
                SiglaUf = x.SIGLA_UF,
                DescUf = x.DESC_UF,
                DescPais = x.DESC_PAIS,
                CodMunicipioIbge = x.COD_MUNICIPIO_IBGE,
                SiglaPais = x.SIGLA_PAIS,
                IdCep = x.ID_CEP,
                IdMunicipio = x.ID_MUNICIPIO,
                IdPais = x.ID_PAIS,
                IdUf = x.ID_UF,
                InativoCep = x.INATIVO_CEP,
                InativoMunicipio = x.INATIVO_MUNICIPIO,
                InativoUf = x.INATIVO_UF,
                InativoPais = x.INATIVO_PAIS,
                Obs = x.OBS,
            });

            // For a municipality property, the street-level fields are blanked and IdCep and
            // InativoCep nulled, so Distinct leaves one row per municipality. Example: a
            // municipality with 300 CEP rows collapses to one row, because Cep, Logradouro, Bairro
            // and Obs all become "" in each of them.
            if (propertyName.InList(new string[] { "DescMunicipio", "CodMunicipioIbge", "IdMunicipio", "InativoMunicipio" }))
            {
                wGeoEndereco = wGeoEndereco.Select(r =>

                     new LookUpWGeoEndereco
                     {
                         Cep = "",
                         LxTipoLogradouro = null,
                         Logradouro = "",
                         Bairro = "",
                         DescMunicipio = r.DescMunicipio,
                         SiglaUf = r.SiglaUf,
                         DescUf = r.DescUf,
                         DescPais = r.DescPais,
                         CodMunicipioIbge = r.CodMunicipioIbge,
                         SiglaPais = r.SiglaPais,
                         IdCep = null,
                         IdMunicipio = r.IdMunicipio,
                         IdPais = r.IdPais,
                         IdUf = r.IdUf,
                         InativoCep = null,
                         InativoMunicipio = r.InativoMunicipio,
                         InativoUf = r.InativoUf,
                         InativoPais = r.InativoPais,
                         Obs = "",
                     }

                ).Distinct();
            }
            else if (propertyName.InList(new string[] { "SiglaUf", "DescUf", "IdUf", "InativoUf" }))
            {
                // For a state property, the municipality fields are blanked as well, so Distinct
                // leaves one row per state with its country data; each municipality of the state
                // maps to the same row.
                wGeoEndereco = wGeoEndereco.Select(r =>

                     new LookUpWGeoEndereco
                     {
                         Cep = "",
                         LxTipoLogradouro = null,
                         Logradouro = "",
                         Bairro = "",
                         DescMunicipio = "",
                         SiglaUf = r.SiglaUf,
                         DescUf = r.DescUf,
                         DescPais = r.DescPais,
                         CodMunicipioIbge = "",
                         SiglaPais = r.SiglaPais,
                         IdCep = null,
                         IdMunicipio = null,
                         IdPais = r.IdPais,
                         IdUf = r.IdUf,
                         InativoCep = null,
                         InativoMunicipio = null,
                         InativoUf = r.InativoUf,
                         InativoPais = r.InativoPais,
                         Obs = "",
                     }

                ).Distinct();
            }
            else if (propertyName.InList(new string[] { "DescPais", "SiglaPais", "IdPais", "InativoPais" }))
            {
                // For a country property, only DescPais, SiglaPais, IdPais and InativoPais keep
                // values, so Distinct leaves one row per country.
                wGeoEndereco = wGeoEndereco.Select(r =>

                     new LookUpWGeoEndereco
                     {
                         Cep = "",
                         LxTipoLogradouro = null,
                         Logradouro = "",
                         Bairro = "",
                         DescMunicipio = "",
                         SiglaUf = "",
                         DescUf = "",
                         DescPais = r.DescPais,
                         CodMunicipioIbge = "",
                         SiglaPais = r.SiglaPais,
                         IdCep = null,
                         IdMunicipio = null,
                         IdPais = r.IdPais,
                         IdUf = null,
                         InativoCep = null,
                         InativoMunicipio = null,
                         InativoUf = null,
                         InativoPais = r.InativoPais,
                         Obs = "",
                     }

                ).Distinct();
            }

            // Returns either the full address projection or one of the collapsed projections; a
            // propertyName outside the three lists keeps one row per address.
            return wGeoEndereco;
        }

        /// <summary>
        /// Recupera os dados dos GrupoEconomico de transportadora
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomicoTransportadora> GetAllLookUpTbcGrupoEconomicoTransportadora()
        {
            // Passing empty strings means no value clause is added and a new search is built for
            // TBC_GRUPO_ECONOMICO, so the where text falls back to "true" when that new search
            // yields no expression.
            return GetLookUpTbcGrupoEconomicoTransportadora(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Recupera os dados dos GrupoEconomico de transportadora
        /// </summary>
        /// <param name="propertyName">Propriedade de filtro</param>
        /// <param name="serializedEntitySearch">Objeto Entity Searcher serializado</param>
        /// <returns>Registros filtrados pelo objeto Entity Search</returns>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomicoTransportadora> GetLookUpTbcGrupoEconomicoTransportadoraByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // With an empty value, propertyName adds no clause here, because the main method uses
            // it only for that clause; only the client's serialized search filters the rows.
            return GetLookUpTbcGrupoEconomicoTransportadora(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Recupera os dados dos GrupoEconomico de transportadora
        /// </summary>
        /// <param name="propertyName">Propriedade de filtro</param>
        /// <param name="serializedPropertyValue">valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Objeto Entity Searcher serializado</param>
        /// <returns>Registros filtrados pelo objeto Entity Search</returns>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomicoTransportadora> GetLookUpTbcGrupoEconomicoTransportadora(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The same TBC_GRUPO_ECONOMICO table also feeds the supplier economic group lookup
            // further down, which differs only in result type and EntityName.
            EntitySearch es = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is always set to this lookup type, overriding the value in a deserialized
            // search.
            es.EntityName = "LookUpTbcGrupoEconomicoTransportadora";
            // Value is read only when both propertyName and serializedPropertyValue are present;
            // the ByEntitySearch overload therefore never reaches the clause below.
            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!value.IsNullOrEmpty())
            {
                // Joins the new clause to the client's expressions with "&&", the same rule as the
                // address lookup.
                if (es.Expressions.Count > 0)
                    es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" uses Like; any other value, including strings without
                // "%", uses ==.
                es.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%") ? "Like" : "==")));
                es.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            if (es.Expressions.Count > 0)
            {
                List<EntitySearch> lstSearchs = new List<EntitySearch>();
                lstSearchs.Add(es);
                // Field names are checked against LookUpTbcGrupoEconomicoTransportadora, so the
                // client must use IdGpecon or DescGrupoEconomico rather than the column names.
                List<EntitySearch> searchs = EntitySearch.ReplaceFieldToFilterDataKey(lstSearchs, typeof(LookUpTbcGrupoEconomicoTransportadora), true);

                DbContextExtensions.GetEntityQueryExpression(searchs, ref whereExpression, objectParameters, "", "it");
            }

            // "true" keeps Where valid and returns every economic group when there is no filter.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // Only the identifier and description are projected; other columns of the table do not
            // reach the client.
            IQueryable<LookUpTbcGrupoEconomicoTransportadora> tbcgrupoeconomico = DbContext.TBC_GRUPO_ECONOMICO.Where(whereExpression, objectParameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomicoTransportadora
            {
                IdGpecon = entity.ID_GPECON,
                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
            });

            return tbcgrupoeconomico;
        }

        /// <summary>
        /// Recupera os dados das MoedaIndicador do fornecedor
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTcsMoedaIndicadorFornecedor> GetAllLookUpTcsMoedaIndicadorFornecedor()
        {
            // Empty arguments make the main method return every TCS_MOEDA_INDICADOR row unless the
            // new search yields some expression.
            return GetLookUpTcsMoedaIndicadorFornecedor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Recupera os dados das MoedaIndicador do fornecedor
        /// </summary>
        /// <param name="propertyName">Propriedade de filtro</param>
        /// <param name="serializedEntitySearch">Objeto Entity Searcher serializado</param>
        /// <returns>Registros filtrados pelo objeto Entity Search</returns>
        [Ignore]
        public IQueryable<LookUpTcsMoedaIndicadorFornecedor> GetLookUpTcsMoedaIndicadorFornecedorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The empty value means propertyName has no effect; filtering comes only from the
            // serialized search.
            return GetLookUpTcsMoedaIndicadorFornecedor(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Recupera os dados das MoedaIndicador do fornecedor
        /// </summary>
        /// <param name="propertyName">Propriedade de filtro</param>
        /// <param name="serializedPropertyValue">valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Objeto Entity Searcher serializado</param>
        /// <returns>Registros filtrados pelo objeto Entity Search</returns>
        [Ignore]
        public IQueryable<LookUpTcsMoedaIndicadorFornecedor> GetLookUpTcsMoedaIndicadorFornecedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search the base is a new search for TCS_MOEDA_INDICADOR; with
            // one, its expressions are kept and extended.
            EntitySearch es = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "TCS_MOEDA_INDICADOR" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            es.EntityName = "LookUpTcsMoedaIndicadorFornecedor";
            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // When both propertyName and value are present, one clause for that property is
            // appended after the client's expressions.
            if (!value.IsNullOrEmpty())
            {
                if (es.Expressions.Count > 0)
                    es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Example: SiglaMoedaIndicador with "US%" gives Like; with "USD" it gives ==.
                es.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%") ? "Like" : "==")));
                es.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            if (es.Expressions.Count > 0)
            {
                List<EntitySearch> lstSearchs = new List<EntitySearch>();
                lstSearchs.Add(es);
                // Field names refer to LookUpTcsMoedaIndicadorFornecedor properties such as
                // SiglaMoedaIndicador or IndicaIndice.
                List<EntitySearch> searchs = EntitySearch.ReplaceFieldToFilterDataKey(lstSearchs, typeof(LookUpTcsMoedaIndicadorFornecedor), true);

                DbContextExtensions.GetEntityQueryExpression(searchs, ref whereExpression, objectParameters, "", "it");
            }

            // Without any expression the predicate is "true", so all currency indicators are
            // listed.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // Four columns are projected, including INDICA_INDICE, which the other lookups in this
            // class do not have.
            IQueryable<LookUpTcsMoedaIndicadorFornecedor> qryTcsMoedaIndicadorFornecedor = DbContext.TCS_MOEDA_INDICADOR.Where(whereExpression, objectParameters.ToArray()).Select(entity => new LookUpTcsMoedaIndicadorFornecedor
            {
                IdMoedaIndicador = entity.ID_MOEDA_INDICADOR,
                SiglaMoedaIndicador = entity.SIGLA_MOEDA_INDICADOR,
                NomeMoeda = entity.NOME_MOEDA,
                IndicaIndice = entity.INDICA_INDICE
            });

            return qryTcsMoedaIndicadorFornecedor;
        }

        /// <summary>
        /// Recupera os dados das CondicaoPagamento
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
        {
            // Empty arguments give the unfiltered payment condition list unless the new search
            // yields an expression.
            return GetLookUpLnfCondicaoPagamento(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Recupera os dados das CondicaoPagamento
        /// </summary>
        /// <param name="propertyName">Propriedade de filtro</param>
        /// <param name="serializedEntitySearch">Objeto Entity Searcher serializado</param>
        /// <returns>Registros filtrados pelo objeto Entity Search</returns>
        [Ignore]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters here; propertyName alone adds nothing.
            return GetLookUpLnfCondicaoPagamento(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Recupera os dados das CondicaoPagamento
        /// </summary>
        /// <param name="propertyName">Propriedade de filtro</param>
        /// <param name="serializedPropertyValue">valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Objeto Entity Searcher serializado</param>
        /// <returns>Registros filtrados pelo objeto Entity Search</returns>
        [Ignore]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The base search names LNF_CONDICAO_PAGAMENTO when the client sends none.
            EntitySearch es = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LNF_CONDICAO_PAGAMENTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            es.EntityName = "LookUpLnfCondicaoPagamento";
            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // The property clause is added only when a value was deserialized.
            if (!value.IsNullOrEmpty())
            {
                if (es.Expressions.Count > 0)
                    es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Example: CodigoCondPagto with "30%" gives Like; with a non-string value it gives
                // ==.
                es.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%") ? "Like" : "==")));
                es.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            if (es.Expressions.Count > 0)
            {
                List<EntitySearch> lstSearchs = new List<EntitySearch>();
                lstSearchs.Add(es);
                // Field names must match LookUpLnfCondicaoPagamento properties such as
                // CodigoCondPagto or DescCondicaoPgto.
                List<EntitySearch> searchs = EntitySearch.ReplaceFieldToFilterDataKey(lstSearchs, typeof(LookUpLnfCondicaoPagamento), true);

                DbContextExtensions.GetEntityQueryExpression(searchs, ref whereExpression, objectParameters, "", "it");
            }

            // The "true" fallback returns every payment condition when there is no filter.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // Despite the variable name, this query reads LNF_CONDICAO_PAGAMENTO and projects
            // code, description and identifier.
            IQueryable<LookUpLnfCondicaoPagamento> qryTcsMoedaIndicadorFornecedor = DbContext.LNF_CONDICAO_PAGAMENTO.Where(whereExpression, objectParameters.ToArray()).Select(entity => new LookUpLnfCondicaoPagamento
            {
                CodigoCondPagto = entity.CODIGO_COND_PAGTO,
                DescCondicaoPgto = entity.DESC_CONDICAO_PGTO,
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
            });

            return qryTcsMoedaIndicadorFornecedor;
        }

        /// <summary>
        /// Recupera os dados das DocumentoClasse
        /// </summary>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoClasse> GetAllLookUpMvdDocumentoClasse()
        {
            // Empty arguments give the unfiltered document class list unless the new search yields
            // an expression.
            return GetLookUpMvdDocumentoClasse(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Recupera os dados das DocumentoClasse
        /// </summary>
        /// <param name="propertyName">Propriedade de filtro</param>
        /// <param name="serializedEntitySearch">Objeto Entity Searcher serializado</param>
        /// <returns>Registros filtrados pelo objeto Entity Search</returns>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoClasse> GetLookUpMvdDocumentoClasseByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The empty value leaves filtering entirely to the serialized search.
            return GetLookUpMvdDocumentoClasse(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Recupera os dados das DocumentoClasse
        /// </summary>
        /// <param name="propertyName">Propriedade de filtro</param>
        /// <param name="serializedPropertyValue">valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Objeto Entity Searcher serializado</param>
        /// <returns>Registros filtrados pelo objeto Entity Search</returns>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoClasse> GetLookUpMvdDocumentoClasse(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The base search names MVD_DOCUMENTO_CLASSE when none is sent.
            EntitySearch es = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MVD_DOCUMENTO_CLASSE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            es.EntityName = "LookUpMvdDocumentoClasse";
            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // The property clause is appended only when a value was deserialized.
            if (!value.IsNullOrEmpty())
            {
                if (es.Expressions.Count > 0)
                    es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like only for strings containing "%"; an exact code such as "NF" is compared
                // with ==.
                es.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%") ? "Like" : "==")));
                es.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            if (es.Expressions.Count > 0)
            {
                List<EntitySearch> lstSearchs = new List<EntitySearch>();
                lstSearchs.Add(es);
                // Field names are taken from LookUpMvdDocumentoClasse, for example
                // CodDocumentoClasse.
                List<EntitySearch> searchs = EntitySearch.ReplaceFieldToFilterDataKey(lstSearchs, typeof(LookUpMvdDocumentoClasse), true);

                DbContextExtensions.GetEntityQueryExpression(searchs, ref whereExpression, objectParameters, "", "it");
            }

            // "true" keeps the query valid and returns all document classes when there is no
            // filter.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // The query reads MVD_DOCUMENTO_CLASSE and projects code, description and identifier.
            IQueryable<LookUpMvdDocumentoClasse> qryTcsMoedaIndicadorFornecedor = DbContext.MVD_DOCUMENTO_CLASSE.Where(whereExpression, objectParameters.ToArray()).Select(entity => new LookUpMvdDocumentoClasse
            {
                CodDocumentoClasse = entity.COD_DOCUMENTO_CLASSE,
                DescDocumentoClasse = entity.DESC_DOCUMENTO_CLASSE,
                IdDocumentoClasse = entity.ID_DOCUMENTO_CLASSE
            });

            return qryTcsMoedaIndicadorFornecedor;
        }

        /// <summary>
        /// Recupera os dados das TabelaPrecoFornecedor
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPrecoFornecedor> GetAllLookUpPrdTabelaPrecoFornecedor()
        {
            // Empty arguments give every price table row unless the new search yields an
            // expression.
            return GetLookUpPrdTabelaPrecoFornecedor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Recupera os dados das TabelaPrecoFornecedor
        /// </summary>
        /// <param name="propertyName">Propriedade de filtro</param>
        /// <param name="serializedEntitySearch">Objeto Entity Searcher serializado</param>
        /// <returns>Registros filtrados pelo objeto Entity Search</returns>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPrecoFornecedor> GetLookUpPrdTabelaPrecoFornecedorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The empty value means propertyName adds no clause; only the serialized search
            // filters.
            return GetLookUpPrdTabelaPrecoFornecedor(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Recupera os dados das TabelaPrecoFornecedor
        /// </summary>
        /// <param name="propertyName">Propriedade de filtro</param>
        /// <param name="serializedPropertyValue">valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Objeto Entity Searcher serializado</param>
        /// <returns>Registros filtrados pelo objeto Entity Search</returns>
        [Ignore]
        public IQueryable<LookUpPrdTabelaPrecoFornecedor> GetLookUpPrdTabelaPrecoFornecedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The base search names PRD_TABELA_PRECO when the client sends none.
            EntitySearch es = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "PRD_TABELA_PRECO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            es.EntityName = "LookUpPrdTabelaPrecoFornecedor";
            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            // The property clause is appended only when a value was deserialized.
            if (!value.IsNullOrEmpty())
            {
                if (es.Expressions.Count > 0)
                    es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Example: DescTabelaPreco with "%VAREJO%" gives Like; with "VAREJO" it gives ==.
                es.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%") ? "Like" : "==")));
                es.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            if (es.Expressions.Count > 0)
            {
                List<EntitySearch> lstSearchs = new List<EntitySearch>();
                lstSearchs.Add(es);
                // Field names must match LookUpPrdTabelaPrecoFornecedor properties such as
                // CodTabelaPreco or IdTabPreco.
                List<EntitySearch> searchs = EntitySearch.ReplaceFieldToFilterDataKey(lstSearchs, typeof(LookUpPrdTabelaPrecoFornecedor), true);

                DbContextExtensions.GetEntityQueryExpression(searchs, ref whereExpression, objectParameters, "", "it");
            }

            // "true" returns all price tables when there is no filter.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // Code, description and identifier are projected from PRD_TABELA_PRECO.
            IQueryable<LookUpPrdTabelaPrecoFornecedor> qryTcsMoedaIndicadorFornecedor = DbContext.PRD_TABELA_PRECO.Where(whereExpression, objectParameters.ToArray()).Select(entity => new LookUpPrdTabelaPrecoFornecedor
            {
                CodTabelaPreco = entity.COD_TABELA_PRECO,
                DescTabelaPreco = entity.DESC_TABELA_PRECO,
                IdTabPreco = entity.ID_TAB_PRECO
            });

            return qryTcsMoedaIndicadorFornecedor;
        }

        /// <summary>
        /// Recupera os dados das GrupoEconomico
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomicoFornecedor> GetAllLookUpTbcGrupoEconomicoFornecedor()
        {
            // Empty arguments give every economic group for the supplier lookup unless the new
            // search yields an expression.
            return GetLookUpTbcGrupoEconomicoFornecedor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Recupera os dados das GrupoEconomico
        /// </summary>
        /// <param name="propertyName">Propriedade de filtro</param>
        /// <param name="serializedEntitySearch">Objeto Entity Searcher serializado</param>
        /// <returns>Registros filtrados pelo objeto Entity Search</returns>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomicoFornecedor> GetLookUpTbcGrupoEconomicoFornecedorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The empty value means only the serialized search filters the groups.
            return GetLookUpTbcGrupoEconomicoFornecedor(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Recupera os dados do GrupoEconomico
        /// </summary>
        /// <param name="propertyName">Propriedade de filtro</param>
        /// <param name="serializedPropertyValue">valor da propriedade serializado</param>
        /// <param name="serializedEntitySearch">Objeto Entity Searcher serializado</param>
        /// <returns>Registros filtrados pelo objeto Entity Search</returns>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomicoFornecedor> GetLookUpTbcGrupoEconomicoFornecedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Reads the same TBC_GRUPO_ECONOMICO table as the carrier lookup; only the lookup type
            // and EntityName differ.
            EntitySearch es = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            es.EntityName = "LookUpTbcGrupoEconomicoFornecedor";
            // As in every main method here, the value is read only when propertyName is also
            // given.
            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!value.IsNullOrEmpty())
            {
                // The "&&" entry joins the new clause after the client's existing expressions.
                if (es.Expressions.Count > 0)
                    es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" uses Like; any other value uses ==.
                es.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%") ? "Like" : "==")));
                es.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string whereExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            if (es.Expressions.Count > 0)
            {
                List<EntitySearch> lstSearchs = new List<EntitySearch>();
                lstSearchs.Add(es);
                // Field names are checked against LookUpTbcGrupoEconomicoFornecedor, so the client
                // must use IdGpecon or DescGrupoEconomico.
                List<EntitySearch> searchs = EntitySearch.ReplaceFieldToFilterDataKey(lstSearchs, typeof(LookUpTbcGrupoEconomicoFornecedor), true);

                DbContextExtensions.GetEntityQueryExpression(searchs, ref whereExpression, objectParameters, "", "it");
            }

            // "true" lists every economic group when there is no filter.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // Projects the same two columns as the carrier lookup, into the supplier lookup type.
            IQueryable<LookUpTbcGrupoEconomicoFornecedor> tbcgrupoeconomico = DbContext.TBC_GRUPO_ECONOMICO.Where(whereExpression, objectParameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomicoFornecedor
            {
                IdGpecon = entity.ID_GPECON,
                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
            });

            return tbcgrupoeconomico;
        }

    }
}
