using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.UI;
using Beltaro.BV;
using Beltaro.BV.csASA;
using Beltaro.BV.csCCU;
using Beltaro.BV.csCOP;
using Beltaro.BV.csCPO;
using Beltaro.BV.csCRE;
using Beltaro.BV.csCRM;
using Beltaro.BV.csEQP;
using Beltaro.BV.csFAT;
using Beltaro.BV.csFIN;
using Beltaro.BV.csFSC;
using Beltaro.BV.csGNR;
using Beltaro.BV.csIND;
using Beltaro.BV.csINT;
using Beltaro.BV.csLO;
using Beltaro.BV.csLOJ;
using Beltaro.BV.csLOO;
using Beltaro.BV.csLXS;
using Beltaro.BV.csMAN;
using Beltaro.BV.csMBL;
using Beltaro.BV.csMDR;
using Beltaro.BV.csMER;
using Beltaro.BV.csMGP;
using Beltaro.BV.csNES;
using Beltaro.BV.csPCG;
using Beltaro.BV.csPCP;
using Beltaro.BV.csPDV;
using Beltaro.BV.csPED;
using Beltaro.BV.csPFD;
using Beltaro.BV.csPOR;
using Beltaro.BV.csPPA;
using Beltaro.BV.csPRJ;
using Beltaro.BV.csRBT;
using Beltaro.BV.csRCB;
using Beltaro.BV.csRFD;
using Beltaro.BV.csRH;
using Beltaro.BV.csSVD;
using Beltaro.BV.csSXM;
using Beltaro.BV.csTCU;
using Beltaro.BV.csTES;
using Beltaro.BV.csTLE;
using Beltaro.BV.csTMK;
using Beltaro.BV.csWMS;
using Beltaro.BV.csFRF;
using Beltaro.BV.csPRO;
using Beltaro.BV.csCTR;
using Beltaro.BV.csCFG;
using Beltaro.BV.csAPO;
using Beltaro.BV.csWLJ;
using Beltaro.BV.csTEF;
using Beltaro.BV.csFSE;
using Beltaro.BV.csFID;
using Beltaro.BV.Extensions;
using Beltaro.BV.Resources;
using Beltaro.Framework.Autorizacao.BM;
using Beltaro.Framework.ControleSistema.BM;
using Beltaro.Tools;
using Beltaro.Tools.Attributes;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewArtigoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class ArtigoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
	}
}
