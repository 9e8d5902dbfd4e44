namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Data.Entity;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Data.Sql;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;
    using Beltaro.Data;
	using Beltaro.Business.Tools;
    using Beltaro.Documento.BM;
    using Beltaro.Operacional.BM;

	public partial class RomaneioNfEntradaDomainService : DomainService, IDataServiceContext
	{		
		#region LookUpLcfOperacaoFinalidadeDomainService

		/// <summary>
		/// Método comum à todos os GET's de LookUp's da entidade LookUpLcfOperacaoFinalidade.
		/// Esses métodos (GET's) servem fundamentalmente para carregar os dados de colunas cujo o cascading não consegue possuir qualquer informação sobre outras entidades.
		/// O mesmo serve para concatenar e filtrar consultas subsequentes dentro de um EntitySearch.
		/// </summary>
		/// <param name="propertyName">Nome da propriedade no qual será efetuado o filtro a partir do value infomardo</param>
		/// <param name="serializedPropertyValue">Valor que será filtrado na propertyName <br/> obs. Suporta apenas os tipos string, bool, DateTime e EntitySearch</param>
		/// <param name="serializedEntitySearch">Ultimo EntitySearch no qual será concatenado para efetuar outros filtros</param>
		/// <returns>A lista de LookUpLcfOperacaoFinalidade conforme parametrização do filtro</returns>
		[Ignore()]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
            // A null or empty search string starts a new search on LCF_OPERACAO_FINALIDADE.
            // Otherwise the previous search is deserialized, so its conditions are kept and
            // extended.
            EntitySearch currentEntitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch() { EdmEntityName = "LCF_OPERACAO_FINALIDADE" } :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // EntityName is overwritten even on a deserialized search. EdmEntityName is only set
            // for a new one, so an incoming search keeps the table name it carries.
            currentEntitySearch.EntityName = "LookUpLcfOperacaoFinalidade";

            
			// The value is deserialized only when both the property name and the serialized value
			// are given. The ByEntitySearch overloads pass an empty value, so there propertyName
			// adds no filter. It only selects the distinct projection below and is passed to the
			// hook.
			Object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" joins the new field test to the conditions the incoming search already
                // carries. A fresh search gets no leading condition.
                if (currentEntitySearch.Expressions.Count > 0)
                    currentEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                currentEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" is matched with Like, and any other value with
                // equality. For example, "ABC%" gives Like, while "ABC" and true give ==.
                currentEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                currentEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string dynamicLinqQuery = "";
            List<ObjectParameter> dynamicLinqQueryParameters = new List<ObjectParameter>();

            if (currentEntitySearch.Expressions.Count > 0)
            {

                List<EntitySearch> list = new List<EntitySearch>();
                list.Add(currentEntitySearch);

                // The search is wrapped in a one-item list because both calls take a list. The
                // lookup type is passed, so the field names are those of
                // LookUpLcfOperacaoFinalidade.
                List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpLcfOperacaoFinalidade));
                // The query text comes back through the ref argument, and its values are added to
                // the parameter list that is handed to Where.
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref dynamicLinqQuery, dynamicLinqQueryParameters);
            }

            // With no expressions the query string stays empty. "true" keeps the Where call valid
            // and matches every row.
            if ( dynamicLinqQuery.IsNullOrEmpty() )
                dynamicLinqQuery = "true";
                
			// The dynamic filter is evaluated against the table entity, before the projection. The
			// cast keeps the projection an expression tree, so Entity Framework translates it into
			// SQL together with the filter.
			var result = this.DbContext.LCF_OPERACAO_FINALIDADE.Where(dynamicLinqQuery, dynamicLinqQueryParameters.ToArray()).Select((Expression<Func<LCF_OPERACAO_FINALIDADE, LookUpLcfOperacaoFinalidade>>)(entity => new LookUpLcfOperacaoFinalidade() { 
				 DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
				DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO,
				DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE,
				IdFinalidade = entity.LCF_FINALIDADE.ID_FINALIDADE,
				IdOperacao = entity.LCF_OPERACAO.ID_OPERACAO,
				IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
				Inativo = entity.INATIVO,
				LxFatorStkMovQtde = entity.LX_FATOR_STK_MOV_QTDE,
				LxFatorStkMovValor = entity.LX_FATOR_STK_MOV_VALOR,
				LxTipoOperacao = entity.LX_TIPO_OPERACAO,
				IndicaFinanceiro = entity.INDICA_FINANCEIRO
				 }));

			// When the caller asks for DescOperacao or IdOperacao, the lookup becomes a list of
			// distinct operations. Each row keeps only those two columns and the rest get fixed
			// values, so Distinct collapses rows that share an operation. For example, five
			// purposes spread over two operations give two rows.
			if (StringExtension.InList(propertyName, "DescOperacao","IdOperacao")) {
				result = (from r in result
					select new LookUpLcfOperacaoFinalidade(){ 
						// These placeholders must stay constant. Copying any real column here
						// would make the rows differ again, and Distinct would return one row per
						// purpose. Consumers should not read these fields in this mode.
						DescOperacaoFinalidade = "",
DescOperacao = r.DescOperacao,
DescFinalidade = "",
IdFinalidade = 0,
IdOperacao = r.IdOperacao,
IdOperacaoFinalidade = 0,
Inativo = false,
LxFatorStkMovQtde = 0,
LxFatorStkMovValor = 0,
LxTipoOperacao = 0,
IndicaFinanceiro = false
					}).Distinct();
			}

            // The hook takes the query by ref and may replace it. It runs after the distinct step,
            // so it sees the reduced query. It also runs on every call, including unfiltered ones.
            StkRomaneio.OnLookingUpLookUpLcfOperacaoFinalidade(ref result, propertyName, currentEntitySearch);
            
			return result;
		}

		#endregion
		#region LookUpLjvLojaDomainService

		[Ignore()]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() {
            // Passing empty strings for all three arguments builds a fresh search with no field
            // filter.
            return this.GetLookUpLjvLoja( string.Empty, string.Empty, string.Empty);
        }
		[Ignore()]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch) {
			// The value is empty, so propertyName adds no field filter here. Only the incoming
			// search filters.
			return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
		}

		#endregion
		#region LookUpMvdDocumentoTipoDomainService

		[Ignore()]
		public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo() {
            // Empty arguments give a fresh search with no filter, which returns every document
            // type.
            return this.GetLookUpMvdDocumentoTipo( string.Empty, string.Empty, string.Empty);
        }
		[Ignore()]
		public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch) {
			// Document types have no distinct projection and no hook, so propertyName has no
			// effect on the result here.
			return this.GetLookUpMvdDocumentoTipo(propertyName, string.Empty, serializedEntitySearch);
		}
		/// <summary>
		/// Método comum à todos os GET's de LookUp's da entidade LookUpMvdDocumentoTipo.
		/// Esses métodos (GET's) servem fundamentalmente para carregar os dados de colunas cujo o cascading não consegue possuir qualquer informação sobre outras entidades.
		/// O mesmo serve para concatenar e filtrar consultas subsequentes dentro de um EntitySearch.
		/// </summary>
		/// <param name="propertyName">Nome da propriedade no qual será efetuado o filtro a partir do value infomardo</param>
		/// <param name="serializedPropertyValue">Valor que será filtrado na propertyName <br/> obs. Suporta apenas os tipos string, bool, DateTime e EntitySearch</param>
		/// <param name="serializedEntitySearch">Ultimo EntitySearch no qual será concatenado para efetuar outros filtros</param>
		/// <returns>A lista de LookUpMvdDocumentoTipo conforme parametrização do filtro</returns>
		[Ignore()]
		public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
            EntitySearch currentEntitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch() { EdmEntityName = "MVD_DOCUMENTO_TIPO" } :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            currentEntitySearch.EntityName = "LookUpMvdDocumentoTipo";

            
			Object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;

            // A null value, which results whenever the name or the serialized value is missing,
            // adds no field test.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (currentEntitySearch.Expressions.Count > 0)
                    currentEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                currentEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The same rule applies: a string with "%" uses Like, and anything else uses
                // equality.
                currentEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                currentEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string dynamicLinqQuery = "";
            List<ObjectParameter> dynamicLinqQueryParameters = new List<ObjectParameter>();

            if (currentEntitySearch.Expressions.Count > 0)
            {

                List<EntitySearch> list = new List<EntitySearch>();
                list.Add(currentEntitySearch);

                List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpMvdDocumentoTipo));
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref dynamicLinqQuery, dynamicLinqQueryParameters);
            }

            if ( dynamicLinqQuery.IsNullOrEmpty() )
                dynamicLinqQuery = "true";
                
			// Document types get neither a distinct step nor a hook call. The filtered projection
			// is returned as is.
			var result = this.DbContext.MVD_DOCUMENTO_TIPO.Where(dynamicLinqQuery, dynamicLinqQueryParameters.ToArray()).Select((Expression<Func<MVD_DOCUMENTO_TIPO, LookUpMvdDocumentoTipo>>)(entity => new LookUpMvdDocumentoTipo() { 
				 SiglaDocumentoTipo = entity.SIGLA_DOCUMENTO_TIPO,
				DescDocumentoTipo = entity.DESC_DOCUMENTO_TIPO,
				IdDocumentoTipo = entity.ID_DOCUMENTO_TIPO
				 }));

            
            
			return result;
		}

		#endregion
		#region LookUpPrdTabelaPrecoDomainService

		[Ignore()]
		public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco() {
            // Empty arguments return every price table, subject only to what the hook applies.
            return this.GetLookUpPrdTabelaPreco( string.Empty, string.Empty, string.Empty);
        }
		[Ignore()]
		public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch) {
			// Called with propertyName "IdBandeiraRede", this returns the distinct IdBandeiraRede
			// values within the incoming search.
			return this.GetLookUpPrdTabelaPreco(propertyName, string.Empty, serializedEntitySearch);
		}
		/// <summary>
		/// Método comum à todos os GET's de LookUp's da entidade LookUpPrdTabelaPreco.
		/// Esses métodos (GET's) servem fundamentalmente para carregar os dados de colunas cujo o cascading não consegue possuir qualquer informação sobre outras entidades.
		/// O mesmo serve para concatenar e filtrar consultas subsequentes dentro de um EntitySearch.
		/// </summary>
		/// <param name="propertyName">Nome da propriedade no qual será efetuado o filtro a partir do value infomardo</param>
		/// <param name="serializedPropertyValue">Valor que será filtrado na propertyName <br/> obs. Suporta apenas os tipos string, bool, DateTime e EntitySearch</param>
		/// <param name="serializedEntitySearch">Ultimo EntitySearch no qual será concatenado para efetuar outros filtros</param>
		/// <returns>A lista de LookUpPrdTabelaPreco conforme parametrização do filtro</returns>
		[Ignore()]
		public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
            EntitySearch currentEntitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch() { EdmEntityName = "PRD_TABELA_PRECO" } :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            currentEntitySearch.EntityName = "LookUpPrdTabelaPreco";

            
			Object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;

            // Without a value only the incoming search conditions apply.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (currentEntitySearch.Expressions.Count > 0)
                    currentEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                currentEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string with "%" uses Like, and any other value uses equality.
                currentEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                currentEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string dynamicLinqQuery = "";
            List<ObjectParameter> dynamicLinqQueryParameters = new List<ObjectParameter>();

            if (currentEntitySearch.Expressions.Count > 0)
            {

                List<EntitySearch> list = new List<EntitySearch>();
                list.Add(currentEntitySearch);

                List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpPrdTabelaPreco));
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref dynamicLinqQuery, dynamicLinqQueryParameters);
            }

            if ( dynamicLinqQuery.IsNullOrEmpty() )
                dynamicLinqQuery = "true";
                
			var result = this.DbContext.PRD_TABELA_PRECO.Where(dynamicLinqQuery, dynamicLinqQueryParameters.ToArray()).Select((Expression<Func<PRD_TABELA_PRECO, LookUpPrdTabelaPreco>>)(entity => new LookUpPrdTabelaPreco() { 
				 CodTabelaPreco = entity.COD_TABELA_PRECO,
				DescTabelaPreco = entity.DESC_TABELA_PRECO,
				IdTabPreco = entity.ID_TAB_PRECO,
				Inativo = entity.INATIVO,
				LxTipoPreco = entity.LX_TIPO_PRECO,
				IdBandeiraRede = entity.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE
				 }));

			// Filtering by IdBandeiraRede returns distinct IdBandeiraRede values only. The other
			// columns are fixed placeholders and must stay constant for Distinct to collapse rows.
			if (StringExtension.InList(propertyName, 
"IdBandeiraRede")) {
				result = (from r in result
					select new LookUpPrdTabelaPreco(){ 
						CodTabelaPreco = "",
DescTabelaPreco = "",
IdTabPreco = 0,
Inativo = false,
LxTipoPreco = 0,
IdBandeiraRede = r.IdBandeiraRede
					}).Distinct();
			}

            // As with purposes, the hook runs after the distinct step and may replace the query.
            StkRomaneio.OnLookingUpLookUpPrdTabelaPreco(ref result, propertyName, currentEntitySearch);
            
			return result;
		}

		#endregion
		#region LookUpTbcFilialDomainService

		[Ignore()]
		public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial() {
            // Empty arguments return every branch, subject only to what the hook applies.
            return this.GetLookUpTbcFilial( string.Empty, string.Empty, string.Empty);
        }
		[Ignore()]
		public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch) {
			// With "IdGpeconFilial" or "DescGrupoEconomicoFilial", this returns the distinct
			// economic groups of the branches matched by the incoming search.
			return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
		}
		/// <summary>
		/// Método comum à todos os GET's de LookUp's da entidade LookUpTbcFilial.
		/// Esses métodos (GET's) servem fundamentalmente para carregar os dados de colunas cujo o cascading não consegue possuir qualquer informação sobre outras entidades.
		/// O mesmo serve para concatenar e filtrar consultas subsequentes dentro de um EntitySearch.
		/// </summary>
		/// <param name="propertyName">Nome da propriedade no qual será efetuado o filtro a partir do value infomardo</param>
		/// <param name="serializedPropertyValue">Valor que será filtrado na propertyName <br/> obs. Suporta apenas os tipos string, bool, DateTime e EntitySearch</param>
		/// <param name="serializedEntitySearch">Ultimo EntitySearch no qual será concatenado para efetuar outros filtros</param>
		/// <returns>A lista de LookUpTbcFilial conforme parametrização do filtro</returns>
		[Ignore()]
		public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
            EntitySearch currentEntitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch() { EdmEntityName = "TBC_FILIAL" } :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            currentEntitySearch.EntityName = "LookUpTbcFilial";

            
			Object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;

            // Without a value only the incoming search conditions apply.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (currentEntitySearch.Expressions.Count > 0)
                    currentEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                currentEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                currentEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                currentEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string dynamicLinqQuery = "";
            List<ObjectParameter> dynamicLinqQueryParameters = new List<ObjectParameter>();

            if (currentEntitySearch.Expressions.Count > 0)
            {

                List<EntitySearch> list = new List<EntitySearch>();
                list.Add(currentEntitySearch);

                List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpTbcFilial));
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref dynamicLinqQuery, dynamicLinqQueryParameters);
            }

            if ( dynamicLinqQuery.IsNullOrEmpty() )
                dynamicLinqQuery = "true";
                
			var result = this.DbContext.TBC_FILIAL.Where(dynamicLinqQuery, dynamicLinqQueryParameters.ToArray()).Select((Expression<Func<TBC_FILIAL, LookUpTbcFilial>>)(entity => new LookUpTbcFilial() { 
				 CodigoFilial = entity.CODIGO_FILIAL,
				NomeFilial = entity.NOME_FILIAL,
				IdGpeconFilial = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
				DescGrupoEconomicoFilial = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
				IdFilialPfj = entity.ID_FILIAL_PFJ,
				Inativo = entity.INATIVO,
				CnpjCpf = entity.TBC_PFJ.CNPJ_CPF
				 }));

			// For the economic group columns the result is one row per distinct pair of group id
			// and description. Branch columns are blanked so branches in the same group collapse.
			// For example, three branches in two groups give two rows.
			if (StringExtension.InList(propertyName, 
"IdGpeconFilial", "DescGrupoEconomicoFilial")) {
				result = (from r in result
					select new LookUpTbcFilial(){ 
						CodigoFilial = "",
NomeFilial = "",
IdGpeconFilial = r.IdGpeconFilial,
DescGrupoEconomicoFilial = r.DescGrupoEconomicoFilial,
IdFilialPfj = 0,
Inativo = false,
CnpjCpf = ""
					}).Distinct();
			}

            // The hook sees the branch query after any distinct reduction and may replace it.
            StkRomaneio.OnLookingUpLookUpTbcFilial(ref result, propertyName, currentEntitySearch);
            
			return result;
		}

		#endregion
		#region LookUpTbcGrupoEconomicoDomainService

		[Ignore()]
		public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico() {
            // Empty arguments return every economic group.
            return this.GetLookUpTbcGrupoEconomico( string.Empty, string.Empty, string.Empty);
        }
		[Ignore()]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch) {
			// Economic groups have no distinct step or hook, and the value is empty, so
			// propertyName has no effect on the result.
			return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
		}
		/// <summary>
		/// Método comum à todos os GET's de LookUp's da entidade LookUpTbcGrupoEconomico.
		/// Esses métodos (GET's) servem fundamentalmente para carregar os dados de colunas cujo o cascading não consegue possuir qualquer informação sobre outras entidades.
		/// O mesmo serve para concatenar e filtrar consultas subsequentes dentro de um EntitySearch.
		/// </summary>
		/// <param name="propertyName">Nome da propriedade no qual será efetuado o filtro a partir do value infomardo</param>
		/// <param name="serializedPropertyValue">Valor que será filtrado na propertyName <br/> obs. Suporta apenas os tipos string, bool, DateTime e EntitySearch</param>
		/// <param name="serializedEntitySearch">Ultimo EntitySearch no qual será concatenado para efetuar outros filtros</param>
		/// <returns>A lista de LookUpTbcGrupoEconomico conforme parametrização do filtro</returns>
		[Ignore()]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
            EntitySearch currentEntitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" } :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            currentEntitySearch.EntityName = "LookUpTbcGrupoEconomico";

            
			Object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<Object>.StringToObject(serializedPropertyValue) : null;

            // Without a value only the incoming search conditions apply.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (currentEntitySearch.Expressions.Count > 0)
                    currentEntitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                currentEntitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                currentEntitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                currentEntitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string dynamicLinqQuery = "";
            List<ObjectParameter> dynamicLinqQueryParameters = new List<ObjectParameter>();

            if (currentEntitySearch.Expressions.Count > 0)
            {

                List<EntitySearch> list = new List<EntitySearch>();
                list.Add(currentEntitySearch);

                List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpTbcGrupoEconomico));
                DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref dynamicLinqQuery, dynamicLinqQueryParameters);
            }

            if ( dynamicLinqQuery.IsNullOrEmpty() )
                dynamicLinqQuery = "true";
                
			// Economic groups likewise have no distinct step and no hook call, so the filtered
			// projection is the final result.
			var result = this.DbContext.TBC_GRUPO_ECONOMICO.Where(dynamicLinqQuery, dynamicLinqQueryParameters.ToArray()).Select((Expression<Func<TBC_GRUPO_ECONOMICO, LookUpTbcGrupoEconomico>>)(entity => new LookUpTbcGrupoEconomico() { 
				 IdGpecon = entity.ID_GPECON,
				DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
				 }));

            
            
			return result;
		}

		#endregion
		#region LookUpTbcPfjDomainService

		[Ignore()]
		public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj() {
            // Passing empty strings for all three arguments builds a fresh search with no field
            // filter.
            return this.GetLookUpTbcPfj( string.Empty, string.Empty, string.Empty);
        }
		[Ignore()]
		public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string serializedEntitySearch) {
			// The value is empty, so propertyName adds no field filter here. Only the incoming
			// search filters.
			return this.GetLookUpTbcPfj(propertyName, string.Empty, serializedEntitySearch);
		}

		#endregion    
    }
}
