/*
 * Carries one LCF_OPERACAO row as a serializable value: a short key, a description, an inactive
 * flag and a byte type code. A computed LxTipoOperacaoName resolves that code to display text
 * through the LX_TIPO_OPERACAO domain table. Only the id, description and name have
 * AutoGenerateField true; the flag and raw code are hidden, so generated views show the resolved
 * name, not the byte. The name depends on LxTipoOperacao and is recomputed on every read, so the
 * code must be set before the name is read. System.Collections.Generic is imported here for the
 * Dictionary used in that lookup.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.CadastroBase;
using Beltaro.Documento;
using Beltaro.Adm.Configuracao;

namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Operação];DisplayName[Operação];Height[0];Width[0];EdmEntityName[LCF_OPERACAO]")]
    public class LookUpLcfOperacao
    	{
    	/// <summary>
    	/// Key backing field, a short; reads 0 until assigned.
    	/// </summary>
    	private short _IdOperacao;
    	private string _DescOperacao;
    	/// <summary>
    	/// Inactive flag backing field; false by default, so an unset instance reads as active.
    	/// </summary>
    	private bool _Inativo;
    	/// <summary>
    	/// Raw type code; as a byte it holds 0 to 255 and defaults to 0.
    	/// </summary>
    	private byte _LxTipoOperacao;
    	/// <summary>
    	/// Cache for the resolved type name; the getter below overwrites it from the lookup on each
    	/// read.
    	/// </summary>
    	private string _lxTipoOperacaoName; 
    	/// <summary>
    	/// Id
    	/// </summary>
    	[DataMember]
    	[Key]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name = "Id", Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 0)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.ID_OPERACAO]")]
    	public short IdOperacao
    		{
    		get 
    			{
    				return _IdOperacao;
    			}
    		set
    			{
    			if (_IdOperacao != value)
    				{
    				_IdOperacao = value;
    				}
    			
    			}
    		}
    		
    	/// <summary>
    	/// Descrição
    	/// </summary>
    	[DataMember]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name = "Descrição", Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 1)]
    	[StringLength(20)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.DESC_OPERACAO]")]
    	public string DescOperacao
    		{
    		get 
    			{
    				return _DescOperacao;
    			}
    		set
    			{
    			if (_DescOperacao != value)
    				{
    				_DescOperacao = value;
    				}
    			
    			}
    		}
    		
    	/// <summary>
    	/// Inativo
    	/// </summary>
    	[DataMember]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name = "Inativo", Description = "", GroupName = "", AutoGenerateField = false, ResourceType = null, Order = 2)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO.INATIVO]")]
    	public bool Inativo
    		{
    		get 
    			{
    				return _Inativo;
    			}
    		set
    			{
    			// Setting the flag has no effect on any other property here.
    			if (_Inativo != value)
    				{
    				_Inativo = value;
    				}
    			
    			}
    		}
    		
    	/// <summary>
    	/// LxTipoOperacao
    	/// </summary>
    	[DataMember]
    	[XmlAttribute]
    	[Editable(true)]
    	[Display(Name = "Lx Tipo Operacao", Description = "", GroupName = "", AutoGenerateField = false, ResourceType = null, Order = 3)]
    	[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO.LX_TIPO_OPERACAO]")]
    	public byte LxTipoOperacao
    		{
    		get 
    			{
    				return _LxTipoOperacao;
    			}
    		set
    			{
    			// Changing the code does not touch the cached name; the new name appears the next
    			// time LxTipoOperacaoName is read.
    			if (_LxTipoOperacao != value)
    				{
    				_LxTipoOperacao = value;
    				}
    			
    			}
    		}
    		
    	/// <summary>
    	/// Returns the code-to-text map that LxTipoOperacaoName searches, keyed by the code's
    	/// decimal string form.
    	/// </summary>
    	public Dictionary<string, string> GetLxTipoOperacaoValues()
    		{
    		// The map comes from the domain class on each call; nothing is cached in this
    		// instance.
    		return Beltaro.Adm.NF.BV.Domains.LX_TIPO_OPERACAO.GetValues();
    		}
    	
    	/// <summary>
    	/// LxTipoOperacao
    	/// </summary>
    	[DataMember(IsRequired=false, Name="LxTipoOperacaoName", EmitDefaultValue=true)]
    	[XmlAttribute]
    	[Editable(false)]
    	[Display(Name = "Lx Tipo Operacao", Description = "", GroupName = "", AutoGenerateField = true, ResourceType = null, Order = 0)]
    	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
    	[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
    	public string LxTipoOperacaoName
    		{
    		// Resolves the byte code to its text, e.g. a code of 3 becomes the key "3"; if the map
    		// has "3" its text is returned, otherwise the empty string.
    		get
    			{
    			// LxTipoOperacao is a non-nullable byte, so this branch depends entirely on how
    			// the IsNull extension treats a value type; when it reports true the name is
    			// forced to empty.
    			if (LxTipoOperacao.IsNull())
    				_lxTipoOperacaoName = string.Empty;
    			else
    				{
    				// ToString on a byte gives plain decimal digits with no padding, so map keys
    				// must be written the same way (for example "7", not "07").
    				string valueKey = LxTipoOperacao.ToString();
    				Dictionary<string, string> selectValues = GetLxTipoOperacaoValues();
    				// A code missing from the map yields an empty string instead of throwing, so
    				// an unknown code simply shows no name.
    				string valueValue = selectValues.ContainsKey(valueKey) ? selectValues[valueKey] : string.Empty;
    				// The cache is rewritten only when the resolved text differs, but the value
    				// returned is always the freshly resolved one.
    				if (valueValue != _lxTipoOperacaoName) _lxTipoOperacaoName = valueValue;
    				}
    			return _lxTipoOperacaoName;
    			}
    		set
    			{
    			// A value assigned here lasts only until the next read that takes the lookup
    			// branch, which replaces it with the text resolved from LxTipoOperacao; this
    			// setter mainly lets deserializers assign the member.
    			_lxTipoOperacaoName = value;
    			}
    		}
    	}
}
