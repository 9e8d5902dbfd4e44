/*
 * Builds the CEP domain object from a GEO_CEP database row, inside a repository typed over CEP.
 */
using Beltaro.CadastroBase.BV.DomainApp;
using Beltaro.CadastroBase.BV.Repository.Interfaces;
using Beltaro.Operacional.BM;

namespace Beltaro.CadastroBase.BV.Repository
{
    public class CepRepository : Repository<CEP>, ICepRepository
    {
        /// <summary>
        /// Each CEP property is copied one to one from the column of the same meaning, with no
        /// conversion, trimming or defaulting. A null resultadoBanco throws NullReferenceException
        /// on the first property read. Nullable columns pass through as null.
        /// </summary>
        private static CEP MapearParaCEP(GEO_CEP resultadoBanco)
        {
            return new CEP()
            {
                IdCep = resultadoBanco.ID_CEP,
                Bairro = resultadoBanco.BAIRRO,
                Cep = resultadoBanco.CEP,
                IdMunicipio = resultadoBanco.ID_MUNICIPIO,
                Inativo = resultadoBanco.INATIVO,
                Logradouro = resultadoBanco.LOGRADOURO,
                LxTipoLogradouro = resultadoBanco.LX_TIPO_LOGRADOURO,
                Municipio = resultadoBanco.MUNICIPIO,
                Obs = resultadoBanco.OBS,
                Uf = resultadoBanco.UF
            };
        }
    }
}
