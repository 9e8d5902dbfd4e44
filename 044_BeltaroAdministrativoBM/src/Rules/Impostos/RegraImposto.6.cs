using Beltaro.Administrativo.BM.Operacional.Configuracao;
using Beltaro.Administrativo.BM.Rules;
using Beltaro.Administrativo.BM.Rules.Nfe.Xml;
using Beltaro.Administrativo.Entidades;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlFactory;
using Beltaro.Administrativo.Entidades.Enums;
using Beltaro.Framework.BM;
using Beltaro.Operacional.BM.Operacional.ProdutoCadastro;
using Beltaro.Operacional.BM.Operacional.QueryReuse;
using Beltaro.Operacional.BM.Operacional.Utils;
using Beltaro.Operacional.BM.RegraImpostos.NFs;
using Beltaro.Operacional.BM.Rules;
using Beltaro.Operacional.Entidades.Contratos.Exceptions;
using Beltaro.Operacional.Entidades.Resultados;
using Beltaro.Administrativo.Entidades.Contratos.Impostos;
using Beltaro.Administrativo.Entidades.Contratos.Impostos.Response;
using Beltaro.Administrativo.Entidades.Contratos.Impostos.Request;
using Beltaro.Administrativo.BM.Operacional.Utils;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using System.Xml.Serialization;
using Beltaro.Tools.Messages;
using Newtonsoft.Json.Linq;
using Beltaro.Administrativo.Entidades.Contratos;
using Beltaro.Administrativo.BM.Rules.Servico;
using Beltaro.Administrativo.BM.Rules.Configuracao;
using Beltaro.Administrativo.Entidades.Contratos.Impostos.Request._NFSe;
using Beltaro.Tools.MensagensSistema;

namespace Beltaro.Administrativo.BM.Rules.Impostos
{
    public partial class RegraImposto
    {
    }
}
