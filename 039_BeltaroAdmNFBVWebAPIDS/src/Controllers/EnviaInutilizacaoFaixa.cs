/*
 * Holds four settable values (an integer id, a CNPJ string, signed XML text and a boolean flag) as
 * a plain data carrier with no behavior of its own.
 */
using Beltaro.Tools;
using System.Data.SqlClient;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public class EnviaInutilizacaoFaixa
    {
        public int idInutilizacao { get; set; }
        public string CNPJ { get; set; }
        public string XMLAssinado { get; set; }
        public bool indicaA3 { get; set; }
    }

}
