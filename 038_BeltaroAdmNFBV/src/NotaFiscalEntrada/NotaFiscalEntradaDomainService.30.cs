namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Adm.Proxy.Entidades;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Financeiro.BM.Contracts;
    using System.Linq.Expressions;
    using Beltaro.Framework.BV;
    using Beltaro.Business.Tools;
    using Beltaro.Business.Common;
    using Newtonsoft.Json;
    using System.Data.Entity.Validation;

    [EnableClientAccessAttribute()]
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewNotaFiscalEntradaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {
    }
}
