/*
 * Decides whether a technical-note rule is used for a branch, an economic group and an issuing UF,
 * reading two parameters through IParameterHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Administrativo.BM.Common
{
    public class RuleNotaTecnica_2020_006_1_20
    {
        private IParameterHelper _parameterHelper;
        /// <summary>
        /// Falls back to a new ParameterHelper when none is passed, so a caller may inject another
        /// implementation.
        /// </summary>
        public RuleNotaTecnica_2020_006_1_20(IParameterHelper parameterHelper = null)
        {
            _parameterHelper = parameterHelper ?? new ParameterHelper();
        }
        public bool ValidaUtilizacaoNT(
                                        int? idFilialPfj,
                                        int? grupoEconomico,
                                        string estadoEmissor)
        {
            bool executa_nt = false;

            // The start date is looked up with the branch id as the variation value. A null branch
            // passes a null value.
            var dicVariacoesParametro = new Dictionary<string, string>
                                        {
                                            { "TBC_FILIAL", idFilialPfj.HasValue ? idFilialPfj.GetValueOrDefault().ToString() : null }
                                        };


            var dataInicial = _parameterHelper.GetParameter<DateTime?>("DATA_INICIAL_NOTA_TECNICA", Aplicativo.Administrativo, dicVariacoesParametro);

            // A missing start date, or one on or before today, lets the check continue. A future
            // date returns false at once.
            executa_nt = dataInicial == null || DateTime.Today >= dataInicial ? true : false;


            if (!executa_nt)
                return executa_nt;


            dicVariacoesParametro = new Dictionary<string, string>
                                    {
                                        { "TBC_GRUPO_ECONOMICO", grupoEconomico.HasValue ? grupoEconomico.GetValueOrDefault().ToString() : null }
                                    };

            // Returns false only when the issuing UF, upper-cased and trimmed, equals one of the
            // ';'-separated entries. Entries are upper-cased but not trimmed. A missing parameter
            // becomes "", so every UF passes. Example: "SP;RJ" with "rj " gives false.
            var estados = _parameterHelper.GetParameter<string>("UF_NAO_UTILIZA_NT_2020_006_1_20", Aplicativo.Administrativo, dicVariacoesParametro) ?? "";
            executa_nt = !estados.ToUpper().Split(';').Contains(estadoEmissor?.ToUpper()?.Trim());

            return executa_nt;
        }
    }
}
