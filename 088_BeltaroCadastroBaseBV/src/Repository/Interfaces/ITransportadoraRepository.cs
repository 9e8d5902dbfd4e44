/*
 * Carrier repository contract: fetch one TbcTransportadora by code, list by nomeFantasia, insert
 * one and get it back, and list Transportadora rows filtered by document, names and optional ids,
 * paged with required int arguments.
 */
using System.Collections.Generic;
using Beltaro.CadastroBase.BV.CadastroPfj;
using Beltaro.CadastroBase.BV.DomainApp;

namespace Beltaro.CadastroBase.BV.Repository.Interfaces
{
    public interface ITransportadoraRepository
    {
        TbcTransportadora ObterTransportadoraPorCodigo(string codigoTransportadora);
        List<TbcTransportadora> ListarTransportadoraPorNomeFantasia(string nomeFantasia);
        TbcTransportadora InserirTransportadora(TbcTransportadora tbcTransportadora);
        List<Transportadora> ListarTransportadora(string CpfCnpj, string nomeFantasia, string razaoSocial, int pagina, int tamanhoPagina, int? idBeltaro, int? idGpcon);
    }
}
