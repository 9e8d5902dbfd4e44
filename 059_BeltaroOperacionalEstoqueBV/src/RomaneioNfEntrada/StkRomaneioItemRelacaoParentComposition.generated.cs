/*
 * Adds a display label for the LxTipoEmissao code to this partial entity by looking up the code's
 * string form in the key-to-label dictionary from LX_TIPO_EMISSAO. The getter recomputes the label
 * on every read and stores it in _lxTipoEmissaoName.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.Operacional.Estoque.BV.Domains;
	
	public partial class StkRomaneioItemRelacaoParentComposition : Entity
	{
		/// <summary>
		/// Retorna os valores da coluna LxTipoEmissao como uma combo
		/// </summary>
		public Dictionary<string, string> GetLxTipoEmissaoValues() 
		{
			return LX_TIPO_EMISSAO.GetValues();
		}
		
		[DataMember(Name="LxTipoEmissaoName", EmitDefaultValue=true, IsRequired=false)]
		[System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(false)]
		[DisplayAttribute(Name=@"Tipo de Emissão", Description=@"", GroupName=@"", AutoGenerateField=true, ResourceType=null, Order=0)]
		[FunctionalPoint(Precision=0, IsEditable=true, CustomMediaTable=@"", IsAutomaticSequency=false, IsNull=false, DomainName=@"", KpiName=@"", KpiRelatedAttribute=@"", DefaultValue=@"", DataFormatString=@"", OrderByOrientation=@"Ascending", OrderBySequence=-1, AggregationFunction=@"None", ObjectClass=@"ComboBox", ConnectedField=@"", Mask=@"", MaskType=@"", ExcludedAsFilter=true, FilterDataKey=@"1")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"")]
		public String LxTipoEmissaoName 
		{
			get
			{
				// A null code gives an empty label and replaces whatever was stored before.
				if (LxTipoEmissao.IsNull())
				{
					this._lxTipoEmissaoName = string.Empty;                      
				}
				else
				{   
					var keyLxTipoEmissaoName = LxTipoEmissao.ToString();
					var value = GetLxTipoEmissaoValues();
					// A code missing from the dictionary yields an empty string instead of
					// throwing KeyNotFoundException.
					var newLxTipoEmissaoName = value.ContainsKey(keyLxTipoEmissaoName) ? value[keyLxTipoEmissaoName] : string.Empty;
					
					// The field ends up equal to the new label whether or not this comparison
					// succeeds.
					if (newLxTipoEmissaoName != this._lxTipoEmissaoName) this._lxTipoEmissaoName = newLxTipoEmissaoName;
				}
				return this._lxTipoEmissaoName;
			}
			set
			{
				// A value assigned here lasts only until the next get, which overwrites it from
				// LxTipoEmissao.
				this._lxTipoEmissaoName = value;
			}
		}
	}
}
