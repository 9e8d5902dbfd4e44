/*
 * Checks an item count against a per-economic-group parameter, default 400, and a fixed SEFAZ cap
 * of 990, returning an error message if either is exceeded and an empty string otherwise.
 */
using Beltaro.Business.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.BV.Rules
{
    public class ItensRomaneioValidation
    {
        public string ValidaQtdItensRomaneioPorParametrizacao(int qtdItensRomaneio)
        {
            var msgRetorno = string.Empty;
            var dict = new Dictionary<string, string>();
            int qtdDefault = 400, qtdMaxSefaz = 990;
            var qtdNumItens = qtdItensRomaneio;

            int? idGrupoEconomico = new SecurityHelper().GetCurrentIdGpecon();
            dict.Add("TBC_GRUPO_ECONOMICO", idGrupoEconomico.HasValue ? idGrupoEconomico.Value.ToString() : "");
            
            try
            {
                // Any failure reading or converting the parameter is swallowed, which leaves the
                // default of 400 in place.
                var param = BeltaroParameters.GetParameter<string>("QTD_ITENS_PERMITIDOS_NOTA_FISCAL", dict);

                if (!String.IsNullOrEmpty(param))
                    qtdDefault = Convert.ToInt32(param);
            }
            catch
            {
            }
            
            // For example, with the parameter at 1200 and 1000 items, the count passes 1200 but
            // exceeds 990, so the message is returned.
            if (qtdNumItens > qtdDefault || qtdNumItens > qtdMaxSefaz)
            {
                msgRetorno = String.Format("Não é possível salvar, a quantidade de itens excede o limite parametrizado de {0} no sistema ou o limite da SEFAZ que é {1}", qtdDefault, qtdMaxSefaz);
            }

            return msgRetorno;
        }
    }
}
