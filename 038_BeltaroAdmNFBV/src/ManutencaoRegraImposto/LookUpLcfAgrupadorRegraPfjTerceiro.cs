namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
	using Beltaro.Tools;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;


	/// <summary>
	/// Classe LookUpLcfAgrupadorRegraPfjTerceiro
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Agrupador de Regra Terceiro];DisplayName[Agrupador de Regra Terceiro];Height[0];Width[0];Entities[LCF_AGRUPADOR_REGRA_PFJ:IdAgrupadorRegraTerceiro];EdmEntityName[LCF_AGRUPADOR_REGRA_PFJ]")]
	public  class LookUpLcfAgrupadorRegraPfjTerceiro
	{
		/// <summary>
		/// Atributo Cod Agrupador Regra Terceiro
		/// </summary>
		private string _CodAgrupadorRegraTerceiro;

		/// <summary>
		/// Atributo Desc Agrupador Regra Terceiro
		/// </summary>
		private string _DescAgrupadorRegraTerceiro;

		/// <summary>
		/// Atributo Id Agrupador Regra Terceiro
		/// </summary>
		private int _IdAgrupadorRegraTerceiro;

		/// <summary>
		/// Propriedade Cod Agrupador Regra Terceiro
		/// </summary>
		[XmlAttribute]
		[DataMember]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA]")]
		[Display(Name = @"Código", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[StringLength(5)]
		public string CodAgrupadorRegraTerceiro
		{
			get
			{
				return _CodAgrupadorRegraTerceiro;
			}
			set
			{
			// The setter writes only when the value differs. Because string != compares contents,
			// null and empty count as different values, and each is stored as given.
			if (_CodAgrupadorRegraTerceiro != value)
			{
				_CodAgrupadorRegraTerceiro = value;
			}
			}
		}

		/// <summary>
		/// Propriedade Desc Agrupador Regra Terceiro
		/// </summary>
		[XmlAttribute]
		[DataMember]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA]")]
		[Display(Name = @"Descrição", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		[StringLength(60)]
		public string DescAgrupadorRegraTerceiro
		{
			get
			{
				return _DescAgrupadorRegraTerceiro;
			}
			set
			{
			if (_DescAgrupadorRegraTerceiro != value)
			{
				_DescAgrupadorRegraTerceiro = value;
			}
			}
		}

		/// <summary>
		/// Propriedade Id Agrupador Regra Terceiro
		/// </summary>
		[XmlAttribute]
		[DataMember]
		[Key()]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA]")]
		[Display(Name = @"Id", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
		[Editable(true)]
		public int IdAgrupadorRegraTerceiro
		{
			get
			{
				return _IdAgrupadorRegraTerceiro;
			}
			set
			{
			// The id is an int with default 0, so an instance whose id was never assigned carries
			// id 0.
			if (_IdAgrupadorRegraTerceiro != value)
			{
				_IdAgrupadorRegraTerceiro = value;
			}
			}
		}
	}
}
