/*
 * Address entry of the client payload; Zenratix copies it from TbcPfj, taking Pais from DescPais
 * and Cidade from Municipio.
 */
namespace Beltaro.CadastroBase.BV.Utils.IntegracaoZenratix.Contracts
{
    public class Endereco
    {
        public string Cep { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string Uf { get; set; }
        public string Pais { get; set; }
    }
}
