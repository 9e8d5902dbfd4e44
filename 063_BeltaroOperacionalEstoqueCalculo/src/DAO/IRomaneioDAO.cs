/*
 * Data-access contract used by the stock calculation. Its lookups return entity or model types,
 * either single records fetched by key or code, or lists filtered by date and FilialLojaModel.
 * Some methods take a BeltaroOperacional context from the caller, so the caller decides which
 * context those queries run against.
 */
using Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo;
using Beltaro.Operacional.Estoque.Calculo.BV.Model;
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.Calculo.BV.DAO
{
    public interface IRomaneioDAO
    {
        List<Beltaro.Operacional.BM.STK_ROMANEIO> ConsultaRomaneioPorData(DateTime data, FilialLojaModel filialLoja, int finalidadeSaida);
        List<Beltaro.Operacional.BM.STK_ROMANEIO_ITEM> ConsultaRomaneioItem(long idStkRomaneio);
        /// <summary>
        /// Takes both a code and a nullable id; how they combine is left to the implementation.
        /// </summary>
        TbcFilial ConsultaFilial(string codFilial, int? idFilial);
        LjvLoja Consultaloja(string codLoja, int? idloja);
        LjEtlProcessoCalculaEstoque ConsultaProcessoCalculaEstoque(long idEtlProcessoCalculaEstoque);
        /// <summary>
        /// cancelado defaults to false when omitted, and both date bounds are nullable.
        /// </summary>
        List<AtendimentoItemDAOModel> RetornarTodosAtendimentos(Beltaro.Operacional.BM.BeltaroOperacional beltaroOperacionalContext, Beltaro.Operacional.Estoque.Calculo.BV.Model.FilialLojaModel filialLoja, DateTime? dataIni, DateTime? dataFim, bool cancelado = false);
        List<Beltaro.Operacional.Estoque.Calculo.BV.Model.RomaneiosDivergentesDAOModel> RetornaTodosRomaneiosDivergentes(Beltaro.Operacional.BM.BeltaroOperacional beltaroOperacionalContext, Beltaro.Operacional.Estoque.Calculo.BV.Model.FilialLojaModel filialLoja);
        MvdDocumentoTipo RetornarDocumentoTipo(Beltaro.Operacional.BM.BeltaroOperacional beltaroOperacionalEdm, string sigla);
        LcfOperacaoFinalidade RetornarOperacaoFinalidade(int idFinalidade);
    }
}
