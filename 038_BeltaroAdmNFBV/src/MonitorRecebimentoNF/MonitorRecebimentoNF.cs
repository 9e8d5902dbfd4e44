namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>The whole-set log queries that the screen's controller serves.</summary>
    public partial class MonitorRecebimentoNFDomainService
    {
        [LnfNotaFiscalLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLog()
        {
            return QueryLnfNotaFiscalLog("GetLnfNotaFiscalLog", null, "");
        }

        [LnfNotaFiscalLogQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalLog> GetLnfNotaFiscalLogNoAssociations()
        {
            return QueryLnfNotaFiscalLog("GetLnfNotaFiscalLogNoAssociations", null, "");
        }
    }

    /// <summary>The change state that the screen's save reads from each invoice the client sends ("N" unchanged, "I", "U", "D").</summary>
    public partial class LnfNotaFiscalEntrada
    {
        [DataMember]
        public string ChangeState
        {
            get { return _changeState; }
            set { _changeState = value; }
        }
        string _changeState = "N";

        public virtual void ResetChangeState()
        {
            ChangeState = "N";
        }
    }
}
