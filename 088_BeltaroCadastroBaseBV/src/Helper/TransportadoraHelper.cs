/*
 * Converts carrier records between the domain Transportadora type, the TbcTransportadora type and
 * the CrossCutting response and request data types. Each pair of overloads handles one direction:
 * two pairs produce TransportadoraResponseData, and two pairs produce TbcTransportadora from
 * response or request data. Every method is named ToResponse, so the compiler picks the conversion
 * from the argument's static type. Each list overload loops over its items and delegates to its
 * single-item sibling. No state is kept between calls; each call builds new objects and assigns
 * their properties one by one.
 */
using Beltaro.CadastroBase.BV.DomainApp;
using Beltaro.CadastroBase.BV.CrossCutting.Response;
using System.Collections.Generic;
using Beltaro.CadastroBase.BV.CadastroPfj;

namespace Beltaro.CadastroBase.BV.Helper
{
    /// <summary>
    /// All eight methods share one name and take reference-type parameters, so a bare
    /// ToResponse(null) is ambiguous and will not compile. Callers must pass a typed variable or
    /// cast. Adding another overload can make existing calls that pass null through a cast or
    /// conversion ambiguous.
    /// </summary>
    public static class TransportadoraHelper
    {
        #region [ Transportadora List Response ]            

        /// <summary>
        /// Wraps each domain carrier in a TransportadoraListResponse, in the same order. A null or
        /// empty list yields null rather than an empty wrapper, so callers must null-check before
        /// reading Data. For example, a list of three carriers gives a wrapper whose Data holds
        /// three items.
        /// </summary>
        public static TransportadoraListResponse ToResponse(List<Transportadora> transportadoras)
        {
            // Short-circuiting means Count is read only when the list is non-null, so both the
            // null case and the empty case return null without throwing.
            if (transportadoras == null || transportadoras.Count == 0)
                return null;

            // Data is created here so that the Add calls in the loop never hit a null list.
            TransportadoraListResponse transportadoraListResponse = new TransportadoraListResponse
            {
                Data = new List<TransportadoraResponseData>()
            };

            foreach (var transportadora in transportadoras)
            {
                // This call resolves to the Transportadora overload because of the element's
                // static type. A null element is not skipped; it becomes a null entry in Data.
                transportadoraListResponse.Data.Add(ToResponse(transportadora));
            }

            return transportadoraListResponse;
        }

        /// <summary>
        /// Maps a domain-model carrier to response data; a null input gives null. IdBeltaro and
        /// IdAgrupadorRegraPfj are copied only by this overload, and the carrier-specific fields
        /// (code, name, transport mode, Inativo) are left at their defaults.
        /// </summary>
        public static TransportadoraResponseData ToResponse(Transportadora transportadora)
        {
            if (transportadora != null)
            {
                // Only the shared registration, address and contact fields are copied here. The
                // Lgpd flag is coalesced with ?? false, so a null source value is sent as false.
                return new TransportadoraResponseData
                {
                    IdBeltaro = transportadora.IdBeltaro,
                    IdPfj = transportadora.IdPfj,
                    CodigoPfj = transportadora.CodigoPfj,
                    RazaoSocialNomeCompleto = transportadora.RazaoSocialNomeCompleto,
                    NomeFantasiaApelido = transportadora.NomeFantasiaApelido,
                    LxPfjFisicaJuridica = transportadora.LxPfjFisicaJuridica,
                    CnpjCpf = transportadora.CnpjCpf,
                    InscrEstadual = transportadora.InscrEstadual,
                    InscrMunicipal = transportadora.InscrMunicipal,
                    InscricaoSuframa = transportadora.InscricaoSuframa,
                    IdIndicadorFiscalPfj = transportadora.IdIndicadorFiscalPfj,
                    IdRegimeTributario = transportadora.IdRegimeTributario,
                    IdAgrupadorRegraPfj = transportadora.IdAgrupadorRegraPfj,
                    DataCadastro = transportadora.DataCadastro,
                    DataAlteracao = transportadora.DataAlteracao,
                    IndicaClienteLoja = transportadora.IndicaClienteLoja,
                    IndicaFornecedor = transportadora.IndicaFornecedor,
                    IndicaTransportadora = transportadora.IndicaTransportadora,
                    IndicaFilial = transportadora.IndicaFilial,
                    LxTipoLogradouro = transportadora.LxTipoLogradouro,
                    Logradouro = transportadora.Logradouro,
                    Numero = transportadora.Numero,
                    Complemento = transportadora.Complemento,
                    Bairro = transportadora.Bairro,
                    IdMunicipio = transportadora.IdMunicipio,
                    Municipio = transportadora.Municipio,
                    IdUf = transportadora.IdUf,
                    Uf = transportadora.Uf,
                    IdCep = transportadora.IdCep,
                    Cep = transportadora.Cep,
                    IdPais = transportadora.IdPais,
                    Pais = transportadora.Pais,
                    ObsEndereco = transportadora.ObsEndereco,
                    DdiCelular = transportadora.DdiCelular,
                    DddCelular = transportadora.DddCelular,
                    FoneCelular = transportadora.FoneCelular,
                    DdiFixo = transportadora.DdiFixo,
                    DddFixo = transportadora.DddFixo,
                    FoneFixo = transportadora.FoneFixo,
                    Ramal = transportadora.Ramal,
                    Email = transportadora.Email,
                    IdUsuario = transportadora.IdUsuario,
                    IndicaEstrangeiro = transportadora.IndicaEstrangeiro,
                    IndicaLgpdDocumentoVerificadoPrazoLegal = transportadora.IndicaLgpdDocumentoVerificadoPrazoLegal ?? false,
                };
            }
            return null;
        }
        #endregion

