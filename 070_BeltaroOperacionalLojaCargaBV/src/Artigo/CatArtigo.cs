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
using Beltaro.Global.Extensions;
using Beltaro.ETL.BM;
using Beltaro.ETL.BV;
using System.Transactions;
using Beltaro.Global.Resources;
using Beltaro.ControleSistema.BM.Utils;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    #region CatArtigoAplicacao

    /// <summary>
    /// Has no members, so any code that uses it can only create instances, pass them along or
    /// compare references; it carries no state to read or keep consistent.
    /// </summary>
    public class CatArtigoAplicacao
    {
    }

    #endregion

	#region CatArtigoAtributo

	/// <summary>
	/// Declares no members, so it holds no data and imposes no rules on callers.
	/// </summary>
	public class CatArtigoAtributo
	{
	}

	#endregion

	#region CatArtigoVarianteValorAplicacao

	/// <summary>
	/// Empty class; any instance is interchangeable with any other apart from reference identity.
	/// </summary>
	public class CatArtigoVarianteValorAplicacao
	{
	}

	#endregion

	#region CatArtigoAtributoMercadologicoAplicacao

	/// <summary>
	/// Has no fields or methods; adding members here changes every place that constructs or passes
	/// this type.
	/// </summary>
	public class CatArtigoAtributoMercadologicoAplicacao
	{
	}
	#endregion
}
