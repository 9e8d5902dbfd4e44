/*
 * Checks an invoice's item count against two ceilings and returns an error message, or an empty
 * string when the count passes. The first ceiling is the QTD_ITENS_PERMITIDOS_NOTA_FISCAL
 * parameter, looked up with the id from SecurityHelper.GetCurrentIdGpecon. When that value is
 * missing, empty or unreadable, it falls back to 400. The second ceiling is fixed at 990.
 */
using Beltaro.Adm.NF.BV.CrossCutting;
using Beltaro.Adm.NF.BV.CrossCutting.Request;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.Proxy;
using Beltaro.Documento.BM;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Rules
{
    public class ItensNfValidation
    {
        /// <summary>
        /// Valida a quantidade de itens que uma nota pode possuir por parametrizacao do sistema ou através de uma quantidade fixa caso não haja cadastro no sistema de parametrização.
        /// </summary>
        public string ValidaQtdItensNfPorParametrizacao(int qtdItensNf)
        {
            string erroNaValidacao = string.Empty;
            var parametro = new Dictionary<string, string>();

            // When no id comes back, the TBC_GRUPO_ECONOMICO key maps to an empty string rather
            // than being left out.
            int? idGpecon = new SecurityHelper().GetCurrentIdGpecon();

            int qtdItensMaximaAceita = 0;
            int qtdItensExiguoNoBeltaroSetup = 400;
            int qtdItensExiguoNoSEFAZ = 990;
            int qtdItensParaValidar = qtdItensNf;

            parametro.Add("TBC_GRUPO_ECONOMICO", idGpecon.HasValue ? idGpecon.Value.ToString() : "");

            try
            {
                string getStrQtd = BeltaroParameters.GetParameter<string>("QTD_ITENS_PERMITIDOS_NOTA_FISCAL", parametro, 2);

                if (!string.IsNullOrEmpty(getStrQtd))
                {
                    // Non-numeric text makes Convert.ToInt32 throw, and the catch below then uses
                    // 400.
                    qtdItensMaximaAceita = Convert.ToInt32(getStrQtd);
                }
                else
                    qtdItensMaximaAceita = qtdItensExiguoNoBeltaroSetup;
            }
            catch
            {
                qtdItensMaximaAceita = qtdItensExiguoNoBeltaroSetup;
            }

            // Both limits apply, and a count equal to a limit passes. With a parameter of 1200,
            // 995 items fail on the 990 limit; with a parameter of 300, 350 items fail. With the
            // default of 400, 400 items pass and 401 fail.
            if (qtdItensParaValidar > qtdItensMaximaAceita || qtdItensParaValidar >  qtdItensExiguoNoSEFAZ)
            {
                // The message always shows the parameterized limit, even when the 990 limit is the
                // one exceeded.
                erroNaValidacao = string.Format("Não é possível salvar, a quantidade de itens excede o limite parametrizado de {0} no sistema ou o limite da SEFAZ que é 990", qtdItensMaximaAceita);
            }

            return erroNaValidacao;
        }
    }
}
