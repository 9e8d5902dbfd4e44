/*
 * Carries one line of the personal data report as a WCF data contract, with the address spread
 * over flat fields. Every member is serialized under its property name, so renaming one changes
 * what clients receive.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.LGPD.BV.Contracts.Response
{
    /// <summary>
    /// The personal data a registration (retail customer CRM_PFJ or PFJ TBC_PFJ, Id being its row id) holds about a
    /// titular, one line of the personal data report.
    /// </summary>
    [DataContract]
    public class RelatorioPessoalResponse
    {
        [DataMember] public long Id { get; set; }
        [DataMember] public string NomeCliente { get; set; }
        [DataMember] public string NomeCompleto { get; set; }
        [DataMember] public string PrimeiroNome { get; set; }
        [DataMember] public string Sobrenome { get; set; }
        [DataMember] public string Cpf { get; set; }
        [DataMember] public string RG { get; set; }
        /// <summary>
        /// Nullable, so a record without a birth date goes out empty rather than as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember] public DateTime? DataNascimento { get; set; }
        [DataMember] public string Genero { get; set; }
        [DataMember] public string EstadoCivil { get; set; }
        [DataMember] public string Escolaridade { get; set; }
        [DataMember] public string Cargo { get; set; }
        [DataMember] public string Nacionalidade { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string Telefone { get; set; }
        [DataMember] public string Celular { get; set; }
        /// <summary>
        /// TipoEndereco labels the single address that this line carries in the fields below.
        /// </summary>
        [DataMember] public string TipoEndereco { get; set; }
        [DataMember] public string Rua { get; set; }
        [DataMember] public string Numero { get; set; }
        [DataMember] public string Complemento { get; set; }
        [DataMember] public string Bairro { get; set; }
        [DataMember] public string Cidade { get; set; }
        [DataMember] public string Estado { get; set; }
        [DataMember] public string Cep { get; set; }
        [DataMember] public string Pais { get; set; }
        [DataMember] public string BandeiraRede { get; set; }
        /// <summary>
        /// Nullable, so a missing answer can be sent apart from false. PossuiPromocoes and
        /// PossuiVendas below always carry true or false.
        /// </summary>
        [DataMember] public bool? PossuiFidelidade { get; set; }
        [DataMember] public bool PossuiPromocoes { get; set; }
        [DataMember] public bool PossuiVendas { get; set; }
    }
}