        #region [ TbcTransportadora List Response ( CadastroBase.BM ) ]        
        /// <summary>
        /// Same wrapping and same null-for-empty rule as the domain list overload, but for
        /// TbcTransportadora items. The reverse list conversions further down return an empty list
        /// for an empty Data. Here, though, an empty input list becomes null, and null converts
        /// back to null, so an empty list does not round-trip to an empty list.
        /// </summary>
        public static TransportadoraListResponse ToResponse(List<TbcTransportadora> transportadoras)
        {
            if (transportadoras == null || transportadoras.Count == 0)
                return null;

            TransportadoraListResponse transportadoraListResponse = new TransportadoraListResponse
            {
                Data = new List<TransportadoraResponseData>()
            };

            foreach (var transportadora in transportadoras)
            {
                // This call binds to the TbcTransportadora overload below. Null items become null
                // entries in Data.
                transportadoraListResponse.Data.Add(ToResponse(transportadora));
            }

            return transportadoraListResponse;
        }

        /// <summary>
        /// Maps a TbcTransportadora to response data. It also sets CodigoTransportadora,
        /// NomeTransportadora, RntcTransportadora, LxViaTransporte, Inativo, IdTransportadora and
        /// CodMunicipioIbge, which the domain overload leaves unset.
        /// </summary>
        public static TransportadoraResponseData ToResponse(TbcTransportadora transportadora)
        {
            if (transportadora != null)
            {
                // IdTransportadora, Inativo and LxViaTransporte are read through .Value. If any of
                // them is a Nullable without a value, InvalidOperationException is thrown, which
                // also aborts the whole list conversion. All three must be filled before calling.
                // CodRegimeTributacao is set to null explicitly. IdBeltaro and IdAgrupadorRegraPfj
                // are not assigned, so they keep the response type's defaults.
                return new TransportadoraResponseData
                {
                    Bairro = transportadora.Bairro,
                    Cep = transportadora.Cep,
                    CnpjCpf = transportadora.CnpjCpf,
                    CodigoPfj = transportadora.CodigoPfj,
                    CodigoTransportadora = transportadora.CodigoTransportadora,
                    Complemento = transportadora.Complemento,
                    DataAlteracao = transportadora.DataAlteracao,
                    DataCadastro = transportadora.DataCadastro,
                    DddCelular = transportadora.DddCelular,
                    DddFixo = transportadora.DddFixo,
                    DdiCelular = transportadora.DdiCelular,
                    DdiFixo = transportadora.DdiFixo,
                    Email = transportadora.Email,
                    FoneCelular = transportadora.FoneCelular,
                    FoneFixo = transportadora.FoneFixo,
                    IdCep = transportadora.IdCep,
                    IdIndicadorFiscalPfj = transportadora.IdIndicadorFiscalPfj,
                    IdMunicipio = transportadora.IdMunicipio,
                    IdPais = transportadora.IdPais,
                    IdPfj = transportadora.IdPfj,
                    IdRegimeTributario = transportadora.IdRegimeTributario,
                    IdTransportadora = transportadora.IdTransportadora.Value,
                    IdUf = transportadora.IdUf,
                    Inativo = transportadora.Inativo.Value,
                    IndicaClienteLoja = transportadora.IndicaClienteLoja,
                    IndicaEstrangeiro = transportadora.IndicaEstrangeiro,
                    IndicaFilial = transportadora.IndicaFilial,
                    IndicaFornecedor = transportadora.IndicaFornecedor,
                    IndicaTransportadora = transportadora.IndicaTransportadora,
                    InscrEstadual = transportadora.InscrEstadual,
                    InscricaoSuframa = transportadora.InscricaoSuframa,
                    InscrMunicipal = transportadora.InscrMunicipal,
                    Logradouro = transportadora.Logradouro,
                    LxPfjFisicaJuridica = transportadora.LxPfjFisicaJuridica,
                    LxTipoLogradouro = transportadora.LxTipoLogradouro,
                    LxViaTransporte = transportadora.LxViaTransporte.Value,
                    Municipio = transportadora.Municipio,
                    NomeFantasiaApelido = transportadora.NomeFantasiaApelido,
                    NomeTransportadora = transportadora.NomeTransportadora,
                    Numero = transportadora.Numero,
                    ObsEndereco = transportadora.ObsEndereco,
                    Pais = transportadora.Pais,
                    RazaoSocialNomeCompleto = transportadora.RazaoSocialNomeCompleto,
                    RntcTransportadora = transportadora.RntcTransportadora,
                    Uf = transportadora.Uf,
                    CodMunicipioIbge = transportadora.CodMunicipioIbge,
                    CodRegimeTributacao = null
                };
            }
            return null;
        }

