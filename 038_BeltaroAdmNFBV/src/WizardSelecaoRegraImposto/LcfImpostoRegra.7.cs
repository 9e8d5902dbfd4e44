/*
 * Turns tax-rule result rows into a new observable collection of display-ready rows for the
 * wizard's rule-selection step. Each code or id is joined to its description as "code -
 * description", and a placeholder text is used when the value is missing. Data flows one way, from
 * the input list through a per-row mapping into new objects, so the caller's list and rows are
 * left unchanged.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    #region LcfImpostoRegra

    public partial class LcfImpostoRegra : Entity
    {
        #region "Result"

        /// <summary>
        /// Returns one new row per input row, in the same count and order. resultList must not be
        /// null, since ConvertAll is called on it directly. Every output row gets Selecionado false
        /// and ID 1, whatever the input held.
        /// </summary>
        public ObservableCollection<LcfImpostoRegraResult> Sumarizar(List<LcfImpostoRegraResult> resultList)
        {
            // Most fields test the code or id and fall back to "Em Branco" or "Em branco". For
            // example, CodAgrupadorRegraPfj "A1" with description "Norte" gives "A1 - Norte",
            // while null or "" gives the placeholder. The filial grouper and the finalidade,
            // region and country ids check only for null, so an empty string still gets joined.
            // DescOperacao, DescPais and DescImposto have no fallback, so a null id yields " -
            // description". Both indicador fields test the description rather than the id.
            ObservableCollection<LcfImpostoRegraResult> novaLista = new ObservableCollection<LcfImpostoRegraResult>(resultList.ConvertAll(f =>
                new LcfImpostoRegraResult
                {
                    DescImpostoRegra = f.DescImpostoRegra,
                    DescAgrupadorRegraFilial = f.CodAgrupadorRegraFilial == null ? "Em branco" : f.CodAgrupadorRegraFilial.ToString() + " - " + f.DescAgrupadorRegraFilial,
                    DescAgrupadorRegraPfj = string.IsNullOrEmpty(f.CodAgrupadorRegraPfj) ? "Em branco" : f.CodAgrupadorRegraPfj + " - " + f.DescAgrupadorRegraPfj,
                    DescAgrupadorRegraProduto = string.IsNullOrEmpty(f.CodAgrupadorRegraProduto) ? "Em branco" : f.CodAgrupadorRegraProduto + " - " + f.DescAgrupadorRegraProduto,
                    DescFinalidade = f.IdFinalidade == null ? "Em Branco" : f.IdFinalidade + " - " + f.DescFinalidade,
                    DescFinalidadeItem = f.IdFinalidadeItem == null ? "Em Branco" : f.IdFinalidadeItem + " - " + f.DescFinalidadeItem,
                    DescFinalidadeStk = f.IdFinalidadeStk == null ? "Em Branco" : f.IdFinalidadeStk + " - " + f.DescFinalidadeStk,
                    DescOperacao = f.IdOperacao + " - " + f.DescOperacao,
                    DescOrigemMercadoria = f.IdOrigemMercadoria == null ? "Em Branco" : f.IdOrigemMercadoria + " - " + f.DescOrigemMercadoria,
                    DescPais = f.IdPais + " - " + f.DescPais,
                    DescPaisDestino = f.IdPaisDestino == null ? "Em Branco" : f.IdPaisDestino + " - " + f.DescPaisDestino,
                    DescPaisOrigem = f.IdPaisOrigem == null ? "Em Branco" : f.IdPaisOrigem + " - " + f.DescPaisOrigem,
                    DescRegimeTributacaoFilial = f.IdRegimeTributarioFilial == null ? "Em Branco" : f.IdRegimeTributarioFilial + " - " + f.DescRegimeTributacaoFilial,
                    DescRegimeTributacaoTerceiro = f.IdRegimeTributarioTerceiro == null ? "Em Branco" : f.IdRegimeTributarioTerceiro + " - " + f.DescRegimeTributacaoTerceiro,
                    DescUfDestino = f.IdUfDestino == null ? "Em Branco" : f.IdUfDestino + " - " + f.DescUfDestino,
                    DescUfOrigem = f.IdUfOrigem == null ? "Em Branco" : f.IdUfOrigem + " - " + f.DescUfOrigem,
                    DescClassifFiscalInicial = f.CodClassifFiscalInicial.IsNullOrEmpty() ? "Em Branco" : f.CodClassifFiscalInicial + " - " + f.DescClassifFiscalInicial,
                    DescClassifFiscalFinal = f.CodClassifFiscalFinal.IsNullOrEmpty() ? "Em Branco" : f.CodClassifFiscalFinal + " - " + f.DescClassifFiscalFinal,
                    SiglaPais = f.IdPais.IsNullOrEmpty() ? "Em Branco" : f.SiglaPais + " - " + f.SiglaPais,
                    SiglaPaisDestino = f.IdPaisDestino.IsNullOrEmpty() ? "Em Branco" : f.SiglaPaisDestino + " - " + f.SiglaPaisDestino,
                    SiglaPaisOrigem = f.IdPaisOrigem.IsNullOrEmpty() ? "Em Branco" : f.SiglaPaisOrigem + " - " + f.SiglaPaisOrigem,
                    SiglaUfOrigem = f.IdUfOrigem.IsNullOrEmpty() ? "Em Branco" : f.SiglaUfOrigem + " - " + f.SiglaUfOrigem,
                    SiglaUfDestino = f.IdUfDestino.IsNullOrEmpty() ? "Em Branco" : f.SiglaUfDestino + " - " + f.SiglaUfDestino,
                    DescImposto = f.CodImposto + " - " + f.DescImposto,
                    Selecionado = false,
                    DescIndicadorFiscalPfj = f.DescIndicadorFiscalPfj.IsNullOrEmpty() ? "Em Branco" : f.IdIndicadorFiscalPfj + " - " + f.DescIndicadorFiscalPfj,
                    DescIndicadorFiscalPfj1 = f.DescIndicadorFiscalPfj1.IsNullOrEmpty() ? "Em Branco" : f.IdIndicadorFiscalPfj1 + " - " + f.DescIndicadorFiscalPfj1,
                    IdImpostoRegra = f.IdImpostoRegra,
                    ID = 1
                }));

            // The collection is built from the converted list, so adding or removing items later
            // does not affect resultList.
            return novaLista;
        }

        #endregion
    }
    #endregion
}
