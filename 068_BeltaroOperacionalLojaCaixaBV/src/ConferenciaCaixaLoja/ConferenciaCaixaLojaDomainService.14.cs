namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Tools;
	
    /// <summary>
    /// Operações que podem ser realizadas inicialmente no Domain Service para a entidade : Filtro.
    /// </summary>
	public partial class ConferenciaCaixaLojaDomainService : DomainService, IDataServiceContext
	{

		#region -#- ESCOPO DE ENTIDADE : FILTRO -#-
		
        /// <summary>
        /// Retorna a entidade <see cref="Filtro"/> de forma paginada.
        /// </summary>
        /// <param name="serializedEntitySearch">Busca serializada em formato de lista (List) de EntitySearch (Tools.Beltaro)</param>
        /// <param name="skip">Número que representa o cursor que define a partir de onde serão retornados os dados (que deve estar entre 0 < cursor < Take), -1 informa que a paginação será desconsiderada</param>
        /// <param name="take">Número que representa a quantidade de elementos que será retornada na paginação atual</param>
		/// <param name="jEntitySearch">Busca serializada no formato JSON.</param>
        /// <returns>Entidade paginada do tipo Filtro.</returns>
		[FiltroQueryCustomAuthorizationAuto]
		[Ignore]
		public IEnumerable<Filtro> GetPagedFiltro(string serializedEntitySearch, int skip, int take, string jEntitySearch = ""/*POG*/)
		{
            // POG de segurança
            // Quando ocorre uma alteração em uma entidade, o framework do DomainService executa uma paginação para definir se a
            // entidade está exposta como acessível na camada da aplicação. Essa paginação é fictícia e não bloqueia outras.
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "GetPagedFiltro"))
            {
            // The check runs only when IsSecure is still false and the framework is not already
            // executing this operation by name. That happens when there is no
            // AuthorizationContext, no ServiceContext or Operation, or the operation has another
            // name, such as a call from another method or the framework's own existence paging.
            // When the framework itself invoked GetPagedFiltro, the method attribute has already
            // been evaluated, so this block is skipped.
            var authAutoAttribute = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // Any result other than Allowed aborts the query with that result's message before the
            // search string is even read.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // IsSecure is set only after a successful check. Every later guarded method on the
            // same service instance then skips its own check, whatever operation it belongs to.
            this.IsSecure = true;
            }
            // A null or empty search string yields an empty criteria list, meaning no filtering,
            // and no deserialization is attempted. A malformed string fails inside StringToObject
            // before any result is built.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // This is another reference to the same list, not a copy, so changes made through
            // objSearch are seen through entitySearch.
            var objSearch = entitySearch;

            #region -#- FIXES : JSON SERIALIZER -#-
            
            // The property names come from the criteria and are adjusted below for related-entity
            // display properties.
            string[] properties = EntitySearch.GetValidProperties(objSearch);
            // Only names listed here are rewritten. A property added to this array must end in
            // "Name" for the trim below to apply.
            var replaceRelatioedProps = new string[] { "TipoConferenciaCaixaName" };
            // The loop writes back into the properties array in place. Its length never changes,
            // so index i stays valid.
            for (int i = 0; i < properties.Length; i++)
            {
                // The "#" appended next marks the end of the name, so "Name#" matches only a
                // trailing "Name". For example, "TipoConferenciaCaixaName" becomes
                // "TipoConferenciaCaixaName#" before the cut.
                if (replaceRelatioedProps.Contains(properties[i]))
                    properties[i] = (properties[i] + "#").Left("Name#");
            }

            #endregion

            // The search goes through Filtro.OnSearchingReplacement with the deserialized
            // criteria. The Select returns each entity unchanged and only fixes the element type.
            // Skip and take are not applied at this point.
            return Filtro.OnSearchingReplacement(entitySearch).Select<Filtro, Filtro>(entity0 => entity0);
            // ------------ 8< MANUAL CODE FOR SAFE AREA < START >---------- Mês do Código: maio de 2023
            // Caso seja preciso realizar algum tratamento/manipulação específica do resultado da query antes dela ser enviada
            // para a camada de interface como a expressão (LINQ) 'select * from Filtro where ...', escreva sua implementação
            // dentro dessa área segura e o código não será sobrescrito futuramente, caso seja necessário manter o servidor de
            // Domain Services sincronizado com o banco atualizado sempre que o gerador cliente for executado novamente:
            // 
            // ------------ < END > --------------------------------------- 8<


			
		}
		
        #endregion

        #region -#- ESCOPO DE ENTIDADE : LojasSelecionar -#-
		
        /// <summary>
        /// Retorna a entidade <see cref="LojasSelecionar"/> de forma paginada.
        /// </summary>
        /// <param name="serializedEntitySearch">Busca serializada em formato de lista (List) de EntitySearch (Tools.Beltaro)</param>
        /// <param name="skip">Número que representa o cursor que define a partir de onde serão retornados os dados (que deve estar entre 0 < cursor < Take), -1 informa que a paginação será desconsiderada</param>
        /// <param name="take">Número que representa a quantidade de elementos que será retornada na paginação atual</param>
		/// <param name="jEntitySearch">Busca serializada no formato JSON.</param>
        /// <returns>Entidade paginada do tipo LojasSelecionar.</returns>
		[LojasSelecionarQueryCustomAuthorizationAuto]
		[Ignore]
		public IEnumerable<LojasSelecionar> GetPagedLojasSelecionar(string serializedEntitySearch, int skip, int take, string jEntitySearch = ""/*POG*/)
		{
            // POG de segurança
            // Quando ocorre uma alteração em uma entidade, o framework do DomainService executa uma paginação para definir se a
            // entidade está exposta como acessível na camada da aplicação. Essa paginação é fictícia e não bloqueia outras.
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "GetPagedLojasSelecionar"))
            {
            // This is the same guard as the other queries. It is skipped when the framework is
            // already running GetPagedLojasSelecionar or when an earlier call on this instance set
            // IsSecure.
            var authAutoAttribute = new LojasSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // A denied result throws DomainException with the attribute's message, so nothing is
            // returned.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // From here on, the rest of this service instance's calls bypass their checks.
            this.IsSecure = true;
            }
            // Null or empty input gives an empty criteria list. Otherwise the string must
            // deserialize as a list of EntitySearch, or the call fails here, even though the
            // result below does not depend on it.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #region -#- FIXES : JSON SERIALIZER -#-
            #endregion

			
            // The result is always an empty list, whatever the criteria, skip or take. The count
            // method still reports 1.
            return new List<LojasSelecionar>();
            // ------------ 8< MANUAL CODE FOR SAFE AREA < START >---------- Mês do Código: maio de 2023
            // Caso seja preciso realizar algum tratamento/manipulação específica do resultado da query antes dela ser enviada
            // para a camada de interface como a expressão (LINQ) 'select * from LojasSelecionar where ...', escreva sua implementação
            // dentro dessa área segura e o código não será sobrescrito futuramente, caso seja necessário manter o servidor de
            // Domain Services sincronizado com o banco atualizado sempre que o gerador cliente for executado novamente:
            // 
            // ------------ < END > --------------------------------------- 8<


			
		}
		
        #endregion

        #region -#- ESCOPO DE ENTIDADE : LojasDataSelecionar -#-
		
        /// <summary>
        /// Retorna a entidade <see cref="LojasDataSelecionar"/> de forma paginada.
        /// </summary>
        /// <param name="serializedEntitySearch">Busca serializada em formato de lista (List) de EntitySearch (Tools.Beltaro)</param>
        /// <param name="skip">Número que representa o cursor que define a partir de onde serão retornados os dados (que deve estar entre 0 < cursor < Take), -1 informa que a paginação será desconsiderada</param>
        /// <param name="take">Número que representa a quantidade de elementos que será retornada na paginação atual</param>
		/// <param name="jEntitySearch">Busca serializada no formato JSON.</param>
        /// <returns>Entidade paginada do tipo LojasDataSelecionar.</returns>
		[LojasDataSelecionarQueryCustomAuthorizationAuto]
		[Ignore]
		public IEnumerable<LojasDataSelecionar> GetPagedLojasDataSelecionar(string serializedEntitySearch, int skip, int take, string jEntitySearch = ""/*POG*/)
		{
            // POG de segurança
            // Quando ocorre uma alteração em uma entidade, o framework do DomainService executa uma paginação para definir se a
            // entidade está exposta como acessível na camada da aplicação. Essa paginação é fictícia e não bloqueia outras.
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "GetPagedLojasDataSelecionar"))
            {
            // The guard compares against the literal "GetPagedLojasDataSelecionar". Renaming the
            // method without updating the string makes the check run even on framework-invoked
            // calls.
            var authAutoAttribute = new LojasDataSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // Anything other than Allowed stops the query with the attribute's message.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // This is set only on success, and it applies to the whole service instance.
            this.IsSecure = true;
            }
            // The criteria are parsed even though they do not affect the result. An invalid string
            // still throws here.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #region -#- FIXES : JSON SERIALIZER -#-
            #endregion

			
            // This always returns an empty list.
            return new List<LojasDataSelecionar>();
            // ------------ 8< MANUAL CODE FOR SAFE AREA < START >---------- Mês do Código: maio de 2023
            // Caso seja preciso realizar algum tratamento/manipulação específica do resultado da query antes dela ser enviada
            // para a camada de interface como a expressão (LINQ) 'select * from LojasDataSelecionar where ...', escreva sua implementação
            // dentro dessa área segura e o código não será sobrescrito futuramente, caso seja necessário manter o servidor de
            // Domain Services sincronizado com o banco atualizado sempre que o gerador cliente for executado novamente:
            // 
            // ------------ < END > --------------------------------------- 8<


			
		}
		
        #endregion

        #region -#- ESCOPO DE ENTIDADE : LojaTipoPgtoSelecionar -#-
		
        /// <summary>
        /// Retorna a entidade <see cref="LojaTipoPgtoSelecionar"/> de forma paginada.
        /// </summary>
        /// <param name="serializedEntitySearch">Busca serializada em formato de lista (List) de EntitySearch (Tools.Beltaro)</param>
        /// <param name="skip">Número que representa o cursor que define a partir de onde serão retornados os dados (que deve estar entre 0 < cursor < Take), -1 informa que a paginação será desconsiderada</param>
        /// <param name="take">Número que representa a quantidade de elementos que será retornada na paginação atual</param>
		/// <param name="jEntitySearch">Busca serializada no formato JSON.</param>
        /// <returns>Entidade paginada do tipo LojaTipoPgtoSelecionar.</returns>
		[LojaTipoPgtoSelecionarQueryCustomAuthorizationAuto]
		[Ignore]
		public IEnumerable<LojaTipoPgtoSelecionar> GetPagedLojaTipoPgtoSelecionar(string serializedEntitySearch, int skip, int take, string jEntitySearch = ""/*POG*/)
		{
            // POG de segurança
            // Quando ocorre uma alteração em uma entidade, o framework do DomainService executa uma paginação para definir se a
            // entidade está exposta como acessível na camada da aplicação. Essa paginação é fictícia e não bloqueia outras.
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "GetPagedLojaTipoPgtoSelecionar"))
            {
            // The check runs unless IsSecure is set or the current framework operation is exactly
            // "GetPagedLojaTipoPgtoSelecionar".
            var authAutoAttribute = new LojaTipoPgtoSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // A denied result becomes a DomainException carrying the attribute's error message.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // The flag marks the instance as checked, so nested calls skip their own checks.
            this.IsSecure = true;
            }
            // Empty or null input means no criteria, and bad input throws during deserialization.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #region -#- FIXES : JSON SERIALIZER -#-
            #endregion

			
            // This always returns an empty list.
            return new List<LojaTipoPgtoSelecionar>();
            // ------------ 8< MANUAL CODE FOR SAFE AREA < START >---------- Mês do Código: maio de 2023
            // Caso seja preciso realizar algum tratamento/manipulação específica do resultado da query antes dela ser enviada
            // para a camada de interface como a expressão (LINQ) 'select * from LojaTipoPgtoSelecionar where ...', escreva sua implementação
            // dentro dessa área segura e o código não será sobrescrito futuramente, caso seja necessário manter o servidor de
            // Domain Services sincronizado com o banco atualizado sempre que o gerador cliente for executado novamente:
            // 
            // ------------ < END > --------------------------------------- 8<


			
		}
		
        #endregion

        #region -#- ESCOPO DE ENTIDADE : LojaPeriodoSelecionar -#-
		
        /// <summary>
        /// Retorna a entidade <see cref="LojaPeriodoSelecionar"/> de forma paginada.
        /// </summary>
        /// <param name="serializedEntitySearch">Busca serializada em formato de lista (List) de EntitySearch (Tools.Beltaro)</param>
        /// <param name="skip">Número que representa o cursor que define a partir de onde serão retornados os dados (que deve estar entre 0 < cursor < Take), -1 informa que a paginação será desconsiderada</param>
        /// <param name="take">Número que representa a quantidade de elementos que será retornada na paginação atual</param>
		/// <param name="jEntitySearch">Busca serializada no formato JSON.</param>
        /// <returns>Entidade paginada do tipo LojaPeriodoSelecionar.</returns>
		[LojaPeriodoSelecionarQueryCustomAuthorizationAuto]
		[Ignore]
		public IEnumerable<LojaPeriodoSelecionar> GetPagedLojaPeriodoSelecionar(string serializedEntitySearch, int skip, int take, string jEntitySearch = ""/*POG*/)
		{
            // POG de segurança
            // Quando ocorre uma alteração em uma entidade, o framework do DomainService executa uma paginação para definir se a
            // entidade está exposta como acessível na camada da aplicação. Essa paginação é fictícia e não bloqueia outras.
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "GetPagedLojaPeriodoSelecionar"))
            {
            // The guard string must match the method name exactly,
            // "GetPagedLojaPeriodoSelecionar".
            var authAutoAttribute = new LojaPeriodoSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // The query stops unless the result is Allowed.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // This is set only after an Allowed result.
            this.IsSecure = true;
            }
            // Null or empty gives an empty list, and other input must deserialize as List of
            // EntitySearch.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #region -#- FIXES : JSON SERIALIZER -#-
            #endregion

			
            // This always returns an empty list.
            return new List<LojaPeriodoSelecionar>();
            // ------------ 8< MANUAL CODE FOR SAFE AREA < START >---------- Mês do Código: maio de 2023
            // Caso seja preciso realizar algum tratamento/manipulação específica do resultado da query antes dela ser enviada
            // para a camada de interface como a expressão (LINQ) 'select * from LojaPeriodoSelecionar where ...', escreva sua implementação
            // dentro dessa área segura e o código não será sobrescrito futuramente, caso seja necessário manter o servidor de
            // Domain Services sincronizado com o banco atualizado sempre que o gerador cliente for executado novamente:
            // 
            // ------------ < END > --------------------------------------- 8<


			
		}
		
        #endregion

        #region -#- ESCOPO DE ENTIDADE : LojaTerminalSelecionar -#-
		
        /// <summary>
        /// Retorna a entidade <see cref="LojaTerminalSelecionar"/> de forma paginada.
        /// </summary>
        /// <param name="serializedEntitySearch">Busca serializada em formato de lista (List) de EntitySearch (Tools.Beltaro)</param>
        /// <param name="skip">Número que representa o cursor que define a partir de onde serão retornados os dados (que deve estar entre 0 < cursor < Take), -1 informa que a paginação será desconsiderada</param>
        /// <param name="take">Número que representa a quantidade de elementos que será retornada na paginação atual</param>
		/// <param name="jEntitySearch">Busca serializada no formato JSON.</param>
        /// <returns>Entidade paginada do tipo LojaTerminalSelecionar.</returns>
		[LojaTerminalSelecionarQueryCustomAuthorizationAuto]
		[Ignore]
		public IEnumerable<LojaTerminalSelecionar> GetPagedLojaTerminalSelecionar(string serializedEntitySearch, int skip, int take, string jEntitySearch = ""/*POG*/)
		{
            // POG de segurança
            // Quando ocorre uma alteração em uma entidade, o framework do DomainService executa uma paginação para definir se a
            // entidade está exposta como acessível na camada da aplicação. Essa paginação é fictícia e não bloqueia outras.
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "GetPagedLojaTerminalSelecionar"))
            {
            // The check is skipped when IsSecure is already true or when the framework is running
            // "GetPagedLojaTerminalSelecionar" directly.
            var authAutoAttribute = new LojaTerminalSelecionarQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // A denial throws before any parsing.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // All later checks on this instance are bypassed once this is set.
            this.IsSecure = true;
            }
            // The parse result is not used for the empty result below, but parse failures still
            // throw.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #region -#- FIXES : JSON SERIALIZER -#-
            #endregion

			
            // This always returns an empty list.
            return new List<LojaTerminalSelecionar>();
            // ------------ 8< MANUAL CODE FOR SAFE AREA < START >---------- Mês do Código: junho de 2023
            // Caso seja preciso realizar algum tratamento/manipulação específica do resultado da query antes dela ser enviada
            // para a camada de interface como a expressão (LINQ) 'select * from LojaTerminalSelecionar where ...', escreva sua implementação
            // dentro dessa área segura e o código não será sobrescrito futuramente, caso seja necessário manter o servidor de
            // Domain Services sincronizado com o banco atualizado sempre que o gerador cliente for executado novamente:
            // 
            // ------------ < END > --------------------------------------- 8<


			
		}
		
        #endregion

        #region -#- ESCOPO DE ENTIDADE : ConferenciaTotais -#-
		
        /// <summary>
        /// Retorna a entidade <see cref="ConferenciaTotais"/> de forma paginada.
        /// </summary>
        /// <param name="serializedEntitySearch">Busca serializada em formato de lista (List) de EntitySearch (Tools.Beltaro)</param>
        /// <param name="skip">Número que representa o cursor que define a partir de onde serão retornados os dados (que deve estar entre 0 < cursor < Take), -1 informa que a paginação será desconsiderada</param>
        /// <param name="take">Número que representa a quantidade de elementos que será retornada na paginação atual</param>
		/// <param name="jEntitySearch">Busca serializada no formato JSON.</param>
        /// <returns>Entidade paginada do tipo ConferenciaTotais.</returns>
		[ConferenciaTotaisQueryCustomAuthorizationAuto]
		[Ignore]
		public IEnumerable<ConferenciaTotais> GetPagedConferenciaTotais(string serializedEntitySearch, int skip, int take, string jEntitySearch = ""/*POG*/)
		{
            // POG de segurança
            // Quando ocorre uma alteração em uma entidade, o framework do DomainService executa uma paginação para definir se a
            // entidade está exposta como acessível na camada da aplicação. Essa paginação é fictícia e não bloqueia outras.
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "GetPagedConferenciaTotais"))
            {
            // The guard runs for indirect calls and framework paging, and it is skipped for a
            // direct "GetPagedConferenciaTotais" operation.
            var authAutoAttribute = new ConferenciaTotaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // Anything other than Allowed throws with the attribute's message.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // This is set only when authorization succeeds.
            this.IsSecure = true;
            }
            // Empty or null input gives no criteria.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #region -#- FIXES : JSON SERIALIZER -#-
            #endregion

			
            // This always returns an empty list.
            return new List<ConferenciaTotais>();
            // ------------ 8< MANUAL CODE FOR SAFE AREA < START >---------- Mês do Código: julho de 2023
            // Caso seja preciso realizar algum tratamento/manipulação específica do resultado da query antes dela ser enviada
            // para a camada de interface como a expressão (LINQ) 'select * from ConferenciaTotais where ...', escreva sua implementação
            // dentro dessa área segura e o código não será sobrescrito futuramente, caso seja necessário manter o servidor de
            // Domain Services sincronizado com o banco atualizado sempre que o gerador cliente for executado novamente:
            // 
            // ------------ < END > --------------------------------------- 8<


			
		}
		
        #endregion

        #region -#- ESCOPO DE ENTIDADE : ConferenciaCaixasLoja -#-
		
        /// <summary>
        /// Retorna a entidade <see cref="ConferenciaCaixasLoja"/> de forma paginada.
        /// </summary>
        /// <param name="serializedEntitySearch">Busca serializada em formato de lista (List) de EntitySearch (Tools.Beltaro)</param>
        /// <param name="skip">Número que representa o cursor que define a partir de onde serão retornados os dados (que deve estar entre 0 < cursor < Take), -1 informa que a paginação será desconsiderada</param>
        /// <param name="take">Número que representa a quantidade de elementos que será retornada na paginação atual</param>
		/// <param name="jEntitySearch">Busca serializada no formato JSON.</param>
        /// <returns>Entidade paginada do tipo ConferenciaCaixasLoja.</returns>
		[ConferenciaCaixasLojaQueryCustomAuthorizationAuto]
		[Ignore]
		public IEnumerable<ConferenciaCaixasLoja> GetPagedConferenciaCaixasLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = ""/*POG*/)
		{
            // POG de segurança
            // Quando ocorre uma alteração em uma entidade, o framework do DomainService executa uma paginação para definir se a
            // entidade está exposta como acessível na camada da aplicação. Essa paginação é fictícia e não bloqueia outras.
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "GetPagedConferenciaCaixasLoja"))
            {
            // The guard string must track the method name "GetPagedConferenciaCaixasLoja".
            var authAutoAttribute = new ConferenciaCaixasLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // A denial aborts the query.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // This is set only on success, and it spans the service instance.
            this.IsSecure = true;
            }
            // Null or empty input gives an empty criteria list.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #region -#- FIXES : JSON SERIALIZER -#-
            #endregion

			
            // This always returns an empty list.
            return new List<ConferenciaCaixasLoja>();
            // ------------ 8< MANUAL CODE FOR SAFE AREA < START >---------- Mês do Código: julho de 2023
            // Caso seja preciso realizar algum tratamento/manipulação específica do resultado da query antes dela ser enviada
            // para a camada de interface como a expressão (LINQ) 'select * from ConferenciaCaixasLoja where ...', escreva sua implementação
            // dentro dessa área segura e o código não será sobrescrito futuramente, caso seja necessário manter o servidor de
            // Domain Services sincronizado com o banco atualizado sempre que o gerador cliente for executado novamente:
            // 
            // ------------ < END > --------------------------------------- 8<


			
		}
		
        #endregion

        #region -#- ESCOPO DE ENTIDADE : ConferenciaCaixaLancamentoLoja -#-
		
        /// <summary>
        /// Retorna a entidade <see cref="ConferenciaCaixaLancamentoLoja"/> de forma paginada.
        /// </summary>
        /// <param name="serializedEntitySearch">Busca serializada em formato de lista (List) de EntitySearch (Tools.Beltaro)</param>
        /// <param name="skip">Número que representa o cursor que define a partir de onde serão retornados os dados (que deve estar entre 0 < cursor < Take), -1 informa que a paginação será desconsiderada</param>
        /// <param name="take">Número que representa a quantidade de elementos que será retornada na paginação atual</param>
		/// <param name="jEntitySearch">Busca serializada no formato JSON.</param>
        /// <returns>Entidade paginada do tipo ConferenciaCaixaLancamentoLoja.</returns>
		[ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAuto]
		[Ignore]
		public IEnumerable<ConferenciaCaixaLancamentoLoja> GetPagedConferenciaCaixaLancamentoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = ""/*POG*/)
		{
            // POG de segurança
            // Quando ocorre uma alteração em uma entidade, o framework do DomainService executa uma paginação para definir se a
            // entidade está exposta como acessível na camada da aplicação. Essa paginação é fictícia e não bloqueia outras.
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "GetPagedConferenciaCaixaLancamentoLoja"))
            {
            // The check is skipped once IsSecure is true or when the framework is running this
            // exact operation.
            var authAutoAttribute = new ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // Anything other than Allowed throws DomainException.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // This is set only after success.
            this.IsSecure = true;
            }
            // Parse failures throw even though the result ignores the criteria.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #region -#- FIXES : JSON SERIALIZER -#-
            #endregion

			
            // This always returns an empty list.
            return new List<ConferenciaCaixaLancamentoLoja>();
            // ------------ 8< MANUAL CODE FOR SAFE AREA < START >---------- Mês do Código: julho de 2023
            // Caso seja preciso realizar algum tratamento/manipulação específica do resultado da query antes dela ser enviada
            // para a camada de interface como a expressão (LINQ) 'select * from ConferenciaCaixaLancamentoLoja where ...', escreva sua implementação
            // dentro dessa área segura e o código não será sobrescrito futuramente, caso seja necessário manter o servidor de
            // Domain Services sincronizado com o banco atualizado sempre que o gerador cliente for executado novamente:
            // 
            // ------------ < END > --------------------------------------- 8<


			
		}
		
        #endregion

        #region -#- ESCOPO DE ENTIDADE : ConferenciaVendasLoja -#-
		
        /// <summary>
        /// Retorna a entidade <see cref="ConferenciaVendasLoja"/> de forma paginada.
        /// </summary>
        /// <param name="serializedEntitySearch">Busca serializada em formato de lista (List) de EntitySearch (Tools.Beltaro)</param>
        /// <param name="skip">Número que representa o cursor que define a partir de onde serão retornados os dados (que deve estar entre 0 < cursor < Take), -1 informa que a paginação será desconsiderada</param>
        /// <param name="take">Número que representa a quantidade de elementos que será retornada na paginação atual</param>
		/// <param name="jEntitySearch">Busca serializada no formato JSON.</param>
        /// <returns>Entidade paginada do tipo ConferenciaVendasLoja.</returns>
		[ConferenciaVendasLojaQueryCustomAuthorizationAuto]
		[Ignore]
		public IEnumerable<ConferenciaVendasLoja> GetPagedConferenciaVendasLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = ""/*POG*/)
		{
            // POG de segurança
            // Quando ocorre uma alteração em uma entidade, o framework do DomainService executa uma paginação para definir se a
            // entidade está exposta como acessível na camada da aplicação. Essa paginação é fictícia e não bloqueia outras.
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "GetPagedConferenciaVendasLoja"))
            {
            // The check runs for indirect calls and for operations with another name.
            var authAutoAttribute = new ConferenciaVendasLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // A denial throws with the attribute's message.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // Later checks on this instance are skipped from here on.
            this.IsSecure = true;
            }
            // Null or empty input gives an empty criteria list.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #region -#- FIXES : JSON SERIALIZER -#-
            #endregion

			
            // This always returns an empty list.
            return new List<ConferenciaVendasLoja>();
            // ------------ 8< MANUAL CODE FOR SAFE AREA < START >---------- Mês do Código: julho de 2023
            // Caso seja preciso realizar algum tratamento/manipulação específica do resultado da query antes dela ser enviada
            // para a camada de interface como a expressão (LINQ) 'select * from ConferenciaVendasLoja where ...', escreva sua implementação
            // dentro dessa área segura e o código não será sobrescrito futuramente, caso seja necessário manter o servidor de
            // Domain Services sincronizado com o banco atualizado sempre que o gerador cliente for executado novamente:
            // 
            // ------------ < END > --------------------------------------- 8<


			
		}
		
        #endregion

        #region -#- ESCOPO DE ENTIDADE : ConferenciaVendaAtendimentoLoja -#-
		
        /// <summary>
        /// Retorna a entidade <see cref="ConferenciaVendaAtendimentoLoja"/> de forma paginada.
        /// </summary>
        /// <param name="serializedEntitySearch">Busca serializada em formato de lista (List) de EntitySearch (Tools.Beltaro)</param>
        /// <param name="skip">Número que representa o cursor que define a partir de onde serão retornados os dados (que deve estar entre 0 < cursor < Take), -1 informa que a paginação será desconsiderada</param>
        /// <param name="take">Número que representa a quantidade de elementos que será retornada na paginação atual</param>
		/// <param name="jEntitySearch">Busca serializada no formato JSON.</param>
        /// <returns>Entidade paginada do tipo ConferenciaVendaAtendimentoLoja.</returns>
		[ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAuto]
		[Ignore]
		public IEnumerable<ConferenciaVendaAtendimentoLoja> GetPagedConferenciaVendaAtendimentoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = ""/*POG*/)
		{
            // POG de segurança
            // Quando ocorre uma alteração em uma entidade, o framework do DomainService executa uma paginação para definir se a
            // entidade está exposta como acessível na camada da aplicação. Essa paginação é fictícia e não bloqueia outras.
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "GetPagedConferenciaVendaAtendimentoLoja"))
            {
            // This check also runs when GetPagedLjvAtendimentoPgtoAlteracao calls this method,
            // because the operation name then differs, unless IsSecure was already set.
            var authAutoAttribute = new ConferenciaVendaAtendimentoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // A denial here also aborts the calling payment-change query.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // This is set only on success.
            this.IsSecure = true;
            }
            // Empty or null input gives no criteria, and invalid input throws.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #region -#- FIXES : JSON SERIALIZER -#-
            #endregion

			
            // This always returns an empty list, so the payment-change query built on it gets no
            // sale and returns null.
            return new List<ConferenciaVendaAtendimentoLoja>();
            // ------------ 8< MANUAL CODE FOR SAFE AREA < START >---------- Mês do Código: julho de 2023
            // Caso seja preciso realizar algum tratamento/manipulação específica do resultado da query antes dela ser enviada
            // para a camada de interface como a expressão (LINQ) 'select * from ConferenciaVendaAtendimentoLoja where ...', escreva sua implementação
            // dentro dessa área segura e o código não será sobrescrito futuramente, caso seja necessário manter o servidor de
            // Domain Services sincronizado com o banco atualizado sempre que o gerador cliente for executado novamente:
            // 
            // ------------ < END > --------------------------------------- 8<


			
		}
		
        #endregion

        #region -#- ESCOPO DE ENTIDADE : LjvAtendimentoPgtoAlteracao -#-
		
        /// <summary>
        /// Retorna a entidade <see cref="LjvAtendimentoPgtoAlteracao"/> de forma paginada.
        /// </summary>
        /// <param name="serializedEntitySearch">Busca serializada em formato de lista (List) de EntitySearch (Tools.Beltaro)</param>
        /// <param name="skip">Número que representa o cursor que define a partir de onde serão retornados os dados (que deve estar entre 0 < cursor < Take), -1 informa que a paginação será desconsiderada</param>
        /// <param name="take">Número que representa a quantidade de elementos que será retornada na paginação atual</param>
		/// <param name="jEntitySearch">Busca serializada no formato JSON.</param>
        /// <returns>Entidade paginada do tipo LjvAtendimentoPgtoAlteracao.</returns>
		[LjvAtendimentoPgtoAlteracaoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<LjvAtendimentoPgtoAlteracao> GetPagedLjvAtendimentoPgtoAlteracao(string serializedEntitySearch, int skip, int take, string jEntitySearch = ""/*POG*/)
		{
            
            IQueryable<LjvAtendimentoPgtoAlteracao> retVal = null;
            // This call goes through the sale query, so that query's own authorization check runs
            // here too, unless IsSecure was already set earlier on this service instance. Only the
            // first sale is used, and the skip and take values are passed on unchanged.
            var conferenciaVendaAtendimentoLoja = GetPagedConferenciaVendaAtendimentoLoja(serializedEntitySearch, skip, take, jEntitySearch).FirstOrDefault();
            // With no sale found, retVal stays null, so the caller receives null rather than an
            // empty query. The sale query shown returns an empty list, so this branch is only
            // reached once that query yields rows.
            if(conferenciaVendaAtendimentoLoja != null)
            {
                // The result is the in-memory change list of that one sale wrapped as IQueryable.
                // Later LINQ on it runs in memory, not against the database.
                retVal = conferenciaVendaAtendimentoLoja.LjvAtendimentoPgtoAlteracaoList.AsQueryable();
            }

			// Callers must handle null here. An empty sequence is not substituted.
			return retVal;
            // ------------ 8< MANUAL CODE FOR SAFE AREA < START >---------- Mês do Código: julho de 2023
            // Caso seja preciso realizar algum tratamento/manipulação específica do resultado da query antes dela ser enviada
            // para a camada de interface como a expressão (LINQ) 'select * from LjvAtendimentoPgtoAlteracao where ...', escreva sua implementação
            // dentro dessa área segura e o código não será sobrescrito futuramente, caso seja necessário manter o servidor de
            // Domain Services sincronizado com o banco atualizado sempre que o gerador cliente for executado novamente:
            // 
            // ------------ < END > --------------------------------------- 8<
			
		}
		
        #endregion

        #region -#- COUNTING PART(S) -#-

        /// <summary>
        /// Retorna a contagem <see cref="Filtro"/> de forma integral.
        /// </summary>
        /// <param name="serializedEntitySearch">Não utilizado. Deve ser desconsiderado.</param>
        /// <returns>100% retornado como valor de contagem no cliente.</returns>
        [Ignore]
		public int GetFiltroCounting(string serializedEntitySearch)
		{
			// The count is always 1 and the argument is ignored. The client treats it as the whole
			// result count.
			return 1;
		}
		
        /// <summary>
        /// Retorna a contagem <see cref="LojasSelecionar"/> de forma integral.
        /// </summary>
        /// <param name="serializedEntitySearch">Não utilizado. Deve ser desconsiderado.</param>
        /// <returns>100% retornado como valor de contagem no cliente.</returns>
        [Ignore]
		public int GetLojasSelecionarCounting(string serializedEntitySearch)
		{
			// This always returns 1, whatever the search, while the matching query returns no
			// rows.
			return 1;
		}
		
        /// <summary>
        /// Retorna a contagem <see cref="LojasDataSelecionar"/> de forma integral.
        /// </summary>
        /// <param name="serializedEntitySearch">Não utilizado. Deve ser desconsiderado.</param>
        /// <returns>100% retornado como valor de contagem no cliente.</returns>
        [Ignore]
		public int GetLojasDataSelecionarCounting(string serializedEntitySearch)
		{
			// This always returns 1, and the argument is ignored.
			return 1;
		}
		
        /// <summary>
        /// Retorna a contagem <see cref="LojaTipoPgtoSelecionar"/> de forma integral.
        /// </summary>
        /// <param name="serializedEntitySearch">Não utilizado. Deve ser desconsiderado.</param>
        /// <returns>100% retornado como valor de contagem no cliente.</returns>
        [Ignore]
		public int GetLojaTipoPgtoSelecionarCounting(string serializedEntitySearch)
		{
			// This always returns 1, and the argument is ignored.
			return 1;
		}
		
        /// <summary>
        /// Retorna a contagem <see cref="LojaPeriodoSelecionar"/> de forma integral.
        /// </summary>
        /// <param name="serializedEntitySearch">Não utilizado. Deve ser desconsiderado.</param>
        /// <returns>100% retornado como valor de contagem no cliente.</returns>
        [Ignore]
		public int GetLojaPeriodoSelecionarCounting(string serializedEntitySearch)
		{
			// This always returns 1, and the argument is ignored.
			return 1;
		}
		
        /// <summary>
        /// Retorna a contagem <see cref="LojaTerminalSelecionar"/> de forma integral.
        /// </summary>
        /// <param name="serializedEntitySearch">Não utilizado. Deve ser desconsiderado.</param>
        /// <returns>100% retornado como valor de contagem no cliente.</returns>
        [Ignore]
		public int GetLojaTerminalSelecionarCounting(string serializedEntitySearch)
		{
			// This always returns 1, and the argument is ignored.
			return 1;
		}
		
        /// <summary>
        /// Retorna a contagem <see cref="ConferenciaTotais"/> de forma integral.
        /// </summary>
        /// <param name="serializedEntitySearch">Não utilizado. Deve ser desconsiderado.</param>
        /// <returns>100% retornado como valor de contagem no cliente.</returns>
        [Ignore]
		public int GetConferenciaTotaisCounting(string serializedEntitySearch)
		{
			// This always returns 1, and the argument is ignored.
			return 1;
		}
		
        /// <summary>
        /// Retorna a contagem <see cref="ConferenciaCaixasLoja"/> de forma integral.
        /// </summary>
        /// <param name="serializedEntitySearch">Não utilizado. Deve ser desconsiderado.</param>
        /// <returns>100% retornado como valor de contagem no cliente.</returns>
        [Ignore]
		public int GetConferenciaCaixasLojaCounting(string serializedEntitySearch)
		{
			// This always returns 1, and the argument is ignored.
			return 1;
		}
		
        /// <summary>
        /// Retorna a contagem <see cref="ConferenciaCaixaLancamentoLoja"/> de forma integral.
        /// </summary>
        /// <param name="serializedEntitySearch">Não utilizado. Deve ser desconsiderado.</param>
        /// <returns>100% retornado como valor de contagem no cliente.</returns>
        [Ignore]
		public int GetConferenciaCaixaLancamentoLojaCounting(string serializedEntitySearch)
		{
			// This always returns 1, and the argument is ignored.
			return 1;
		}
		
        /// <summary>
        /// Retorna a contagem <see cref="ConferenciaVendasLoja"/> de forma integral.
        /// </summary>
        /// <param name="serializedEntitySearch">Não utilizado. Deve ser desconsiderado.</param>
        /// <returns>100% retornado como valor de contagem no cliente.</returns>
        [Ignore]
		public int GetConferenciaVendasLojaCounting(string serializedEntitySearch)
		{
			// This always returns 1, and the argument is ignored.
			return 1;
		}
		
        /// <summary>
        /// Retorna a contagem <see cref="ConferenciaVendaAtendimentoLoja"/> de forma integral.
        /// </summary>
        /// <param name="serializedEntitySearch">Não utilizado. Deve ser desconsiderado.</param>
        /// <returns>100% retornado como valor de contagem no cliente.</returns>
        [Ignore]
		public int GetConferenciaVendaAtendimentoLojaCounting(string serializedEntitySearch)
		{
			// This always returns 1, and the argument is ignored.
			return 1;
		}
		
        #endregion

        #region -#- CUSTOM ACTION(S) -#-

        #endregion

        #region -#- CRUD OPERATION(S) -#-

        #region ESCOPO DE ENTIDADE : FILTRO


        /// <summary>
        /// Atualiza a entidade <see cref="Filtro"/> de forma integral.
        /// </summary>
        [FiltroUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateFiltro(Filtro entity)
        {
            // 8< MANUAL CODE FOR SAFE AREA < START >

            // ------------ < END > --------------------------------------- 8<
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "UpdateFiltro"))
            {
            // In update and delete, the manual area comes before this check, so code placed there
            // runs before authorization and even when authorization then fails.
            var authAutoAttribute = new FiltroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
            // A denial throws, and the change set operation fails with the attribute's message.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // Later operations in the same change set, on the same service instance, skip their
            // checks.
            this.IsSecure = true;
            }

        }
		        /// <summary>
        /// Insere uma nova entidade do tipo <see cref="Filtro"/> de forma integral.
        /// </summary>
        [FiltroInsertCustomAuthorizationAuto]
        [Insert]
		public void InsertFiltro(Filtro entity)
		{
            // For insert, the check comes first, so the manual area below runs only after
            // authorization.
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "InsertFiltro"))
            {
            // The insert attribute is evaluated directly when the framework is not running
            // "InsertFiltro" by name.
            var authAutoAttribute = new FiltroInsertCustomAuthorizationAutoAttribute().Authorize(this);
            // Anything other than Allowed throws before the manual area.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // This is set only after success.
            this.IsSecure = true;
            }
            // 8< MANUAL CODE FOR SAFE AREA < START >

            // ------------ < END > --------------------------------------- 8<

		}		
		
        /// <summary>
        /// Exclui a entidade <see cref="Filtro"/> de forma integral.
        /// </summary>
        [FiltroDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteFiltro(Filtro entity)
        {
            // 8< MANUAL CODE FOR SAFE AREA < START >

            // ------------ < END > --------------------------------------- 8<
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "DeleteFiltro"))
            {
            // The manual area above runs before this delete check.
            var authAutoAttribute = new FiltroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
            // A denial throws DomainException.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // This is set only after success.
            this.IsSecure = true;
            }

        }

		#endregion

        #region ESCOPO DE ENTIDADE : LOJASSELECIONAR


        /// <summary>
        /// Atualiza a entidade <see cref="LojasSelecionar"/> de forma integral.
        /// </summary>
        [LojasSelecionarUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLojasSelecionar(LojasSelecionar entity)
        {
            // 8< MANUAL CODE FOR SAFE AREA < START >

            // ------------ < END > --------------------------------------- 8<
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "UpdateLojasSelecionar"))
            {
            // The manual area above runs before this check.
            var authAutoAttribute = new LojasSelecionarUpdateCustomAuthorizationAutoAttribute().Authorize(this);
            // A denial throws with the attribute's message.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // This is set only after success.
            this.IsSecure = true;
            }

        }
		        /// <summary>
        /// Insere uma nova entidade do tipo <see cref="LojasSelecionar"/> de forma integral.
        /// </summary>
        [LojasSelecionarInsertCustomAuthorizationAuto]
        [Insert]
		public void InsertLojasSelecionar(LojasSelecionar entity)
		{
            // For insert, authorization comes before the manual area.
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "InsertLojasSelecionar"))
            {
            // This is evaluated only when the framework is not already running
            // "InsertLojasSelecionar".
            var authAutoAttribute = new LojasSelecionarInsertCustomAuthorizationAutoAttribute().Authorize(this);
            // A denial throws before the manual area.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // This is set only after success.
            this.IsSecure = true;
            }
            // 8< MANUAL CODE FOR SAFE AREA < START >

            // ------------ < END > --------------------------------------- 8<

		}		
		
        /// <summary>
        /// Exclui a entidade <see cref="LojasSelecionar"/> de forma integral.
        /// </summary>
        [LojasSelecionarDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLojasSelecionar(LojasSelecionar entity)
        {
            // 8< MANUAL CODE FOR SAFE AREA < START >

            // ------------ < END > --------------------------------------- 8<
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "DeleteLojasSelecionar"))
            {
            // The manual area above runs before this check.
            var authAutoAttribute = new LojasSelecionarDeleteCustomAuthorizationAutoAttribute().Authorize(this);
            // A denial throws DomainException.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // This is set only after success.
            this.IsSecure = true;
            }

        }
		#endregion

        #region ESCOPO DE ENTIDADE : LOJASDATASELECIONAR


        /// <summary>
        /// Atualiza a entidade <see cref="LojasDataSelecionar"/> de forma integral.
        /// </summary>
        [LojasDataSelecionarUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLojasDataSelecionar(LojasDataSelecionar entity)
        {
            // 8< MANUAL CODE FOR SAFE AREA < START >

            // ------------ < END > --------------------------------------- 8<
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "UpdateLojasDataSelecionar"))
            {
            // The manual area above runs before this check.
            var authAutoAttribute = new LojasDataSelecionarUpdateCustomAuthorizationAutoAttribute().Authorize(this);
            // A denial throws with the attribute's message.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // This is set only after success.
            this.IsSecure = true;
            }

        }
		        /// <summary>
        /// Insere uma nova entidade do tipo <see cref="LojasDataSelecionar"/> de forma integral.
        /// </summary>
        [LojasDataSelecionarInsertCustomAuthorizationAuto]
        [Insert]
		public void InsertLojasDataSelecionar(LojasDataSelecionar entity)
		{
            // For insert, the check precedes the manual area.
            if (!this.IsSecure && (this.AuthorizationContext == null || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || this.ServiceContext.Operation.Name != "InsertLojasDataSelecionar"))
            {
            // This is evaluated only when the operation is not "InsertLojasDataSelecionar" or the
            // context is missing.
            var authAutoAttribute = new LojasDataSelecionarInsertCustomAuthorizationAutoAttribute().Authorize(this);
            // A denial throws before the manual area.
            if (authAutoAttribute != AuthorizationResult.Allowed)
			    throw new DomainException(authAutoAttribute.ErrorMessage);

            // This is set only after success, and it applies to the whole service instance.
            this.IsSecure = true;
            }
            // 8< MANUAL CODE FOR SAFE AREA < START >

            // ------------ < END > --------------------------------------- 8<

		}		
		
		#endregion
        #endregion

    }
}