        /// <summary>
        /// Converts a response wrapper back to TbcTransportadora items. Unlike the list overloads
        /// that build response wrappers, this one returns null only for a null wrapper or a null
        /// Data. An empty Data yields an empty list, and null items in Data yield null entries.
        /// </summary>
        public static List<TbcTransportadora> ToResponse(TransportadoraListResponse transportadoras)
        {
            if (transportadoras == null || transportadoras.Data == null)
                return null;

            List<TbcTransportadora> transportadoraListResponse = new List<TbcTransportadora>();

            // This call binds to the TransportadoraResponseData overload through the element's
            // static type.
            foreach (var transportadora in transportadoras.Data)
                transportadoraListResponse.Add(ToResponse(transportadora));

            return transportadoraListResponse;
        }

        /// <summary>
        /// Builds a TbcTransportadora from response data. It copies the shared and carrier-specific
        /// fields and clears the description and lookup fields.
        /// </summary>
        public static TbcTransportadora ToResponse(TransportadoraResponseData transportadora)
        {
            if (transportadora != null)
            {
                // TemporaryIdPfj is forced to 0. The Desc, Name and IdAgrupadorRegra fields, both
                // child lists and ChangeState are set to null, so the result carries only ids and
                // raw values. CodAgrupadorRegra comes from the nested LcfAgrupadorRegraRequestData
                // and is null when that object is null. The Tbc-to-response mapping above never
                // reads CodAgrupadorRegra, so its original value is not carried through a
                // Tbc-to-response-to-Tbc trip. IdGpeconFiltro is not assigned here, unlike in the
                // request overload.
                return new TbcTransportadora
                {
                    Bairro = transportadora.Bairro,
                    Cep = transportadora.Cep,
                    CnpjCpf = transportadora.CnpjCpf,
                    CodigoPfj = transportadora.CodigoPfj,
                    CodigoTransportadora = transportadora.CodigoTransportadora,
                    Complemento = transportadora.Complemento,
                    DataAlteracao = transportadora.DataAlteracao,
                    DataCadastro = transportadora.DataCadastro,
                    DddCelular = transportadora.DddCelular,
                    DddFixo = transportadora.DddFixo,
                    DdiCelular = transportadora.DdiCelular,
                    DdiFixo = transportadora.DdiFixo,
                    Email = transportadora.Email,
                    FoneCelular = transportadora.FoneCelular,
                    FoneFixo = transportadora.FoneFixo,
                    IdCep = transportadora.IdCep,
                    IdIndicadorFiscalPfj = transportadora.IdIndicadorFiscalPfj,
                    IdMunicipio = transportadora.IdMunicipio,
                    IdPais = transportadora.IdPais,
                    IdPfj = transportadora.IdPfj,
                    IdRegimeTributario = transportadora.IdRegimeTributario,
                    IdTransportadora = transportadora.IdTransportadora,
                    IdUf = transportadora.IdUf,
                    Inativo = transportadora.Inativo,
                    IndicaClienteLoja = transportadora.IndicaClienteLoja,
                    IndicaEstrangeiro = transportadora.IndicaEstrangeiro,
                    IndicaFilial = transportadora.IndicaFilial,
                    IndicaFornecedor = transportadora.IndicaFornecedor,
                    IndicaTransportadora = transportadora.IndicaTransportadora,
                    InscrEstadual = transportadora.InscrEstadual,
                    InscricaoSuframa = transportadora.InscricaoSuframa,
                    InscrMunicipal = transportadora.InscrMunicipal,
                    Logradouro = transportadora.Logradouro,
                    LxPfjFisicaJuridica = transportadora.LxPfjFisicaJuridica,
                    LxTipoLogradouro = transportadora.LxTipoLogradouro,
                    LxViaTransporte = transportadora.LxViaTransporte,
                    Municipio = transportadora.Municipio,
                    NomeFantasiaApelido = transportadora.NomeFantasiaApelido,
                    NomeTransportadora = transportadora.NomeTransportadora,
                    Numero = transportadora.Numero,
                    ObsEndereco = transportadora.ObsEndereco,
                    Pais = transportadora.Pais,
                    RazaoSocialNomeCompleto = transportadora.RazaoSocialNomeCompleto,
                    RntcTransportadora = transportadora.RntcTransportadora,
                    TemporaryIdPfj = 0,
                    Uf = transportadora.Uf,
                    CodAgrupadorRegra = transportadora?.LcfAgrupadorRegraRequestData?.COD_AGRUPADOR_REGRA,
                    CodMunicipioIbge = transportadora.CodMunicipioIbge,
                    CodRegimeTributacao = null,
                    DescAgrupadorRegra = null,
                    DescGrupoEconomicoFiltro = null,
                    DescIndicadorFiscalPfj = null,
                    DescRegimeTributacao = null,
                    IdAgrupadorRegra = null,
                    LxPfjFisicaJuridicaName = null,
                    LxTipoLogradouroName = null,
                    LxViaTransporteName = null,
                    TbcPfjEndEletronicoTransportadoraList = null,
                    TbcPfjTelefoneTransportadoraList = null,
                    ChangeState = null
                };
            }
            return null;
        }
        #endregion

