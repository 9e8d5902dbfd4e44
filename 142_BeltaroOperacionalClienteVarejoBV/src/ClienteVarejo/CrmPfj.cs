using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.ClienteVarejo.BV.ClienteVarejo
{
    /// <summary>
    /// A retail customer (LX_CRM.CRM_PFJ) as the customer service reads and writes it: identity, main telephone,
    /// main address and main e-mail. IdCrmPfj 0 is a customer still to be inserted.
    /// </summary>
    [DataContract]
    public class CrmPfj
    {
        [DataMember] public long IdCrmPfj { get; set; }
        [DataMember] public string CodigoPfj { get; set; }
        [DataMember] public string CnpjCpf { get; set; }
        [DataMember] public string RazaoSocialNomeCompleto { get; set; }
        [DataMember] public string NomeCliente { get; set; }
        [DataMember] public int? IdBandeiraRede { get; set; }
        [DataMember] public DateTime DataCadastro { get; set; }
        [DataMember] public DateTime? DataAlteracao { get; set; }
        [DataMember] public string Ddi { get; set; }
        [DataMember] public string Ddd { get; set; }
        [DataMember] public string Telefone { get; set; }
        [DataMember] public byte? LxTipoTelefone { get; set; }
        [DataMember] public string Logradouro { get; set; }
        [DataMember] public string Bairro { get; set; }
        [DataMember] public string Cep { get; set; }
        [DataMember] public string DescUf { get; set; }
        [DataMember] public string DescPais { get; set; }
        [DataMember] public string EnderecoEletronico { get; set; }
    }

    /// <summary>Answer of the customer service: whether it worked, a message and the customers read or saved.</summary>
    [DataContract]
    public class CrmPfjResponse
    {
        [DataMember] public bool Resultado { get; set; }
        [DataMember] public string Mensagem { get; set; }
        [DataMember] public List<CrmPfj> CrmPfjList { get; set; } = new List<CrmPfj>();
    }
}
