/*
 * Holds a partial entity of nullable monetary fields and one nullable short code, bound through
 * attributes to columns of LNF_NOTA_FISCAL_ENTRADA, and builds the metadata map tying its key and
 * foreign-key properties to the LNF_NOTA_FISCAL_CUPOM_REFERENCIADO entity set. Each property
 * setter follows the same sequence: compare with the stored value, validate, raise the changing
 * notification, store, then raise the changed notification. CreateMetaDataMaps extends the list
 * returned by the base Entity with one entry for the coupon set, creating that entry if the base
 * list lacks it. GetLxTipoNfRelacaoValues exposes the value list of the LX_TIPO_NF_RELACAO domain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Domains;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	///	<summary>
	///	LnfNotaFiscalCupomReferenciado PS-0436.D01 - Funcionalidade com origem em XML para contemplar o reposit&#243;rio dos cupons fiscais referenciados na nota
	///	Entidade de Parent Composition
	///	</summary>
	public partial class LnfNotaFiscalCupomReferenciadoParentComposition : Entity
	{
		#region Primitive Properties
		/// <summary>
		/// Nullable decimal with Precision[15:2] and display format N2; its FunctionalPoint key
		/// points at LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_NF even though the entity set here is
		/// the coupon table.
		/// </summary>
		[DataMember(Name="ValorAcrescimoNf", EmitDefaultValue=true)]
                [XmlAttribute()]
                [EditableAttribute(true, AllowInitialValue=true)]
                [DisplayAttribute(Name = "(+)Acréscimo da Nota Fiscal", Description = "", Order=24, AutoGenerateField = true, GroupName="")]
                [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_NF", LookUpInfo = "", IsSuggestion=false)]
		public System.Nullable<decimal> ValorAcrescimoNf
		{
			// Returns the stored value without any computation; null means no amount was set, not
			// zero.
			get
			{
				return this._ValorAcrescimoNf;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal, and decimal
				// equality ignores scale, so setting 10.00 when 10.0 is stored raises no events.
				if (this._ValorAcrescimoNf != value)
				{
					// Validation runs before anything changes, so an exception thrown here leaves
					// the old value in place and fires neither notification.
					this.ValidateProperty("ValorAcrescimoNf", value);
					// The changing notification must precede the assignment so listeners can still
					// read the old value.
					this.RaiseDataMemberChanging("ValorAcrescimoNf");
					this._ValorAcrescimoNf = value;
					// Raised only after the field holds the new value, so handlers reading the
					// property see the updated amount.
					this.RaiseDataMemberChanged("ValorAcrescimoNf");
				}
			}
		}
		/// <summary>
		/// Same setter sequence as ValorAcrescimoNf; DisplayAttribute Order 25 is shared with
		/// ValorImpostoAgregado, so ordering between those two relies on whatever tiebreak the
		/// display layer uses.
		/// </summary>
		[DataMember(Name="ValorDescontoItem", EmitDefaultValue=true)]
                [XmlAttribute()]
                [EditableAttribute(true, AllowInitialValue=true)]
                [DisplayAttribute(Name = "Desconto do Item", Description = "", Order=25, AutoGenerateField = true, GroupName="")]
                [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_ITEM", LookUpInfo = "", IsSuggestion=false)]
		public System.Nullable<decimal> ValorDescontoItem
		{
			get
			{
				return this._ValorDescontoItem;
			}
			set
			{
				// A value equal to the current one is ignored entirely, including validation and
				// both notifications.
				if (this._ValorDescontoItem != value)
				{
					this.ValidateProperty("ValorDescontoItem", value);
					this.RaiseDataMemberChanging("ValorDescontoItem");
					this._ValorDescontoItem = value;
					this.RaiseDataMemberChanged("ValorDescontoItem");
				}
			}
		}
		/// <summary>
		/// Nullable discount amount at the note level, bound to VALOR_DESCONTO_NF with two decimal
		/// places.
		/// </summary>
		[DataMember(Name="ValorDescontoNf", EmitDefaultValue=true)]
                [XmlAttribute()]
                [EditableAttribute(true, AllowInitialValue=true)]
                [DisplayAttribute(Name = "(-)Desconto da Nota Fiscal", Description = "", Order=26, AutoGenerateField = true, GroupName="")]
                [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_NF];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_NF", LookUpInfo = "", IsSuggestion=false)]
		public System.Nullable<decimal> ValorDescontoNf
		{
			get
			{
				return this._ValorDescontoNf;
			}
			set
			{
				if (this._ValorDescontoNf != value)
				{
					this.ValidateProperty("ValorDescontoNf", value);
					this.RaiseDataMemberChanging("ValorDescontoNf");
					this._ValorDescontoNf = value;
					this.RaiseDataMemberChanged("ValorDescontoNf");
				}
			}
		}
		/// <summary>
		/// The FunctionalPoint string marks this field IsEditable[false] while EditableAttribute
		/// says true; the setter itself checks neither flag and accepts any value that passes
		/// ValidateProperty.
		/// </summary>
		[DataMember(Name="ValorDespesa", EmitDefaultValue=true)]
                [XmlAttribute()]
                [EditableAttribute(true, AllowInitialValue=true)]
                [DisplayAttribute(Name = "Despesa", Description = "", Order=27, AutoGenerateField = true, GroupName="")]
                [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_ENTRADA.VALOR_DESPESA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_DESPESA", LookUpInfo = "", IsSuggestion=false)]
		public System.Nullable<decimal> ValorDespesa
		{
			get
			{
				return this._ValorDespesa;
			}
			set
			{
				// Changing from 5.00 to null counts as a change, so validation and both
				// notifications run with a null value.
				if (this._ValorDespesa != value)
				{
					this.ValidateProperty("ValorDespesa", value);
					this.RaiseDataMemberChanging("ValorDespesa");
					this._ValorDespesa = value;
					this.RaiseDataMemberChanged("ValorDespesa");
				}
			}
		}
		/// <summary>
		/// Freight amount bound to VALOR_FRETE; like ValorDespesa it is flagged not editable in
		/// FunctionalPoint but settable in code.
		/// </summary>
		[DataMember(Name="ValorFrete", EmitDefaultValue=true)]
                [XmlAttribute()]
                [EditableAttribute(true, AllowInitialValue=true)]
                [DisplayAttribute(Name = "Frete", Description = "", Order=28, AutoGenerateField = true, GroupName="")]
                [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_ENTRADA.VALOR_FRETE];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_FRETE", LookUpInfo = "", IsSuggestion=false)]
		public System.Nullable<decimal> ValorFrete
		{
			get
			{
				return this._ValorFrete;
			}
			set
			{
				if (this._ValorFrete != value)
				{
					this.ValidateProperty("ValorFrete", value);
					this.RaiseDataMemberChanging("ValorFrete");
					this._ValorFrete = value;
					this.RaiseDataMemberChanged("ValorFrete");
				}
			}
		}
		/// <summary>
		/// Bound to VALOR_IMPOSTO_AGREGADO with Precision[15:2]; flagged IsEditable[false] in
		/// FunctionalPoint.
		/// </summary>
		[DataMember(Name="ValorImpostoAgregado", EmitDefaultValue=true)]
                [XmlAttribute()]
                [EditableAttribute(true, AllowInitialValue=true)]
                [DisplayAttribute(Name = "Imposto Agregado", Description = "", Order=25, AutoGenerateField = true, GroupName="")]
                [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO", LookUpInfo = "", IsSuggestion=false)]
		public System.Nullable<decimal> ValorImpostoAgregado
		{
			get
			{
				return this._ValorImpostoAgregado;
			}
			set
			{
				if (this._ValorImpostoAgregado != value)
				{
					this.ValidateProperty("ValorImpostoAgregado", value);
					this.RaiseDataMemberChanging("ValorImpostoAgregado");
					this._ValorImpostoAgregado = value;
					this.RaiseDataMemberChanged("ValorImpostoAgregado");
				}
			}
		}
		/// <summary>
		/// Insurance amount bound to VALOR_SEGURO, nullable, with display Order 30, the same order
		/// number as LxTipoNotaCredito.
		/// </summary>
		[DataMember(Name="ValorSeguro", EmitDefaultValue=true)]
                [XmlAttribute()]
                [EditableAttribute(true, AllowInitialValue=true)]
                [DisplayAttribute(Name = "Seguro", Description = "", Order=30, AutoGenerateField = true, GroupName="")]
                [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_ENTRADA.VALOR_SEGURO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_SEGURO", LookUpInfo = "", IsSuggestion=false)]
		public System.Nullable<decimal> ValorSeguro
		{
			get
			{
				return this._ValorSeguro;
			}
			set
			{
				if (this._ValorSeguro != value)
				{
					this.ValidateProperty("ValorSeguro", value);
					this.RaiseDataMemberChanging("ValorSeguro");
					this._ValorSeguro = value;
					this.RaiseDataMemberChanged("ValorSeguro");
				}
			}
		}
		/// <summary>
		/// Unlike the other amounts, its DataFormatString is empty, its DefaultValue is 0, and its
		/// EdmKey and FilterDataKey hold "0" instead of a table.column key.
		/// </summary>
		[DataMember(Name="ValorTotal", EmitDefaultValue=true)]
                [XmlAttribute()]
                [EditableAttribute(true, AllowInitialValue=true)]
                [DisplayAttribute(Name = "Valor Total", Description = "", Order=0, AutoGenerateField = true, GroupName="")]
                [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "0", LookUpInfo = "", IsSuggestion=false)]
		public System.Nullable<decimal> ValorTotal
		{
			get
			{
				return this._ValorTotal;
			}
			set
			{
				// The property starts from whatever the backing field holds; the DefaultValue in
				// the FunctionalPoint string is not applied by this setter.
				if (this._ValorTotal != value)
				{
					this.ValidateProperty("ValorTotal", value);
					this.RaiseDataMemberChanging("ValorTotal");
					this._ValorTotal = value;
					this.RaiseDataMemberChanged("ValorTotal");
				}
			}
		}
		/// <summary>
		/// Note total bound to VALOR_TOTAL_NF; this class only stores the value and performs no
		/// summing of the other amounts.
		/// </summary>
		[DataMember(Name="ValorTotalNf", EmitDefaultValue=true)]
                [XmlAttribute()]
                [EditableAttribute(true, AllowInitialValue=true)]
                [DisplayAttribute(Name = "(=)Total da Nota Fiscal", Description = "", Order=31, AutoGenerateField = true, GroupName="")]
                [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF", LookUpInfo = "", IsSuggestion=false)]
		public System.Nullable<decimal> ValorTotalNf
		{
			get
			{
				return this._ValorTotalNf;
			}
			set
			{
				if (this._ValorTotalNf != value)
				{
					this.ValidateProperty("ValorTotalNf", value);
					this.RaiseDataMemberChanging("ValorTotalNf");
					this._ValorTotalNf = value;
					this.RaiseDataMemberChanged("ValorTotalNf");
				}
			}
		}
		/// <summary>
		/// The only non-nullable amount: DataMember IsRequired is true and FunctionalPoint says
		/// IsNull[false], so an unset value reads as 0 rather than null.
		/// </summary>
		[DataMember(Name="ValorTotalProduto", IsRequired=true, EmitDefaultValue=true)]
                [XmlAttribute()]
                [EditableAttribute(true, AllowInitialValue=true)]
                [DisplayAttribute(Name = "(+)Valor Total dos Produtos", Description = "", Order=0, AutoGenerateField = true, GroupName="")]
                [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "0", LookUpInfo = "", IsSuggestion=false)]
		public decimal ValorTotalProduto
		{
			get
			{
				return this._ValorTotalProduto;
			}
			set
			{
				// Plain decimal comparison here, so there is no null case; 0 to 0 raises nothing.
				if (this._ValorTotalProduto != value)
				{
					this.ValidateProperty("ValorTotalProduto", value);
					this.RaiseDataMemberChanging("ValorTotalProduto");
					this._ValorTotalProduto = value;
					this.RaiseDataMemberChanged("ValorTotalProduto");
				}
			}
		}
		/// <summary>
		/// Nullable short code from the LX_TIPO_NOTA_CREDITO domain, shown as a ComboBox with
		/// Precision[0:0].
		/// </summary>
		[DataMember(Name="LxTipoNotaCredito", EmitDefaultValue=true)]
                [XmlAttribute()]
                [EditableAttribute(true, AllowInitialValue=true)]
                [DisplayAttribute(Name = "Tipo de Nota de Crédito", Description = "", Order=30, AutoGenerateField = true, GroupName="")]
                [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_NOTA_CREDITO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO", LookUpInfo = "", IsSuggestion=false)]
		public System.Nullable<short> LxTipoNotaCredito
		{
			get
			{
				return this._LxTipoNotaCredito;
			}
			set
			{
				// Null and a numeric code compare unequal, so clearing a set code still runs
				// validation and raises both notifications.
				if (this._LxTipoNotaCredito != value)
				{
					this.ValidateProperty("LxTipoNotaCredito", value);
					this.RaiseDataMemberChanging("LxTipoNotaCredito");
					this._LxTipoNotaCredito = value;
					this.RaiseDataMemberChanged("LxTipoNotaCredito");
				}
			}
		}
		#endregion

		/// <summary>
		/// Returns the base metadata list extended with the column mappings for the
		/// referenced-coupon entity set.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
		    // Starting from the base result keeps any maps the base Entity already defines; this
		    // method only adds to them.
		    var maps = base.CreateMetaDataMaps();
		    
		    #region LnfNotaFiscalCupomReferenciadoParentComposition
		    // Looks up an existing entry by its qualified set name so properties are attached to
		    // it instead of creating a second entry for the same set.
		    var mapLnfNotaFiscalCupomReferenciadoParentComposition = maps.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO").FirstOrDefault();
		    if (mapLnfNotaFiscalCupomReferenciadoParentComposition == null)
		    {
		        // Created with CheckExistence set to false and typed to the
		        // LNF_NOTA_FISCAL_CUPOM_REFERENCIADO model class when the base list has no entry
		        // for this set.
		        mapLnfNotaFiscalCupomReferenciadoParentComposition = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO"};
		        // Added to the list so later lookups and the returned list include the new entry.
		        maps.Add(mapLnfNotaFiscalCupomReferenciadoParentComposition);
		    }
		    // Each mapping pairs a source property on this entity with a target column; entries
		    // are appended without checking whether the map already holds them.
		    mapLnfNotaFiscalCupomReferenciadoParentComposition.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_COO", Source="NumeroCoo", Target="NUMERO_COO", NoUpdatable=false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO", RelationPropertyName = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO" });
		    mapLnfNotaFiscalCupomReferenciadoParentComposition.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_CUPOM", Source="NumeroCupom", Target="NUMERO_CUPOM", NoUpdatable=false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO", RelationPropertyName = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO" });
		    mapLnfNotaFiscalCupomReferenciadoParentComposition.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.DATA_EMISSAO_CUPOM", Source="DataEmissaoCupom", Target="DATA_EMISSAO_CUPOM", NoUpdatable=false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO", RelationPropertyName = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO" });
		    mapLnfNotaFiscalCupomReferenciadoParentComposition.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LX_TIPO_NF_RELACAO", Source="LxTipoNfRelacao", Target="LX_TIPO_NF_RELACAO", NoUpdatable=false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO", RelationPropertyName = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO" });
		    // The only mapping with IsKey true, making IdNotaFiscalCupomReferenciado the key for
		    // this entity set.
		    mapLnfNotaFiscalCupomReferenciadoParentComposition.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.ID_NOTA_FISCAL_CUPOM_REFERENCIADO", Source="IdNotaFiscalCupomReferenciado", Target="ID_NOTA_FISCAL_CUPOM_REFERENCIADO", TargetKeyName="", NoUpdatable=false, IsKey = true, IsFK = false, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO", RelationPropertyName = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO" });
		    // Foreign key: IdModeloFiscal maps to ID_MODELO_FISCAL, with the set name and relation
		    // naming LCF_MODELO_FISCAL instead of the coupon table.
		    mapLnfNotaFiscalCupomReferenciadoParentComposition.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL", Source="IdModeloFiscal", Target="ID_MODELO_FISCAL", TargetKeyName="", NoUpdatable=false, IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroAdministrativo.LCF_MODELO_FISCAL", RelationPropertyName = "LCF_MODELO_FISCAL" });
		    // Foreign key to LNF_NOTA_FISCAL_ENTRADA, the same table the amount properties above
		    // point to through their EdmKey attributes.
		    mapLnfNotaFiscalCupomReferenciadoParentComposition.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", Source="IdNotaFiscalEntrada", Target="ID_NOTA_FISCAL_ENTRADA", TargetKeyName="", NoUpdatable=false, IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA" });
		    #endregion

		    // All seven mappings are attached to the same entry, whether it came from the base
		    // list or was created above.
		    return maps;
		}
		
		/// <summary>
		/// Returns the code and description pairs of the LX_TIPO_NF_RELACAO domain, mapped above
		/// through the LxTipoNfRelacao property.
		/// </summary>
		public Dictionary<string, string> GetLxTipoNfRelacaoValues()
        {	
            // Delegates directly to the domain type, so the dictionary contents are whatever
            // LX_TIPO_NF_RELACAO.GetValues produces.
            return LX_TIPO_NF_RELACAO.GetValues();
        }
	}
}