        #region [ TbcTransportadora List Request ( CadastroBase.BM ) ]        
        /// <summary>
        /// Converts an incoming request wrapper to TbcTransportadora items, with the same null
        /// rules as the response-wrapper overload: a null wrapper or null Data gives null, and an
        /// empty Data gives an empty list. The request types are named through CrossCutting.Request
        /// because only the Response namespace is imported at the top.
        /// </summary>
        public static List<TbcTransportadora> ToResponse(CrossCutting.Request.TransportadoraListRequest transportadoras)
        {
            if (transportadoras == null || transportadoras.Data == null)
                return null;

            List<TbcTransportadora> transportadoraListResponse = new List<TbcTransportadora>();

            // This call binds to the TransportadoraRequestData overload. A null item becomes a
            // null entry in the returned list.
            foreach (var transportadora in transportadoras.Data)
                transportadoraListResponse.Add(ToResponse(transportadora));

            return transportadoraListResponse;
        }

        /// <summary>
        /// Mirrors the response-data overload field for field, with one addition: IdGpeconFiltro is
        /// copied from the request.
        /// </summary>
        public static TbcTransportadora ToResponse(CrossCutting.Request.TransportadoraRequestData transportadora)
        {
            if (transportadora != null)
            {
                // As in the response-data mapping, TemporaryIdPfj starts at 0, and
                // CodAgrupadorRegra comes from the nested LcfAgrupadorRegraRequestData or is null
                // without it. The Desc and Name fields, IdAgrupadorRegra, the child lists and
                // ChangeState are nulled. Unlike the Tbc-to-response mapping, this path reads no
                // .Value, so IdTransportadora, Inativo and LxViaTransporte pass through as given
                // and it does not throw on missing values.
                return new TbcTransportadora
                {
                    Bairro = transportadora.Bairro,
                    Cep = transportadora.Cep,
                    CnpjCpf = transportadora.CnpjCpf,
                    CodigoPfj = transportadora.CodigoPfj,
                    CodigoTransportadora = transportadora.CodigoTransportadora,
                    Complemento = transportadora.Complemento,
                    DataAlteracao = transportadora.DataAlteracao,
                    DataCadastro = transportadora.DataCadastro,
                    DddCelular = transportadora.DddCelular,
                    DddFixo = transportadora.DddFixo,
                    DdiCelular = transportadora.DdiCelular,
                    DdiFixo = transportadora.DdiFixo,
                    Email = transportadora.Email,
                    FoneCelular = transportadora.FoneCelular,
                    FoneFixo = transportadora.FoneFixo,
                    IdCep = transportadora.IdCep,
                    IdGpeconFiltro = transportadora.IdGpeconFiltro,
                    IdIndicadorFiscalPfj = transportadora.IdIndicadorFiscalPfj,
                    IdMunicipio = transportadora.IdMunicipio,
                    IdPais = transportadora.IdPais,
                    IdPfj = transportadora.IdPfj,
                    IdRegimeTributario = transportadora.IdRegimeTributario,
                    IdTransportadora = transportadora.IdTransportadora,
                    IdUf = transportadora.IdUf,
                    Inativo = transportadora.Inativo,
                    IndicaClienteLoja = transportadora.IndicaClienteLoja,
                    IndicaEstrangeiro = transportadora.IndicaEstrangeiro,
                    IndicaFilial = transportadora.IndicaFilial,
                    IndicaFornecedor = transportadora.IndicaFornecedor,
                    IndicaTransportadora = transportadora.IndicaTransportadora,
                    InscrEstadual = transportadora.InscrEstadual,
                    InscricaoSuframa = transportadora.InscricaoSuframa,
                    InscrMunicipal = transportadora.InscrMunicipal,
                    Logradouro = transportadora.Logradouro,
                    LxPfjFisicaJuridica = transportadora.LxPfjFisicaJuridica,
                    LxTipoLogradouro = transportadora.LxTipoLogradouro,
                    LxViaTransporte = transportadora.LxViaTransporte,
                    Municipio = transportadora.Municipio,
                    NomeFantasiaApelido = transportadora.NomeFantasiaApelido,
                    NomeTransportadora = transportadora.NomeTransportadora,
                    Numero = transportadora.Numero,
                    ObsEndereco = transportadora.ObsEndereco,
                    Pais = transportadora.Pais,
                    RazaoSocialNomeCompleto = transportadora.RazaoSocialNomeCompleto,
                    RntcTransportadora = transportadora.RntcTransportadora,
                    TemporaryIdPfj = 0,
                    Uf = transportadora.Uf,
                    CodAgrupadorRegra = transportadora?.LcfAgrupadorRegraRequestData?.COD_AGRUPADOR_REGRA,
                    CodMunicipioIbge = transportadora.CodMunicipioIbge,
                    CodRegimeTributacao = null,
                    DescAgrupadorRegra = null,
                    DescGrupoEconomicoFiltro = null,
                    DescIndicadorFiscalPfj = null,
                    DescRegimeTributacao = null,
                    IdAgrupadorRegra = null,
                    LxPfjFisicaJuridicaName = null,
                    LxTipoLogradouroName = null,
                    LxViaTransporteName = null,
                    TbcPfjEndEletronicoTransportadoraList = null,
                    TbcPfjTelefoneTransportadoraList = null,
                    ChangeState = null
                };
            }
            return null;
        }
        #endregion
    }
}
