/*
 * Look-up row for PRD_ITEM_FISCAL. It exposes a nullable key, a code, a description and a byte
 * type value, each marked for data-contract and XML serialization with a display order and a
 * generation flag.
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
	[FunctionalPoint("ClassDescription[Look Up PRD_ITEM_FISCAL];DisplayName[Item Fiscal];Height[0];Width[0];EdmEntityName[PRD_ITEM_FISCAL]")]
	public class LookUpPrdItemFiscal
	{
		private int? _IdItemFiscal;
		private string _CodItemFiscal;
		private string _DescItemFiscal;
		/// <summary>
		/// Not nullable, so an unset row reads as 0 rather than null.
		/// </summary>
		private byte _LxTipoItemFiscal;

		/// <summary>
		/// The key is serialized as an XML element and hidden from generated fields, while the
		/// other members become XML attributes.
		/// </summary>
		[DataMember]
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(Name = "Id Item Fiscal", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.ID_ITEM_FISCAL]")]
		public int? IdItemFiscal
		{
			get { return _IdItemFiscal; }
			set
			{
				if (_IdItemFiscal != value)
					_IdItemFiscal = value;
			}
		}

		/// <summary>
		/// StringLength(60) limits the code for validation. Order 1 makes it the first generated
		/// field, since the key at Order 0 is not generated.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código Item", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.COD_ITEM_FISCAL]")]
		public string CodItemFiscal
		{
			get { return _CodItemFiscal; }
			set
			{
				// Strings compare by content here, so setting an equal string keeps the stored
				// instance.
				if (_CodItemFiscal != value)
					_CodItemFiscal = value;
			}
		}

		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Descrição Item", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[StringLength(120)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.DESC_ITEM_FISCAL]")]
		public string DescItemFiscal
		{
			get { return _DescItemFiscal; }
			set
			{
				if (_DescItemFiscal != value)
					_DescItemFiscal = value;
			}
		}

		/// <summary>
		/// AutoGenerateField false keeps this type value, like the key, out of generated fields,
		/// while it is still serialized.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Tipo Item Fiscal", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_ITEM_FISCAL.LX_TIPO_ITEM_FISCAL]")]
		public byte LxTipoItemFiscal
		{
			get { return _LxTipoItemFiscal; }
			set
			{
				if (_LxTipoItemFiscal != value)
					_LxTipoItemFiscal = value;
			}
		}
	}
}
