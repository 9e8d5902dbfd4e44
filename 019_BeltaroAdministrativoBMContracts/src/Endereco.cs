/*
 * Holds one Endereco as plain get/set properties with no logic or validation. Whatever a caller
 * assigns is kept as given.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's Endereco (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class Endereco
    {

        #region Generated Properties

        public int IdPfjEndereco { get; set; }
        public int IdPfj { get; set; }
        public string CnpjCpfPfj { get; set; }
        /// <summary>
        /// LxTipoEndereco, LxTipoLogradouro, IndicaPrincipal and Inativo are value types that read
        /// as 0 or false when left unset. Only the nullable columns can show that a value was never
        /// filled.
        /// </summary>
        public byte LxTipoEndereco { get; set; }
        public string NomeEndereco { get; set; }
        public string CnpjCpfColetaEntrega { get; set; }
        public string InscricaoEstadual { get; set; }
        public string InscricaoMunicipal { get; set; }
        public byte LxTipoLogradouro { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        /// <summary>
        /// Each place is held twice, as a nullable id (IdMunicipio, IdUF, IdCep, IdPais) and a
        /// separate string. Nothing here keeps the pair in step.
        /// </summary>
        public int? IdMunicipio { get; set; }
        public string Municipio { get; set; }
        public short? IdUF { get; set; }
        public string UF { get; set; }
        public int? IdCep { get; set; }
        public string Cep { get; set; }
        public short? IdPais { get; set; }
        public string Pais { get; set; }
        public string ObsEndereco { get; set; }
        public bool IndicaPrincipal { get; set; }
        public bool Inativo { get; set; }
        public int? ExIdPfjEndereco { get; set; }

        #endregion

    }
}
