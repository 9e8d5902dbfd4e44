/*
 * Defines two PFJ reply item shapes: a small one holding an int id, a name string and a CNPJ/CPF
 * string, and PFJResponseData, which adds nothing to the members it inherits from TBC_PFJ.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Response.PFJ
{
    [Serializable]
    [DataContract(Name = "PFJResponseData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.PFJ")]
    public class PFJSimpleResponseData
    {
        [DataMember]
        public int IdPFJ { get; set; }
        [DataMember]
        public string RazaoSocialNome { get; set; }
        /// <summary>
        /// One string holds either document kind, and no format or length is checked here.
        /// </summary>
        [DataMember]
        public string CnpjCpf { get; set; }
    }



    [Serializable]
    [DataContract(Name = "PFJResponseData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.PFJ")]
    public class PFJResponseData : TBC_PFJ
    {
    }
}
