using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Security.Cryptography;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.Adm.Regra.Federado;
using LcfImpostoRegra = Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra;
using LcfImpostoRegraNcmParentComposition = Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraNcmParentComposition;
using LcfImpostoRegraNcm = Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraNcm;
using LcfImpostoRegraOperacaoParentComposition = Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraOperacaoParentComposition;
using LcfImpostoRegraOperacao = Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegraOperacao;

#region classe LcfImpostoRegra
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
	/// <summary>
	/// There are no comments for Beltaro.Adm.Regra.Federado.BV.RegraImposto.LcfImpostoRegra in the schema.
	/// </summary>
	public partial class LcfImpostoRegra : Entity
	{
		#region Construtor
		/// <summary>
		/// There are no comments for LcfImpostoRegra in the schema.
		/// </summary>
		public LcfImpostoRegra(bool createNestedObjects)
		{
			// Passing true gives each child list one blank row, so the new rule
			// starts with an empty NCM range and an empty operation; passing false leaves both
			// lists unset (their getters give empty lists).
			if (createNestedObjects)
			{
				// The cast on the next line depends on this assignment, because the property is read
				// back through its declared interface type.
				this.LcfImpostoRegraNcmList = new List<LcfImpostoRegraNcm>();
				((List<LcfImpostoRegraNcm>)this.LcfImpostoRegraNcmList).Add(new LcfImpostoRegraNcm());
				// This follows the same pattern as the NCM list: the list must be assigned as a
				// List before the cast on the next line can add the blank operation row.
				this.LcfImpostoRegraOperacaoList = new List<LcfImpostoRegraOperacao>();
				((List<LcfImpostoRegraOperacao>)this.LcfImpostoRegraOperacaoList).Add(new LcfImpostoRegraOperacao());
			}
		}
        #endregion

        #region Propriedades customizadas
		#endregion
	}
}
#endregion
