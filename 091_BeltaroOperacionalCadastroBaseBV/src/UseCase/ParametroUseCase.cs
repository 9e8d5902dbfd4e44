/*
 * Resolves configuration parameters for the current user's context in two ways: as a plain value
 * converted to a requested type, or as a per-user value chosen from the parameter's stored rows.
 * Identity values (user id, user Uid, Beltaro id, Gepcon id) and the repository are fetched lazily
 * and cached in fields on first read. The typed lookup validates the name and application id,
 * lowercases the name, and reads the value through BeltaroParameters. It then round-trips the text
 * through the target type. The per-user lookup loads the parameter header, then its value rows for
 * the current Beltaro id, and picks a row matching the user's Uid before falling back to the
 * unvaried row. Exceptions are caught and turned into ValidationSummary entries instead of
 * propagating.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base;
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response;
using Beltaro.Operacional.CadastroBase.BV.DomainsApp;
using Beltaro.Operacional.CadastroBase.BV.Helpers;
using Beltaro.Operacional.CadastroBase.BV.Repository;
using Beltaro.Operacional.CadastroBase.BV.Repository.Interfaces;
using Beltaro.Operacional.CadastroBase.BV.UseCase.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.CadastroBase.BV.UseCase
{
    public class ParametroUseCase : IParametroUseCase
    {

        /// <summary>
        /// Cached identity fields. Zero, null or Guid.Empty mean "not loaded yet", and the
        /// properties below use that as the trigger to query UserServiceHelper.
        /// </summary>
        int _idBeltaro;
        int? _idGepcon = null;
        int _idUsuario;
        Guid _uidUsuario;
        /// <summary>
        /// Set only by the ParametroRepository getter, so it stays null until the first repository
        /// call.
        /// </summary>
        private IParametroRepository _IParametroRepository = null;

        #region Propriedades

        /// <summary>
        ///  Responsá por retornar a interface Repository, se não existe a interface retorna um novo item.
        /// </summary>
        public IParametroRepository ParametroRepository
        {
            get
            {
                // The repository is created on first access and then reused for every later call
                // on this instance.
                if (_IParametroRepository == null)
                    _IParametroRepository = new ParametroRepository();
                return _IParametroRepository;
            }
        }

        /// <summary>
        /// Responsá por identificar o GPECON.
        /// </summary>
        public int? IdGepcon
        {
            get
            {
                // Both null and 0 count as unresolved, so a helper result of 0 is not cached and
                // the helper is asked again on each read.
                if (_idGepcon == null || _idGepcon == 0)
                    _idGepcon = UserServiceHelper.GetCurrentIdGpecon();
                return _idGepcon;
            }
        }


        /// <summary>
        /// Responsá por ID da BELTARO.
        /// </summary>
        public int IdBeltaro
        {
            get
            {
                // Looked up with the "connBeltaroOperacional" connection name and cached once
                // non-zero; the nullable helper result is unwrapped with .Value.
                if(_idBeltaro == 0)
                    _idBeltaro = UserServiceHelper.GetCurrentIdBeltaro($"connBeltaroOperacional").Value;
                return _idBeltaro;
            }
        }

        /// <summary>
        ///  Responsá por ID do usuário.
        /// </summary>
        int IdUsuario
        {
            get
            {
                // Any value of zero or below triggers a fresh lookup; the helper's nullable result
                // is unwrapped and cast to int.
                if (_idUsuario <= 0)
                    _idUsuario = (int)UserServiceHelper.GetCurrentUserId().Value;

                return _idUsuario;
            }

        }

        /// <summary>
        ///  Responsá por ID do UID do usuário.
        /// </summary>
        Guid UidUsuario
        {

            get
            {

                // The helper's result is converted to text and parsed back into a Guid, then kept
                // until the field leaves its empty value.
                if (_uidUsuario == Guid.Empty || _uidUsuario == default(Guid))
                    _uidUsuario = Guid.Parse(UserServiceHelper.GetCurrentUserUid().ToString());

                return _uidUsuario;
            }

        }

        #endregion

        #region  Métodos

        /// <summary>
        ///  Responsa por busca um item sem variação e retorna no tipo solicitado no array: TipoDadoBusca
        /// </summary>
        /// <typeparam name="TipoDadoBusca"> Responsá por informar O parametro que tambem informara o tipo de busca que será feita: Exemplo nesse cenario o parametro(TipoDadoBusca) esta preenchido com bool, Logo a busca será do tipo bool</typeparam>
        /// <param name="nomeParametro"> Nome do parametro que sera buscado</param> 
        /// <param name="idTcsAplicativo"> informa qual aplicação sera buscado e precisa ser informado um dos tipos do emuns de => idTcsAplicativo </param>
        public ParametroResponse ObterParamtroSimplesSemVariacao<TipoDadoBusca>(string nomeParametro, int idTcsAplicativo)
        {
            ParametroResponse result = new ParametroResponse();
            try
            {
                // Both the name and the application id are checked before any lookup. The returned
                // Errors list is never null, so only its count decides.
                var retorno = ValidaRequisicao(nomeParametro, idTcsAplicativo);
                if (retorno.Errors != null && retorno.Errors.Count > 0)
                    result.ValidationSummary = HelperBase.Validation(retorno);
                else
                {
                    // Names are matched in lowercase, so "PARAM_X" and "param_x" reach the lookup
                    // as the same key.
                    if (!string.IsNullOrEmpty(nomeParametro))
                        nomeParametro = nomeParametro.ToLower();

                    // The fetched value arrives as T's ToString text, which the branches below
                    // parse back into T.
                    var paramentro = ObterValorParametro<TipoDadoBusca>(nomeParametro, idTcsAplicativo);

                    if (paramentro.Success && !string.IsNullOrEmpty(paramentro?.Data?.ValorParametro))
                    {
                        object tipo = null;
                        // Each branch parses the stored text into the requested type, and the
                        // result is formatted again with ToString. For bool, a stored "True"
                        // becomes "true", parses to true and is returned as "True". Text that
                        // cannot be parsed throws and ends in the catch block below.
                        if (typeof(TipoDadoBusca) == typeof(bool))
                        {
                            tipo = Convert.ToBoolean(paramentro.Data.ValorParametro.ToLower());
                        }
                        else if (typeof(TipoDadoBusca) == typeof(int))
                        {
                            tipo = Convert.ToInt32(paramentro.Data.ValorParametro.ToLower());
                        }
                        else if (typeof(TipoDadoBusca) == typeof(double))
                        {
                            tipo = Convert.ToDouble(paramentro.Data.ValorParametro.ToLower());
                        }
                        else if (typeof(TipoDadoBusca) == typeof(DateTime))
                        {
                            tipo = Convert.ToDateTime(paramentro.Data.ValorParametro.ToLower());
                        }
                        else if (typeof(TipoDadoBusca) == typeof(string))
                        {
                            // String values are returned with their stored casing.
                            tipo = paramentro.Data.ValorParametro;
                        }
                        else
                        {
                            // Types without a dedicated branch go through Convert.ChangeType,
                            // which needs the target type to be convertible from a string.
                            tipo = (TipoDadoBusca)Convert.ChangeType(paramentro.Data.ValorParametro, typeof(TipoDadoBusca));
                        }

                        // A fresh response replaces the original, so only Data is carried over;
                        // Success is set below from the validation state.
                        result = new ParametroResponse()
                        {
                            Data = new ParametroResponseData()
                            {
                                ValorParametro = ((TipoDadoBusca)tipo).ToString()
                            }
                        };
                    }
                    else
                        result.ValidationSummary = HelperBase.Validation(paramentro.ValidationSummary.Errors);

                }


            }
            catch (Exception ex)
            {
                // Any exception, including a failed conversion, becomes a single validation entry
                // carrying the exception message.
                result.ValidationSummary = HelperBase.Validation("Houve um erro em ObterParamtroSimplesSemVariacao", "parametro", "parametro", null, ex.Message);
            }

            // Success is derived only from whether the summary holds errors, which covers the
            // validation, lookup and exception paths alike.
            if (result.ValidationSummary?.Errors?.Count > 0)
                result.Success = false;
            else
                result.Success = true;

            return result;

        }

        /// <summary>
        /// Responsá por retornar um paramento com base no codigo do usuario variando, exemplo: 
        ///  Usuário(a) X[Codigo 1] => Possui desconto de 10% a menos de 15 dias de Diferença; 
        ///  Usuário(a) Y[Codigo 2] => Possui desconto de 5% a menos de 10 dias de Diferença; 
        ///  O sistema buscara o valor do parametro 'Descontos' utilizando como vareavel 'TCS_USUARIO' e no valor da varieavel o codigo do usário(Exemplo Codigo 1 >> TCS_USUARIO "Código 1") para aplica o paramento correto
        ///  Tambem será possivel realizar buscas apenas com o nome do parametro.
        ///  
        /// </summary>
        /// <param name="nomeParametro">nome do parametro que sera feita a busca</param>
        public ParametroResponse ObterParametrizacaoLogicaVariandoPorUsuario(string nomeParametro)
        {
            ParametroResponse result = new ParametroResponse();

            try
            {
                // The user id is read here, before validation, so a failure to resolve it lands in
                // the catch block.
                var chaveParametro = "TCS_USUARIO";
                var valorParametro = IdUsuario.ToString();
                var validacao = ValidaRequisicao(nomeParametro);
                // Passed below as the application id argument of TcsParametroAutorizacao.
                var paramType = 3;
                var paramVar = new Dictionary<string, string>
                {
                    { chaveParametro, valorParametro }
                };
                if (validacao.Errors != null && validacao.Errors.Count > 0)
                    result.ValidationSummary = HelperBase.Validation(validacao);
                else if (!(IdUsuario > 0))
                {
                    result.ValidationSummary = HelperBase.Validation("`Não foi possível obter o id do usuário", "", "", null, null);
                }
                else
                {
                    // The parameter header supplies IdParametro, which keys the value rows loaded
                    // for the current Beltaro id.
                    var tcsParametro = TcsParametroAutorizacao(nomeParametro, paramType);
                    if (tcsParametro?.Data != null && tcsParametro.Success)
                    {
                        var idParametro = tcsParametro.Data.IdParametro;
                        var tcsParametroValor = ListTcsParametroValor(idParametro, IdBeltaro);

                        if (tcsParametroValor?.Data != null && tcsParametroValor.Success)
                        {
                            var valorDecimalTomador = string.Empty;
                            // With several rows, the winner is the first row that is marked
                            // PossuiVariacao and whose ChaveSelecao equals the current user's Uid,
                            // compared case-insensitively.
                            if (tcsParametroValor.Data.Count > 1)
                            {
                                valorDecimalTomador = tcsParametroValor.Data
                                .Where(v => v.ChaveSelecao != null && v.ChaveSelecao.ToLower() == UidUsuario.ToString().ToLower() && v.PossuiVariacao)
                                .Select(v => v.ValorParametro)
                                .FirstOrDefault();
                            }
                            // Falls back to the first row with no selection key and no variation,
                            // both for a single row and when no user-specific row matched.
                            // Example: rows {null key, "10"} and {user Uid, "5"} give "5" for that
                            // user and "10" for everyone else. If no fallback row exists,
                            // ValorParametro ends up null.
                            if (tcsParametroValor.Data.Count == 1 || string.IsNullOrEmpty(valorDecimalTomador))
                            {
                                valorDecimalTomador = tcsParametroValor.Data
                                .Where(v => v.ChaveSelecao == null && v.PossuiVariacao == false)
                                .Select(v => v.ValorParametro)
                                .FirstOrDefault();
                            }

                            result.Data = new ParametroResponseData()
                            {
                                ValorParametro = valorDecimalTomador
                            };
                        }
                        else if (!tcsParametroValor.Success)
                        {
                            // The value lookup's own summary is passed on, so the caller sees the
                            // repository error message.
                            result.ValidationSummary = HelperBase.Validation(tcsParametroValor.ValidationSummary);
                        }

                    }
                    else if (!tcsParametro.Success)
                    {
                        result.ValidationSummary = HelperBase.Validation(tcsParametro.ValidationSummary);
                    }

                    // Success follows whether any summary with an Errors list was attached on this
                    // branch.
                    if (result?.ValidationSummary?.Errors != null)
                        result.Success = false;
                    else
                        result.Success = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including a failure to resolve the user Uid or Beltaro id, are
                // reported with the parameter name and message.
                result.Success = false;
                result.ValidationSummary = HelperBase.Validation($"Houve um erro ao tentar recuperar o parâmetro de varição de usuário: {nomeParametro}, erro: {ex.Message}", "", "", null, null);
            }
            return result;
        }


        /// <summary>
        /// Esse item traz os parametros referente aos campos TcsParametroAutorizacao e também nao traz o TcsParametroValor, so traz os campos padroes da tabela TcsParametroAutorizacao
        /// </summary>
        public TcsParametroAutorizacaoResponse TcsParametroAutorizacao(string tituloParametro, int idTcsAplicativo)
        {
            var retorno = new TcsParametroAutorizacaoResponse();
            try
            {
                // Lowercased as in ObterParamtroSimplesSemVariacao, so both lookups use the same
                // key form.
                if (!string.IsNullOrEmpty(tituloParametro))
                    tituloParametro = tituloParametro.ToLower();

                var parametro = ParametroRepository.ObterParametro(tituloParametro, idTcsAplicativo);

                // When the repository returns null, Data stays unset and Success keeps its default
                // value, with no validation entry added.
                if (parametro != null)
                {

                    retorno.Data = TcsParametroAutorizacaHelper.ToSingleResponse(parametro);
                    retorno.Success = true;
                }
            }
            catch (Exception ex)
            {
                retorno.ValidationSummary = HelperBase.Validation($"Erro ao obter TcsParametroAutorizacao: {ex.Message}", "", "", null, null);
                retorno.Success = false;
            }

            return retorno;

        }

        /// <summary>
        /// Esse item retorna lista da procedure encadeada em TcsParametroValor que contem: IdParametro,TcsParametroConfiguracao e TcsParametroAutorizacao
        /// No retorno encadeado ao TcsParametroConfiguracao contem as colunas correspondente paras validacoes de chaves das variações dos parametros
        /// </summary>
        public TcsParametroValorListResponse ListTcsParametroValor(long idParametro, int idBeltaro)
        {
            var retorno = new TcsParametroValorListResponse();

            try
            {
                var parametro = ParametroRepository.ObterParametroValor(idParametro, idBeltaro);

                if (parametro != null)
                {
                    // The helper builds the whole response object, replacing the empty one created
                    // above, before Success is set.
                    retorno = TcsParametroValorHelper.TcsParametroValorToListResponse(parametro);
                    retorno.Success = true;
                }
            }
            catch (Exception ex)
            {
                // On an exception, the original empty response is returned with the error in its
                // summary.
                retorno.ValidationSummary = HelperBase.Validation($"Erro ao obter {nameof(ListTcsParametroValor)}: {ex.Message}", "", "", null, null);
                retorno.Success = false;
            }

            return retorno;
        }

        public ParametroResponse ObterValorParametro(string nomeParametro, string varicacao, string tipo)  
        {
            var response = new ParametroResponse();

            try
            {
                // The first argument becomes the variation key and the second its value, so
                // ("TCS_USUARIO", "1") yields a one-entry dictionary. If either is empty, the
                // dictionary is empty.
                var variacaoTipoENome = new Tuple<string, string>(varicacao, tipo);
                var paramVar = ValorVariacao(variacaoTipoENome);

                // Passed as the third argument of GetParameter;
                // ObterParametrizacaoLogicaVariandoPorUsuario uses the same value as its
                // application id.
                var paramType = 3;
                var paramentro = BeltaroParameters.GetParameter<string>(nomeParametro, paramVar, paramType);
                response.Data = new ParametroResponseData()
                {
                    ValorParametro = paramentro.ToString()
                };

                response.Success = true;

            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation($"Houve um erro ao tentar recuperar o parâmetro: {nomeParametro}, erro: {ex.Message}", "", "", null, null);
            }

            return response;


        }

        /// <summary>
        /// Responsá por trazer o valor do parametro vs nome do parametro
        /// </summary>
        /// <param name="nomeParametro">Nome no parametro vs dar variavel dos banc os</param>
        /// <param name="idTcsAplicativo">ID do App para costrela o paramentro para qual o mesmo faz parte</param>
        public ParametroResponse ObterValorParametro<T>(string nomeParametro, int idTcsAplicativo)
        {
            var response = new ParametroResponse();

            try
            {
                // No variations are passed, so only the parameter's unvaried value for the given
                // application is requested. The result is stored as its ToString text.
                var paramentro = BeltaroParameters.GetParameter<T>(nomeParametro, null, idTcsAplicativo);
                response.Data = new ParametroResponseData()
                {
                    ValorParametro = paramentro.ToString()
                };

                response.Success = true;

            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation($"Houve um erro ao tentar recuperar o parâmetro: {nomeParametro}, erro: {ex.Message}", "", "", null, null);
            }

            return response;
        }

        /// <summary>
        /// Always returns a non-null Errors list, empty when the name is present, so callers only
        /// need to check the count.
        /// </summary>
        ValidationData ValidaRequisicao(string nomeParametro)
        {
            ValidationData validatorRequest = new ValidationData();
            validatorRequest.Errors = new List<FieldErrorData>();

            if (string.IsNullOrEmpty(nomeParametro))
            {
                validatorRequest.Errors.Add(new FieldErrorData
                {
                    ErrorMessage = "O nome do parâmetro precisa ser preenchido corretamente"
                });
            }
            return validatorRequest;
        }

        ValidationData ValidaRequisicao(string nomeParametro,int idTcsAplicativo)
        {
            ValidationData validatorRequest = new ValidationData();
            validatorRequest.Errors = new List<FieldErrorData>();

            if (string.IsNullOrEmpty(nomeParametro))
            {
                validatorRequest.Errors.Add(new FieldErrorData
                {
                    ErrorMessage = "O nome do parâmetro precisa ser preenchido corretamente"
                });
            }
            // Zero and negative application ids are rejected, with FieldName set so the error can
            // be tied to the field.
            if (idTcsAplicativo <=0)
            {
                validatorRequest.Errors.Add(new FieldErrorData
                {
                    ErrorMessage = "O tipo de ambiente tem que ser maior que zero",
                    FieldName = "appAmbienteOplOrAdm"
                });
            }

            return validatorRequest;
        }

        private Dictionary<string, string> ValorVariacao(Tuple<string, string> variacaoTipoENome)
        {
            Dictionary<string, string> parametroVariacao = new Dictionary<string, string>();
            
            // Returns an empty dictionary, never null, when the tuple is null or either part is
            // blank.
            if (variacaoTipoENome != null && !string.IsNullOrEmpty(variacaoTipoENome.Item1) && !string.IsNullOrEmpty(variacaoTipoENome.Item2))
            {
                string nomeVariacao = variacaoTipoENome.Item1;
                string valorVariacao = variacaoTipoENome.Item2;
                parametroVariacao.Add(variacaoTipoENome.Item1, variacaoTipoENome.Item2);
            }

            return parametroVariacao;
        }
        #endregion
    }
}
