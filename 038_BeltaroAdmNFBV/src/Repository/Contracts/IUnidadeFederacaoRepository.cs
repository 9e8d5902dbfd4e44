/*
 * Declares lookups of a GEO_UNIDADE_FEDERACAO record by state id, IBGE state code, CNPJ/CPF
 * document or PFJ id, with a batch form for documents.
 */
using Beltaro.Administrativo.BM;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface IUnidadeFederacaoRepository
    {
        GEO_UNIDADE_FEDERACAO ObterUnidadeFederacaoPorIdUf(short idUf);
        GEO_UNIDADE_FEDERACAO ObterUnidadeFederacaoPorCodUfIbge(string codUfIbge);
        /// <summary>
        /// The batch form returns tuples, each pairing a state record with a string, instead of a
        /// bare list of states.
        /// </summary>
        List<Tuple<GEO_UNIDADE_FEDERACAO, string>> ObterUnidadeFederacaoPorCnpjCpf(List<string> cnpjCpf);
        GEO_UNIDADE_FEDERACAO ObterUnidadeFederacaoPorCnpjCpf(string cnpjCpf);
        GEO_UNIDADE_FEDERACAO ObterUnidadeFederacaoPorIdPfj(int idPfj);

    }
}
