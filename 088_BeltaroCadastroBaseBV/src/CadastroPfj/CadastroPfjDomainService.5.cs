using Beltaro.CadastroBase.BM;
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    ///Processador do Domínio CadastroPfj
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
		  [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {                        
            EntitySearch entitySearch = 
                        (serializedEntitySearch.IsNullOrEmpty()) ? 
                        new EntitySearch(){EdmEntityName = "GEO_UNIDADE_FEDERACAO"} : 
                        SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            
            entitySearch.EntityName = "LookUpGeoUnidadeFederacao";

            object propValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                 (propValue != null && propValue is string && ((string)propValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var searchesWithReplaceValues = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoUnidadeFederacao), true);
                DbContextExtensions.GetEntityQueryExpression(searchesWithReplaceValues, ref whereClause, parameters);
            }
            
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
    
    			IQueryable<LookUpGeoUnidadeFederacao> query = DbContext.GEO_UNIDADE_FEDERACAO.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpGeoUnidadeFederacao
                                 {
                                                IdUf = entity.ID_UF, SiglaUf = entity.SIGLA_UF, IdPais = entity.GEO_PAIS.ID_PAIS, DescPais = entity.GEO_PAIS.DESC_PAIS
                                     });
			
			if (propertyName.InList(new string[] { "IdPais", "DescPais" }))
                query = query.Select(r => new LookUpGeoUnidadeFederacao
                {
                    IdUf = 0, 
                    SiglaUf = "", 
                    IdPais = r.IdPais, 
                    DescPais = r.DescPais
            }).Distinct();

            return query;
        }

        /// <summary>
        /// Recupera todos os registros do Controle TBC_PFJ
        /// </summary>        
        [Ignore]
        public IQueryable<LookUpGeoMunicipio> GetAllLookUpGeoMunicipio()
        {
            return GetLookUpGeoMunicipio(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Recupera todos os registros do Controle TBC_PFJ conforme filtro (parcial ou exato)
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização da expressão do filtro a ser aplicada. Não pode ser nulo ou vazio</param>
        [Ignore]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpGeoMunicipio(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Recupera registros do Controle TBC_PFJ conforme filtro (parcial ou exato) e propriedade especificada (propertyName, propertyValue)
        /// </summary>
        /// <param name="propertyName">Nome da propriedade: Exemplo: "Descricao"</param>
        /// <param name="serializedPropertyValue">Valor da propriedade: Exemplo: SerializationManager<object>.ObjectToString("NomeQualquer%")</param>
        ///<param name="serializedEntitySearch">Serialização da expressão do filtro a ser aplicada. Não pode ser nulo ou vazio</param>
        [Ignore]
        public IQueryable<LookUpGeoMunicipio> GetLookUpGeoMunicipio(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {            
            EntitySearch entitySearch = 
                        (serializedEntitySearch.IsNullOrEmpty()) ? 
                        new EntitySearch(){EdmEntityName = "GEO_MUNICIPIO"} : 
                        SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            
            entitySearch.EntityName = "LookUpGeoMunicipio";

            object propValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                 (propValue != null && propValue is string && ((string)propValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var searchesWithReplaceValues = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoMunicipio), true);
                DbContextExtensions.GetEntityQueryExpression(searchesWithReplaceValues, ref whereClause, parameters);
            }
            
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
    
    			IQueryable<LookUpGeoMunicipio> query = DbContext.GEO_MUNICIPIO.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpGeoMunicipio
                                 {
                                                IdMunicipio = entity.ID_MUNICIPIO
                                     });
			
			return query;
        }

        /// <summary>
        /// Recupera todos os registros do Controle TBC_PFJ
        /// </summary>        
        [Ignore]
        public IQueryable<LookUpGeoPaisEndereco> GetAllLookUpGeoPaisEndereco()
        {
            return GetLookUpGeoPaisEndereco(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Recupera todos os registros do Controle TBC_PFJ conforme filtro (parcial ou exato)
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização da expressão do filtro a ser aplicada. Não pode ser nulo ou vazio</param>
        [Ignore]
        public IQueryable<LookUpGeoPaisEndereco> GetLookUpGeoPaisEnderecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpGeoPaisEndereco(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Recupera registros do Controle TBC_PFJ conforme filtro (parcial ou exato) e propriedade especificada (propertyName, propertyValue)
        /// </summary>
        /// <param name="propertyName">Nome da propriedade: Exemplo: "Descricao"</param>
        /// <param name="serializedPropertyValue">Valor da propriedade: Exemplo: SerializationManager<object>.ObjectToString("NomeQualquer%")</param>
        ///<param name="serializedEntitySearch">Serialização da expressão do filtro a ser aplicada. Não pode ser nulo ou vazio</param>
        [Ignore]
        public IQueryable<LookUpGeoPaisEndereco> GetLookUpGeoPaisEndereco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {            
            EntitySearch entitySearch = 
                        (serializedEntitySearch.IsNullOrEmpty()) ? 
                        new EntitySearch(){EdmEntityName = "GEO_PAIS"} : 
                        SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            
            entitySearch.EntityName = "LookUpGeoPaisEndereco";

            object propValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                 (propValue != null && propValue is string && ((string)propValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var searchesWithReplaceValues = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoPaisEndereco), true);
                DbContextExtensions.GetEntityQueryExpression(searchesWithReplaceValues, ref whereClause, parameters);
            }
            
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
    
    			IQueryable<LookUpGeoPaisEndereco> query = DbContext.GEO_PAIS.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpGeoPaisEndereco
                                 {
                                                IdPais = entity.ID_PAIS, DescPais = entity.DESC_PAIS
                                     });
			
			return query;
        }

        /// <summary>
        /// Recupera todos os registros do Controle TBC_PFJ
        /// </summary>        
        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacaoEndereco> GetAllLookUpGeoUnidadeFederacaoEndereco()
        {
            return GetLookUpGeoUnidadeFederacaoEndereco(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Recupera todos os registros do Controle TBC_PFJ conforme filtro (parcial ou exato)
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização da expressão do filtro a ser aplicada. Não pode ser nulo ou vazio</param>
        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacaoEndereco> GetLookUpGeoUnidadeFederacaoEnderecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpGeoUnidadeFederacaoEndereco(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Recupera registros do Controle TBC_PFJ conforme filtro (parcial ou exato) e propriedade especificada (propertyName, propertyValue)
        /// </summary>
        /// <param name="propertyName">Nome da propriedade: Exemplo: "Descricao"</param>
        /// <param name="serializedPropertyValue">Valor da propriedade: Exemplo: SerializationManager<object>.ObjectToString("NomeQualquer%")</param>
        ///<param name="serializedEntitySearch">Serialização da expressão do filtro a ser aplicada. Não pode ser nulo ou vazio</param>
        [Ignore]
        public IQueryable<LookUpGeoUnidadeFederacaoEndereco> GetLookUpGeoUnidadeFederacaoEndereco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {            
            EntitySearch entitySearch = 
                        (serializedEntitySearch.IsNullOrEmpty()) ? 
                        new EntitySearch(){EdmEntityName = "GEO_UNIDADE_FEDERACAO"} : 
                        SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            
            entitySearch.EntityName = "LookUpGeoUnidadeFederacaoEndereco";

            object propValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                 (propValue != null && propValue is string && ((string)propValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var searchesWithReplaceValues = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGeoUnidadeFederacaoEndereco), true);
                DbContextExtensions.GetEntityQueryExpression(searchesWithReplaceValues, ref whereClause, parameters);
            }
            
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
    
    			IQueryable<LookUpGeoUnidadeFederacaoEndereco> query = DbContext.GEO_UNIDADE_FEDERACAO.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpGeoUnidadeFederacaoEndereco
                                 {
                                                IdUf = entity.ID_UF, SiglaUf = entity.SIGLA_UF
                                     });
			
			return query;
        }

		 /// <summary>
        /// Recupera todos os registros do Controle TBC_PFJ
        /// </summary>        
        [Ignore]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            return GetLookUpTbcPfj(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Recupera todos os registros do Controle TBC_PFJ conforme filtro (parcial ou exato)
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização da expressão do filtro a ser aplicada. Não pode ser nulo ou vazio</param>
        [Ignore]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcPfj(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Recupera registros do Controle TBC_PFJ conforme filtro (parcial ou exato) e propriedade especificada (propertyName, propertyValue)
        /// </summary>
        /// <param name="propertyName">Nome da propriedade: Exemplo: "Descricao"</param>
        /// <param name="serializedPropertyValue">Valor da propriedade: Exemplo: SerializationManager<object>.ObjectToString("NomeQualquer%")</param>
        ///<param name="serializedEntitySearch">Serialização da expressão do filtro a ser aplicada. Não pode ser nulo ou vazio</param>
        [Ignore]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {            
            EntitySearch entitySearch = 
                        (serializedEntitySearch.IsNullOrEmpty()) ? 
                        new EntitySearch(){EdmEntityName = "TBC_PFJ"} : 
                        SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            
            entitySearch.EntityName = "LookUpTbcPfj";

            object propValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                 (propValue != null && propValue is string && ((string)propValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var searchesWithReplaceValues = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcPfj), true);
                DbContextExtensions.GetEntityQueryExpression(searchesWithReplaceValues, ref whereClause, parameters);
            }
            
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
    
    			IQueryable<LookUpTbcPfj> query = DbContext.TBC_PFJ.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpTbcPfj
                                 {
                                                IdPfj = entity.ID_PFJ
                                     });
			
			return query;
        }

	    /// <summary>
        /// Recupera todos os registros do Controle TBC_PFJ
        /// </summary>        
        [Ignore]
        public IQueryable<LookUpWGeoEnderecoEnd> GetAllLookUpWGeoEnderecoEnd()
        {
            return GetLookUpWGeoEnderecoEnd(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Recupera todos os registros do Controle TBC_PFJ conforme filtro (parcial ou exato)
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização da expressão do filtro a ser aplicada. Não pode ser nulo ou vazio</param>
        [Ignore]
        public IQueryable<LookUpWGeoEnderecoEnd> GetLookUpWGeoEnderecoEndByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpWGeoEnderecoEnd(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Recupera registros do Controle TBC_PFJ conforme filtro (parcial ou exato) e propriedade especificada (propertyName, propertyValue)
        /// </summary>
        /// <param name="propertyName">Nome da propriedade: Exemplo: "Descricao"</param>
        /// <param name="serializedPropertyValue">Valor da propriedade: Exemplo: SerializationManager<object>.ObjectToString("NomeQualquer%")</param>
        ///<param name="serializedEntitySearch">Serialização da expressão do filtro a ser aplicada. Não pode ser nulo ou vazio</param>
        [Ignore]
        public IQueryable<LookUpWGeoEnderecoEnd> GetLookUpWGeoEnderecoEnd(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {            
            EntitySearch entitySearch = 
                        (serializedEntitySearch.IsNullOrEmpty()) ? 
                        new EntitySearch(){EdmEntityName = "W_GEO_ENDERECO"} : 
                        SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            
            entitySearch.EntityName = "LookUpWGeoEnderecoEnd";

            object propValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                 (propValue != null && propValue is string && ((string)propValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                var searchesWithReplaceValues = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpWGeoEnderecoEnd), true);
                DbContextExtensions.GetEntityQueryExpression(searchesWithReplaceValues, ref whereClause, parameters);
            }
            
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
    
    			IQueryable<LookUpWGeoEnderecoEnd> query = DbContext.W_GEO_ENDERECO.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpWGeoEnderecoEnd
                                 {
                                                Cep = entity.CEP, LxTipoLogradouro = entity.LX_TIPO_LOGRADOURO, Logradouro = entity.LOGRADOURO, Bairro = entity.BAIRRO, DescMunicipio = entity.DESC_MUNICIPIO, SiglaUf = entity.SIGLA_UF, DescUf = entity.DESC_UF, DescPais = entity.DESC_PAIS, CodMunicipioIbge = entity.COD_MUNICIPIO_IBGE, SiglaPais = entity.SIGLA_PAIS, IdCep = entity.ID_CEP, IdMunicipio = entity.ID_MUNICIPIO, IdPais = entity.ID_PAIS, IdUf = entity.ID_UF, InativoCep = entity.INATIVO_CEP, InativoMunicipio = entity.INATIVO_MUNICIPIO, InativoUf = entity.INATIVO_UF, InativoPais = entity.INATIVO_PAIS, Obs = entity.OBS
                                     });
			
			return query;
        }

		/// <summary>
        /// Retorna as propriedades de uma entidade, já sendo convertidas para o formato do BmProperty
        /// </summary>
        /// <param name="entityName">Nome da entidade que se deseja buscar as propriedades</param>
        /// <param name="parentDataPath">Path para encontrar a propriedade dentro de entidades relacionadas</param>
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Retorna a Lista de Propriedades e Informações de uma determinada entidade.
        /// </summary>
        /// <param name="entityName">Nome da entidades que se deseja buscar as informações relaciondas.</param>
        /// <param name="forceAll">Define se atributos relacionados as propriedades devem ser levados no meta.</param>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }
    }
}
