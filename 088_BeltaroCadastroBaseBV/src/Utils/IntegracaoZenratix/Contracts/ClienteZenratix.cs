/*
 * Client record serialized to JSON for the registration call. PreencheClienteZenratix fills only
 * CodigoLoja, Documento, Nome and the four lists, each list holding one entry; the other
 * properties keep their defaults, so Categoria goes out as 0 and DataNascimento as null.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.CadastroBase.BV.Utils.IntegracaoZenratix.Contracts
{
    public class ClienteZenratix
    {
        public String CodigoLoja { get; set; }
        public String Documento { get; set; }
        public String NumeroFidelidade { get; set; }
        public Int32 Categoria { get; set; }
        public String Nome { get; set; }
        public String Documento2 { get; set; }
        public DateTime? DataNascimento { get; set; }
        public Sexo Sexo { get; set; }
        public EstadoCivil EstadoCivil { get; set; }
        public String Profissao { get; set; }
        public List<Telefone> Telefones { get; set; }
        public List<Rede> Redes { get; set; }
        public List<Endereco> Enderecos { get; set; }
        public List<CampoCostumizado> CamposCostumizados { get; set; }
    }
}
