using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Adm.NF.BV.CrossCutting.Request;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.EnumGeral;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Adm.Proxy;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using HelperAplication = Beltaro.Application.Helper;

namespace Beltaro.Adm.NF.BV.UseCase
{
    /// <summary>
    /// Parameter lookups. User and installation ids are read lazily from the current session and
    /// kept for the life of the instance.
    /// </summary>
    public class ParametroUseCase : IParametroUseCase
    {
        int _idBeltaro;
        int? _idGepcon;
        int _idUsuario;
        Guid _uidUsuario;

        private IParametroRepository _IParametroRepository;
        public IParametroRepository ParametroRepository
        {
            get
            {
                if (_IParametroRepository == null)
                    _IParametroRepository = new ParametroRepository();

                return _IParametroRepository;
            }
        }

        public int? IdGepcon
        {
            get
            {
                // Both null and zero count as not loaded, so a zero id is fetched again on every
                // access.
                if (_idGepcon == null || _idGepcon == 0) _idGepcon = UserServiceHelper.GetCurrentIdGpecon();
                return _idGepcon;
            }
        }

        public int IdBeltaro
        {
            get {
                // The cached value is reused once it is non-zero; .Value throws if the helper
                // returns null, and that exception reaches the caller's catch block.
                if (_idBeltaro == 0)
                    _idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional").Value;
                return _idBeltaro;
            }
        }
        int IdUsuario
        {
            get
            {
                // The cast happens after .Value, so a null user id throws here rather than
                // yielding zero.
                if (_idUsuario <= 0)
                    _idUsuario = (int)UserServiceHelper.GetCurrentUserId().Value;

                return _idUsuario;
            }
        }
        Guid UidUsuario
        {
            get
            {
                // Guid.Empty and default(Guid) are the same value; either test alone would be
                // enough.
                if (_uidUsuario == Guid.Empty || _uidUsuario == default(Guid))
                    _uidUsuario = Guid.Parse(UserServiceHelper.GetCurrentUserUid().ToString());

                return _uidUsuario;
            }
        }

        #region IParametroUseCase Members

        /// <summary>
        /// Obtém o valor dos parametros que não possuem variação com parametros existentes na tabela Tcs na aplicação de administrativo.
        /// </summary>
        /// <param name="nomeParametro">Nome do parâmetro a ser recuperado.</param>
        /// <param name="idTcsAplicativo">Usado na busca do valor do parametro 1 === se o parametro for de administrativo 2 === se o parametro for de operacional 3 === outro aplicativo</param>
        /// <typeparam name="TipoDadoBusca">Tipo do paramentro a ser recuperado (string, int, bool, decimal, datetime, datetimeOffset, Guid)</typeparam>
        /// <returns>o Valor do Parametro</returns>
        /// <returns>Retornar Custom type ParametroResponse.
        /// caso não esteja preenchido "ParametroResponse.Success" o mesmo não foi encontrado algum erro.</returns>
        public ParametroResponse ObterParametroSimplesSemVariacao<TipoDadoBusca>(
            string nomeParametro,
            int idTcsAplicativo)
        {
            var response = new ParametroResponse();
            try
            {
                // Both the name and the application id are checked before any database access;
                // either failure returns only the validation messages.
                var validacao = this.ValidaRequisicao(nomeParametro, idTcsAplicativo);
                if (validacao.Errors != null && validacao.Errors.Count > 0)
                {
                    response.ValidationSummary = HelperBase.Validation(validacao);
                }
                else
                {
                    // Names are lowered so the lookup does not depend on the caller's casing; the
                    // same lowered name is passed on to ObterValorParametro.
                    if (!string.IsNullOrEmpty(nomeParametro)) nomeParametro = nomeParametro.ToLower();

                    var param = TcsParametroAutorizacao(nomeParametro, idTcsAplicativo);

                    // The value is read only when the parameter is registered and has a
                    // description; otherwise the branch below runs.
                    if (param.Success && !string.IsNullOrEmpty(param?.Data?.DescParametro))
                    {
                        var result = this.ObterValorParametro<TipoDadoBusca>(nomeParametro, idTcsAplicativo);

                        if (result.Success)
                        {
                            response = result;
                        }
                        else
                        {
                            response.ValidationSummary = HelperBase.Validation(result.ValidationSummary.Errors);
                        }

                    }

                    else
                   {
                        // A parameter that is not registered or has no description is reported as
                        // not found.
                        response.ValidationSummary = HelperBase.Validation(
                            "Parâmetro não encontrado: " + nomeParametro);
                    }
                }
            }
            catch (Exception e)
            {
                response.ValidationSummary = HelperBase.Validation(
                    "Houve um erro em ObterParamtroSimplesSemVariacao",
                    "parametro",
                    "parametro",
                    null,
                    e.Message);

            }
            // The outcome rests only on whether validation errors exist, so a missing parameter
            // with no errors still counts as success.
            if (response.ValidationSummary?.Errors?.Count > 0)
                response.Success = false;
            else
                response.Success = true;

            return response;
        }

