/*
 * Look-up row holding only the nullable key of the LNF_NOTA_FISCAL_ITEM_ENTRADA entity, marked for
 * data-contract and XML serialization, with display metadata for generated fields.
 */
using Beltaro.Business.Common;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaldo
{
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up LNF_NOTA_FISCAL_ITEM_ENTRADA];DisplayName[Look Up LNF_NOTA_FISCAL_ITEM_ENTRADA];Height[0];Width[0];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA]")]
	public class LookUpLnfNotaFiscalItemEntrada
	{
		private long? _IdNotaFiscalItemEntrada;

		/// <summary>
		/// As the Key member it identifies the row. XmlElement writes it as a child element, and
		/// AutoGenerateField true lets it appear in generated fields.
		/// </summary>
		[DataMember]
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(Name = "Id Nota Fiscal Item Entrada", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA]")]
		public long? IdNotaFiscalItemEntrada
		{
			get { return _IdNotaFiscalItemEntrada; }
			set
			{
				// Assigns only when the new value differs; null compares equal to null.
				if (_IdNotaFiscalItemEntrada != value)
					_IdNotaFiscalItemEntrada = value;
			}
		}
	}
}
