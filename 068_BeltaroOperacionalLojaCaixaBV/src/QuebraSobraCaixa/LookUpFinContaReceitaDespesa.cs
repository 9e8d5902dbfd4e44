/*
 * Describes a serializable lookup row for a financial revenue or expense account, exposing its
 * code, description, id, a nullable type code, that type's display name and an inactive flag.
 * Attributes on each property supply data contract, XML, display and validation metadata, and the
 * FunctionalPoint strings tie each property to a FIN_CONTA column. LxContaTipoName is derived.
 * Each read turns LxContaTipo into a string key and looks it up in the dictionary from
 * LX_CONTA_TIPO.GetValues(), so the name follows the type code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.Operacional.Loja.Caixa.BV;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;

namespace Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa
{
	#region LookUpFinContaReceitaDespesa 

	/// <summary>
	/// IsReference = false makes the data contract serialize the object by value, without reference
	/// tracking.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[];DisplayName[Conta Receita ou Despesa];Height[0];Width[0];Entities[FIN_CONTA:IdContaFinanceira];EdmEntityName[FIN_CONTA]")]
	public class LookUpFinContaReceitaDespesa
	{
		#region Declaração de variáveis 

		private String _ContaFinanceira;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cód. Conta Receita ou Despesa", GroupName = "", Description = "", Order = 0, AutoGenerateField = true)]
		[StringLength(25)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.CONTA_FINANCEIRA]")]
		public String ContaFinanceira
		{
			get { return _ContaFinanceira; }
			set
			{
				if (_ContaFinanceira != value)
				{
					_ContaFinanceira = value;
				}
			}
		}


		private String _DescContaFinanceira;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Conta Receita ou Despesa", GroupName = "", Description = "", Order = 1, AutoGenerateField = true)]
		[StringLength(90)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.DESC_CONTA_FINANCEIRA]")]
		public String DescContaFinanceira
		{
			get { return _DescContaFinanceira; }
			set
			{
				if (_DescContaFinanceira != value)
				{
					_DescContaFinanceira = value;
				}
			}
		}


		private int _IdContaFinanceira;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Key()]
		[Display(Name = "Id Conta Financeira1", GroupName = "", Description = "", Order = 2, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.ID_CONTA_FINANCEIRA]")]
		public int IdContaFinanceira
		{
			get { return _IdContaFinanceira; }
			set
			{
				if (_IdContaFinanceira != value)
				{
					_IdContaFinanceira = value;
				}
			}
		}


		/// <summary>
		/// Serialized as an XML element rather than an attribute, which lets the value be null. A
		/// null code gives LxContaTipoName an empty string.
		/// </summary>
		private Int16? _LxContaTipo;
		[DataMember]
		[XmlElement]
		[Editable(true)]
		[Display(Name = "Lx Conta Tipo", GroupName = "", Description = "", Order = 3, AutoGenerateField = false)]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[FIN_CONTA.FIN_CONTA_TIPO.LX_CONTA_TIPO]")]
		public Int16? LxContaTipo
		{
			get { return _LxContaTipo; }
			set
			{
				if (_LxContaTipo != value)
				{
					_LxContaTipo = value;
				}
			}
		}



		/// <summary>
		/// Returns the lookup used to turn a type code, in string form, into its display name.
		/// </summary>
		public Dictionary<string, string> GetLxContaTipoValues()
		{
			return LX_CONTA_TIPO.GetValues();
		}

		private String _lxContaTipoName;
		[DataMember(IsRequired = false, Name = "LxContaTipoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Conta Tipo", GroupName = "", Description = "", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public String LxContaTipoName
		{
			// Recomputes the cached name on every read, so whatever the setter stored is replaced
			// on the next get.
			get
			{
				if (LxContaTipo.IsNull())
				{
					_lxContaTipoName = String.Empty;
				}
				else
				{
					// A code of 3, for example, becomes the key "3".
					var key = LxContaTipo.ToString();
					var dict = GetLxContaTipoValues();
					// If the dictionary has no entry for the key, the name becomes an empty string
					// instead of throwing.
					var currentValue = dict.ContainsKey(key) ? dict[key] : String.Empty;

					if (currentValue != _lxContaTipoName)
						_lxContaTipoName = currentValue;
				}
				return _lxContaTipoName;
			}
			// Only fills the cache field, which the getter overwrites on its next call.
			set
			{
				_lxContaTipoName = value;
			}
		}


		/// <summary>
		/// Shown as a CheckBox column, and it defaults to false when the row does not set it.
		/// </summary>
		private Boolean _Inativo;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Inativo", GroupName = "", Description = "", Order = 4, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[FIN_CONTA.INATIVO]")]
		public Boolean Inativo
		{
			get { return _Inativo; }
			set
			{
				if (_Inativo != value)
				{
					_Inativo = value;
				}
			}
		}
		#endregion
	}

	#endregion

}
