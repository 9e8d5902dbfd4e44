namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Administrativo.BV;
    using Beltaro.Administrativo.BV.ClienteFornecedor;
    using Beltaro.Adm.Configuracao.BM.Contrato;
    using Beltaro.Adm.Proxy.Entidades;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Financeiro.BM.Contracts;
    using System.Linq.Expressions;
    using Beltaro.Business.Common.Extensions;
    using Beltaro.Framework.BV;
    using Beltaro.Adm.CadastroBase.BM.EntidadeLegada;
    using Beltaro.Business.Tools;
    using Beltaro.Business.Common;
    using Beltaro.Administrativo.BV.ContaContabil;
    using Beltaro.Framework.BV.Service;
    using Beltaro.Administrativo.View.BM;
    using Beltaro.Business.Common.Cte.ModalRodoviario.DocInfoComplementar;
    using Newtonsoft.Json;
    using Beltaro.Administrativo.Proxy.Nfe.EnvioEmail;
    using System.Data.Entity.Validation;

    [EnableClientAccessAttribute()]
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewNotaFiscalEntradaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {
    }
}