        /// <summary>
        /// Obtém o valor dos parametros que não possuem variação com parametros existentes na tabela Tcs na aplicação de administrativo.
        /// </summary>
        /// <param name="nomeParametro">Nome do parâmetro a ser recuperado.</param>
        /// <param name="idTcsAplicativo">Usado na busca do valor do parametro 1 === se o parametro for de administrativo 2 === se o parametro for de operacional 3 === outro aplicativo</param>
        /// <param name="tipoParametro">Tipo do paramentro a ser recuperado (string, int, bool, decimal, datetime, datetimeOffset, Guid)</param>
        /// <returns>o Valor do Parametro</returns>
        /// <returns>Retornar Custom type ParametroResponse.
        /// caso não esteja preenchido "ParametroResponse.Success" o mesmo não foi encontrado algum erro.</returns>
        public ParametroResponse ObterParametroSimplesSemVariacaoComBeltaroTools(
            string nomeParametro,
            int idTcsAplicativo,
            EnumTipoParametro tipoParametro)
        {
            var response = new ParametroResponse();

            try
            {
                var validacao = this.ValidaRequisicao(nomeParametro, idTcsAplicativo);
                if (validacao.Errors != null && validacao.Errors.Count > 0)
                {
                    response.ValidationSummary = HelperBase.Validation(validacao);
                }
                else
                {
                    // The typed value is boxed here and returned only as text through ToString
                    // below.
                    var result = new object();

                    switch (tipoParametro)
                    {
                        case EnumTipoParametro.Bool_Booleano:
                            result = BeltaroParameters.GetParameter<bool>(nomeParametro, null, idTcsAplicativo);
                            break;
                        case EnumTipoParametro.Int_Inteiro:
                            result = BeltaroParameters.GetParameter<int>(nomeParametro, null, idTcsAplicativo);
                            break;
                        case EnumTipoParametro.String_Texto:
                            result = BeltaroParameters.GetParameter<string>(nomeParametro, null, idTcsAplicativo);
                            break;
                        case EnumTipoParametro.Decimal_Decimal:
                            result = BeltaroParameters.GetParameter<decimal>(nomeParametro, null, idTcsAplicativo);
                            break;
                        // Date and DateTime both read a DateTime, so a date-only parameter is
                        // rendered with a time part by ToString.
                        case EnumTipoParametro.Date_Data:
                            result = BeltaroParameters.GetParameter<DateTime>(nomeParametro, null, idTcsAplicativo);
                            break;
                        case EnumTipoParametro.DateTime_DataHora:
                            result = BeltaroParameters.GetParameter<DateTime>(nomeParametro, null, idTcsAplicativo);
                            break;
                        case EnumTipoParametro.List_Lista:
                            // For a list, the items are joined into one text value.
                            var lista = BeltaroParameters.GetParameter<List<string>>(nomeParametro, null, idTcsAplicativo);
                            result = lista != null ? string.Join(",", lista) : null;
                            break;
                        case EnumTipoParametro.Guid_Guid:
                            result = BeltaroParameters.GetParameter<Guid>(nomeParametro, null, idTcsAplicativo);
                            break;
                        // Unlisted enum values fall back to reading the parameter as a string.
                        default:
                            result = BeltaroParameters.GetParameter<string>(nomeParametro, null, idTcsAplicativo);
                            break;
                    }

                    response.Data = new ParametroResponseData()
                    {
                        ValorParametro = result != null ? result.ToString() : null
                    };
                    response.Success = true;
                }
            }
            catch (Exception e)
            {
                response.ValidationSummary = HelperBase.Validation(
                  "Houve um erro em ObterParametroSimplesSemVariacaoComBeltaroTools",
                  "Nome parâmetro",
                  "Parâmetro",
                  null,
                  e.Message);

                response.Success = false;
            }

            return response;
        }

        /// <summary>
        /// Obtém o valor dos parametros que tenha a variação que depende da com parametros no tabela tcs (que depende do usuario logado) e por aplicativo
        /// </summary>
        ///<param name="nomeParametro">Nome do parâmetro a ser recuperado.</param>
        /// <returns>Retornar Custom type ParametroResponse.
        /// caso não esteja preenchido 'response.Success' o mesmo não foi encontrado algum erro. 
        /// caso não esteja preenchido 'response.Data' o mesmo não foi encontrado o valor do parametro, valor retornado como nulo.
        /// </returns>
        public ParametroResponse ObterParametrizacaoLogicaVariandoPorUsuario(string nomeParametro)
        {
            var response = new ParametroResponse();

            try
            {
                // The variation key and value are prepared, but this dictionary is never passed to
                // any lookup below.
                const string variavel_login = "TCS_USUARIO";
                var variavel_usuario = this.IdUsuario.ToString();

                var validacao = this.ValidaRequisicao(nomeParametro);

                // Application 3 is the "other application" case in the id scheme described on
                // ObterParametroSimplesSemVariacao.
                const int aplicativo = 3;

                Dictionary<string, string> variaveis = new Dictionary<string, string>();
                variaveis.Add(variavel_login, variavel_usuario);

                if (validacao.Errors != null && validacao.Errors.Count > 0)
                {
                    response.ValidationSummary = HelperBase.Validation(validacao);
                }
                else if (this.IdUsuario <= 0)
                {
                    response.ValidationSummary = HelperBase.Validation(
                        "`Não foi possível obter o id do usuário");
                }
                else
                {
                    var paramAutorizacao = this.TcsParametroAutorizacao(nomeParametro, aplicativo);

                    if (paramAutorizacao?.Data != null && paramAutorizacao.Success == true)
                    {
                        var _idParametro = paramAutorizacao.Data.IdParametro;

                        // Every value row of the parameter for the current installation, both the
                        // per-user variants and the default.
                        var listTcsParametroValor = this.ListTcsParametroValor(_idParametro, this.IdBeltaro);

                        if (listTcsParametroValor?.Data != null && listTcsParametroValor.Success == true)
                        {
                            var valorParametro = string.Empty;

                            // With several rows, the user's variant is preferred: a row whose
                            // selection key equals the user's Uid, compared case-insensitively.
                            if (listTcsParametroValor.Data.Count > 1)
                            {
                                valorParametro = listTcsParametroValor.Data
                                        .Where(v => v.ChaveSelecao?.ToLower() == this.UidUsuario.ToString().ToLower() && v.PossuiVariacao == true)
                                        .Select(v => v.ValorParametro)
                                        .FirstOrDefault();
                            }

                            // A single row, or no match for the user, falls back to the row with
                            // no selection key and no variation. If neither exists the value stays
                            // null.
                            if (listTcsParametroValor.Data.Count == 1 || string.IsNullOrEmpty(valorParametro))
                            {
                                valorParametro = listTcsParametroValor.Data
                                        .Where(v => v.ChaveSelecao == null && v.PossuiVariacao == false)
                                        .Select(v => v.ValorParametro)
                                        .FirstOrDefault();
                            }

                            response.Data = new ParametroResponseData()
                            {
                                ValorParametro = valorParametro
                            };

                        }
                        else if (listTcsParametroValor.Success == false)
                        {
                            // An unsuccessful list read passes its validation on. A successful
                            // read with null Data leaves both Data and the errors empty.
                            response.ValidationSummary = HelperBase.Validation(listTcsParametroValor.ValidationSummary);
                        }
                    }
                    else if (paramAutorizacao.Success == false)
                    {
                        response.ValidationSummary = HelperBase.Validation(paramAutorizacao.ValidationSummary);
                    }

                    // Any non-null error list, even an empty one, marks the response as failed.
                    if (response?.ValidationSummary?.Errors != null)
                        response.Success = false;
                    else
                        response.Success = true;
                }
            }
            catch (Exception e)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar recuperar o parâmetro de varição de usuário: "
                    + nomeParametro + ", erro: " + e.Message);
            }
            return response;
        }

        /// <summary>
        /// Obter a parametrização da tabela TcsParametroAutorizacao.
        /// </summary>
        /// <param name="tituloParametro">Título do parametro.</param>
        /// <param name="idTcsAplicativo">Id do aplicativo que batera no banco.</param>
        /// <returns>Retornar Custom type TcsParametroAutorizacaoResponse.
        /// caso não esteja preenchido "TcsParametroAutorizacaoResponse.Success" ou este tenha false, o mesmo não foi encontrado algum erro.</returns>
        public TcsParametroAutorizacaoResponse TcsParametroAutorizacao(string tituloParametro, int idTcsAplicativo)
        {
            var response = new TcsParametroAutorizacaoResponse();

            try
            {
                // Lowered so the lookup matches the casing the names are stored in, whatever
                // casing the caller used.
                if (!string.IsNullOrEmpty(tituloParametro)) tituloParametro = tituloParametro.ToLower();
                var result = ParametroRepository.ObterParametro(tituloParametro, idTcsAplicativo);
                // A missing parameter leaves Success false and the summary null, which callers
                // treat as "not found" rather than as an error.
                if (result != null)
                {
                    response.Data = HelperAplication.TcsParametroAutorizacaHelper.ToSingleResponse(result);
                    response.Success = true;
                }
            }
            catch (Exception e)
            {
                response.ValidationSummary = HelperBase.Validation(
                    "Erro ao obter TcsParametroAutorizacao: " + e.Message);

                response.Success = false;
            }

            return response;
        }

        /// <summary>
        /// Obtem a lista de parametros da tabela TcsParametroValor.
        /// </summary>
        /// <param name="idParametro">Id do parametro.</param>
        /// <param name="idBeltaro">Id beltaro.</param>
        /// <returns>Retornar Custom type TcsParametroValorListResponse.
        /// caso não esteja preenchido "TcsParametroValorListResponse.Success" ou este tenha false, o mesmo não foi encontrado algum erro.</returns>
        public TcsParametroValorListResponse ListTcsParametroValor(long idParametro, int idBeltaro)
        {
            var response = new TcsParametroValorListResponse();

            try
            {
                var result = ParametroRepository.ObterParametroValor(idParametro, idBeltaro);
                if (result != null)
                {
                    // The helper's response replaces this one, so Success is set again after the
                    // assignment.
                    response = HelperAplication.TcsParametroValorHelper.TcsParametroValorToListResponse(result);
                    response.Success = true;
                }
            }
            catch (Exception e)
            {
                response.ValidationSummary = HelperBase.Validation(
                    "Erro ao obter ListTcsParametroValor: " + e.Message);

                response.Success = false;
            }

            return response;
        }

        /// <summary>
        /// Obtem o Valor do Parametro que está na Tabela Administrativo na tabela Parametro
        /// </summary>
        /// <param name="nomeParametro">Nome do parâmetro a ser recuperado.</param>
        /// <param name="varicacao">Variação é a tag do xml da configuração</param>
        /// <param name="tipo">Tipo do Parametro Requisitado, valor será solicito entre aspas simples.</param>
        /// <returns>Retornar Custom type ParametroResponse.
        /// caso não esteja preenchido “response.Success” o mesmo não foi encontrado algum erro. 
        /// caso não esteja preenchido “response.Data” o mesmo não foi encontrado o valor do parametro, valor retornado como nulo.
        /// </returns>
        public ParametroResponse ObterValorParametroOperacional(string nomeParametro, string varicacao, string tipo)
        {
            var response = new ParametroResponse();
            try
            {
                var variavelsTuple = new Tuple<string, string>(varicacao, tipo);

                // The variation dictionary is empty unless both the variation and the type are
                // non-empty.
                Dictionary<string, string> variaveis = ValorVariacao(variavelsTuple);

                // The application id is fixed at 3 here; ObterValorParametro takes it from the
                // caller instead.
                var valorBanco = BeltaroParameters.GetParameter<string>(nomeParametro, variaveis, 3);
                if (valorBanco != null)
                {
                    response.Data = new ParametroResponseData()
                    {
                        ValorParametro = valorBanco.ToString()
                    };
                    response.Success = true;
                }
                else
                {
                    // A null value fails with no validation message, so callers cannot tell not
                    // found apart from an error by the messages alone.
                    response.Success = false;
                }
            }
            catch (Exception e)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar recuperar o parâmetro: " + nomeParametro + ", erro: " + e.Message);
            }

            return response;
        }
        
        /// <summary>
        /// Obtem o Valor do Parametro que está na Tabela Administrativo na tabela Parametro
        /// </summary>
        /// <param name="nomeParametro">Nome do parâmetro a ser recuperado.</param>
        /// <param name="varicacao">Variação é a tag do xml da configuração</param>
        /// <param name="tipo">Tipo do Parametro Requisitado, valor será solicito entre aspas simples.</param>
        /// <param name="AplicativoOPeracionalOuAdministrativo">Informar qual é o aplicativo o parâmetro foi criado operacional ou administrativo.</param>
        /// <returns>Retornar Custom type ParametroResponse.
        /// caso não esteja preenchido “response.Success” o mesmo não foi encontrado algum erro. 
        /// caso não esteja preenchido “response.Data” o mesmo não foi encontrado o valor do parametro, valor retornado como nulo.
        /// </returns>
        public ParametroResponse ObterValorParametro(string nomeParametro, string varicacao, string tipo, Aplicativo AplicativoOPeracionalOuAdministrativo)
        {
            var response = new ParametroResponse();
            try
            {
                var variavelsTuple = new Tuple<string, string>(varicacao, tipo);

                Dictionary<string, string> variaveis = ValorVariacao(variavelsTuple);

                // The enum is cast to its integer value, which becomes the application id for the
                // lookup.
                var valorBanco = BeltaroParameters.GetParameter<string>(nomeParametro, variaveis, ((int)AplicativoOPeracionalOuAdministrativo));
                if (valorBanco != null)
                {
                    response.Data = new ParametroResponseData()
                    {
                        ValorParametro = valorBanco.ToString()
                    };
                    response.Success = true;
                }
                else
                {
                    response.Success = false;
                }
            }
            catch (Exception e)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar recuperar o parâmetro: " + nomeParametro + ", erro: " + e.Message);
            }

            return response;
        }

        /// <summary>
        /// Obtém o valor dos parametros que não possuem variações com parametros existentes na tabela Tcs.
        /// </summary>
        /// <param name="nomeParametro">Nome do parâmetro a ser recuperado.</param>
        /// <param name="idTcsAplicativo">Usado na busca do valor do parametro 1 === se o parametro for de administrativo 2 === se o parametro for de operacional 3 === outro aplicativo</param>
        /// <typeparam name="T">Tipo do paramentro a ser recuperado (string, int, bool, decimal, datetime, datetimeOffset, Guid)</typeparam>
        /// <returns>o Valor do Parametro</returns>
        /// <returns>Retornar Custom type ParametroResponse.
        /// caso não esteja preenchido “response.Success” o mesmo não foi encontrado algum erro. 
        /// caso não esteja preenchido “response.Data” o mesmo não foi encontrado o valor do parametro, valor retornado como nulo.
        /// </returns>
        public ParametroResponse ObterValorParametro<T>(string nomeParametro, int idTcsAplicativo)
        {
            var response = new ParametroResponse();
            try
            {
                // When T is a reference type and the value is null, ToString throws; the catch
                // then reports a failure instead of an empty Data.
                T valorBanco = BeltaroParameters.GetParameter<T>(nomeParametro, null, idTcsAplicativo);
                response.Data = new ParametroResponseData()
                {
                    ValorParametro = valorBanco.ToString()
                };
                response.Success = true;
            }
            catch (Exception e)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar recuperar o parâmetro: " + nomeParametro + ", erro: " + e.Message);
            }

            return response;
        }

        /// <summary>
        /// Name-only check, for lookups whose application is fixed by the caller.
        /// </summary>
        private ValidationData ValidaRequisicao(string nomeParametro)
        {
            var response = new ValidationData()
            {
                Errors = new List<FieldErrorData>()
            };

            if (string.IsNullOrEmpty(nomeParametro))
            {
                response.Errors.Add(new FieldErrorData()
                {
                    ErrorMessage = "O nome do parâmetro precisa ser preenchido corretamente"
                });
            }

            return response;
        }

        /// <summary>
        /// The returned list is always non-null; callers decide by its Count.
        /// </summary>
        private ValidationData ValidaRequisicao(string nomeParametro, int idTcsAplicativo)
        {
            var response = new ValidationData()
            {
                Errors = new List<FieldErrorData>()
            };

            if (string.IsNullOrEmpty(nomeParametro))
            {
                response.Errors.Add(new FieldErrorData()
                {
                    ErrorMessage = "O nome do parâmetro precisa ser preenchido corretamente"
                });
            }

            // Zero and negative application ids are rejected; the ids described on the callers
            // start at 1.
            if (idTcsAplicativo <= 0)
            {
                response.Errors.Add(new FieldErrorData()
                {
                    ErrorMessage = "O tipo de ambiente tem que ser maior que zero",
                    FieldName = "appAmbienteOplOrAdm"
                });
            }

            return response;
        }

        private Dictionary<string, string> ValorVariacao(Tuple<string, string> variacaoTipoENome)
        {
            var variaveis = new Dictionary<string, string>();

            // Both parts are required; if either is missing, the lookup runs with no variation at
            // all.
            if (variacaoTipoENome != null && !string.IsNullOrEmpty(variacaoTipoENome.Item1) && !string.IsNullOrEmpty(variacaoTipoENome.Item2))
            {
                var variacao = variacaoTipoENome.Item1;
                var valorBuscaParametro = variacaoTipoENome.Item2;

                // The tuple becomes one entry, with the variation as key and the type as value,
                // e.g. ("uf", "'SP'") gives { "uf": "'SP'" }.
                variaveis.Add(variacaoTipoENome.Item1, variacaoTipoENome.Item2);
            }

            return variaveis;
        }
        #endregion

        #region "TRATATIVA OPICIONAL PARA USO DE AUXILIAR DE NOTA CADASTRADA"
        /// <summary>
        /// Retona o parametro de configuração, este valor diz se na tela de auxilia de nota, o comportamento da do botao nfeValidaReferenciaCTe,
        /// será deixado habilitado caso não encontre a nota ou referencia chave informada no parametro
        /// </summary>
        /// <returns></returns>
        public ParametroResponse ObterParametroPermiteNfValidacaoReferenciaSemCadastro()
        {
            ParametroResponse parametroRetorno = new ParametroResponse();

            string nomeParametro = "PERMITE_NF_VALIDACAO_REFERENCIA_SEM_CADASTRO";

            // Read as a bool from application 2. The bool's ToString gives "True" or "False",
            // which is lowered to "true" or "false" below.
            parametroRetorno = ObterParametroSimplesSemVariacaoComBeltaroTools(nomeParametro, 2, EnumTipoParametro.Bool_Booleano);

            // A failed read or a null value both end in Success = false, and the error messages
            // from the read are kept.
            if (parametroRetorno.Success && parametroRetorno?.Data?.ValorParametro != null)
            {
                parametroRetorno.Data.ValorParametro = parametroRetorno.Data.ValorParametro.ToLower();
                parametroRetorno.Success = true;
            }
            else
            {
                parametroRetorno.Success = false;
            }

            return parametroRetorno;
        }


        #endregion

    }
}
