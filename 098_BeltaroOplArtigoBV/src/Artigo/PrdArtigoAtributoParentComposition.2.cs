/*
 * Holds the attribute values of an article as properties of a partial entity class that derives
 * from Entity. Each property stores its value in an underscore-prefixed field, and the shared
 * state is only those fields. Every setter follows the same path: it compares the new value with
 * the stored one and stops if they are equal. Otherwise it calls ValidateProperty,
 * RaiseDataMemberChanging, the assignment and RaiseDataMemberChanged, in that order. The
 * attributes on each property set its data-contract name and XML attribute form, its display label
 * and order, and a FunctionalPoint string of Key[value] pairs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;

/// <summary>
/// Atributos do Artigo (PRD_ARTIGO_ATRIBUTO)
/// </summary>
namespace Beltaro.Opl.Artigo.BV.Artigo
{
	public partial class PrdArtigoAtributoParentComposition : Entity
    {
		#region Propriedades

        /// <summary>
        /// Indica se a marca do fabricante do artigo é do próprio eccommerce
		/// <para>
		/// Tabela: TCS_ATRIBUTO
		/// </para>
        /// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IndicaMarcaPropria",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Indica Marca Propria", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.PRD_MARCA_FABRICANTE.INDICA_MARCA_PROPRIA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="PRD_ARTIGO.PRD_MARCA_FABRICANTE.INDICA_MARCA_PROPRIA")]
		public Nullable<bool> IndicaMarcaPropria
		{
		    // Returns the field as stored, so a null value comes back as null rather than being
		    // turned into false.
		    get
		    {
		        return this._IndicaMarcaPropria;
		    }
		    set
		    {
                // The != here is the lifted operator on bool?, so null versus null counts as equal
                // and does nothing. Null versus false counts as different: clearing a stored false
                // to null, or setting false over null, runs the whole pipeline below.
                if (this._IndicaMarcaPropria != value)
		        {
			        // Validation runs before either notification and before the field changes. If
			        // it throws, the old value stays in place and no change events are raised for
			        // this assignment.
			        this.ValidateProperty("IndicaMarcaPropria", value);
			        // The property name is passed as a literal and must be kept in step with the
			        // property by hand, since nothing ties the two together at compile time.
			        this.RaiseDataMemberChanging("IndicaMarcaPropria");
					// The field changes only between the two notifications, so a handler of the
					// changing call still reads the previous value through the getter.
					this._IndicaMarcaPropria = value;
			        // Raised after the assignment, so a handler that reads IndicaMarcaPropria here
			        // sees the new value.
			        this.RaiseDataMemberChanged("IndicaMarcaPropria");
		        }
		    }
		}

        /// <summary>
        /// Indica se o controle de unidade de embarque (caixa) será feito por número de série
		/// <para>
		/// Tabela: TCS_ATRIBUTO
		/// </para>
        /// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="IndicaNumeroSerie",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Controla Número de Série", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="false")]
		public bool IndicaNumeroSerie
		{
		    // The DataMember on this property has IsRequired=true. With DataContractSerializer, an
		    // input document that lacks IndicaNumeroSerie fails to deserialize instead of quietly
		    // leaving false. EmitDefaultValue=true means a false value is still written on output.
		    get
		    {
		        return this._IndicaNumeroSerie;
		    }
		    set
		    {
                // Plain bool comparison: assigning true twice raises the events only on the first
                // call, because the second sees an equal stored value.
                if (this._IndicaNumeroSerie != value)
		        {
			        // ValidateProperty gets the boxed bool before the field is updated, so it
			        // judges the incoming value, not the stored one.
			        this.ValidateProperty("IndicaNumeroSerie", value);
			        this.RaiseDataMemberChanging("IndicaNumeroSerie");
					this._IndicaNumeroSerie = value;
			        // Only this property's name is announced. Any value derived from it elsewhere
			        // gets no separate notification from this setter.
			        this.RaiseDataMemberChanged("IndicaNumeroSerie");
		        }
		    }
		}

        /// <summary>
        /// Indica se o código do artigo é utilizado em documentos de compra
		/// <para>
		/// Tabela: TCS_ATRIBUTO
		/// </para>
        /// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="IndicaSkuCompra",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Utilizado em Compra", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="false")]
		public bool IndicaSkuCompra
		{
		    // Works on its own, with no link to IndicaSkuVenda or IndicaNumeroSerie. Setting it
		    // never changes the other flags, so any rule combining them must be enforced outside
		    // this getter and setter.
		    get
		    {
		        return this._IndicaSkuCompra;
		    }
		    set
		    {
                // Equal values leave the field untouched and raise nothing. A caller that needs a
                // refresh cannot force one by assigning the same value again.
                if (this._IndicaSkuCompra != value)
		        {
			        this.ValidateProperty("IndicaSkuCompra", value);
			        // The changing notification comes after validation. A value that fails
			        // validation by throwing is never announced as about to change.
			        this.RaiseDataMemberChanging("IndicaSkuCompra");
					this._IndicaSkuCompra = value;
			        this.RaiseDataMemberChanged("IndicaSkuCompra");
		        }
		    }
		}

        /// <summary>
        /// Indica se o código do artigo é utilizado em documentos de venda
		/// <para>
		/// Tabela: TCS_ATRIBUTO
		/// </para>
        /// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="IndicaSkuVenda",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Utilizado em Vendas", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="false")]
		public bool IndicaSkuVenda
		{
		    // Required on the data contract like the other Sku flag, so a serialized entity
		    // without IndicaSkuVenda is rejected on deserialization rather than read as false.
		    get
		    {
		        return this._IndicaSkuVenda;
		    }
		    set
		    {
                // The comparison is the only guard. Because there is no re-entrancy check, a
                // handler that sets IndicaSkuVenda to a different value runs the pipeline again
                // inside the current call.
                if (this._IndicaSkuVenda != value)
		        {
			        this.ValidateProperty("IndicaSkuVenda", value);
			        this.RaiseDataMemberChanging("IndicaSkuVenda");
					this._IndicaSkuVenda = value;
			        // By the time this runs the field already holds the new value. If a handler
			        // throws here, the assignment is not undone.
			        this.RaiseDataMemberChanged("IndicaSkuVenda");
		        }
		    }
		}

        /// <summary>
        /// Código item fiscal
		/// <para>
		/// Tabela: TCS_ATRIBUTO
		/// </para>
        /// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="LxCodigoItemFiscal",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Geração do Item Fiscal", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_CODIGO_ITEM_FISCAL];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL")]
		public byte LxCodigoItemFiscal
		{
		    // Stored as a byte, so only 0 to 255 fit. A caller holding an int must cast it: an
		    // unchecked cast of 300 gives 44 (300 minus 256), and a checked cast throws
		    // OverflowException before the setter is reached.
		    get
		    {
		        return this._LxCodigoItemFiscal;
		    }
		    set
		    {
                // Both byte operands are promoted to int for the !=, which changes nothing for
                // equality but means the comparison never overflows.
                if (this._LxCodigoItemFiscal != value)
		        {
			        // The value is boxed as a byte when passed to ValidateProperty, so any range
			        // check there sees the byte already narrowed by the caller.
			        this.ValidateProperty("LxCodigoItemFiscal", value);
			        this.RaiseDataMemberChanging("LxCodigoItemFiscal");
					this._LxCodigoItemFiscal = value;
			        this.RaiseDataMemberChanged("LxCodigoItemFiscal");
		        }
		    }
		}

        /// <summary>
        /// Embalagem do atributo
		/// <para>
		/// Tabela: TCS_ATRIBUTO
		/// </para>
        /// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="LxEmbalagem",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Conteúdo", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[DmvEmbalagem];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="1")]
		public byte LxEmbalagem
		{
		    // Also a byte, but its DataMember is not marked required. When a serialized entity
		    // omits LxEmbalagem, DataContractSerializer does not call this setter, so no
		    // validation or change events happen for it.
		    get
		    {
		        return this._LxEmbalagem;
		    }
		    set
		    {
                // A new entity holds the type default 0 until assigned, so setting 0 first raises
                // nothing, while setting 1 first runs the full pipeline.
                if (this._LxEmbalagem != value)
		        {
			        this.ValidateProperty("LxEmbalagem", value);
			        // The same two-step notification as the other properties: changing with the
			        // old value still stored, then changed with the new one.
			        this.RaiseDataMemberChanging("LxEmbalagem");
					this._LxEmbalagem = value;
			        this.RaiseDataMemberChanged("LxEmbalagem");
		        }
		    }
		}

        /// <summary>
        /// Indicador de mercadoria
		/// <para>
		/// Tabela: TCS_ATRIBUTO
		/// </para>
        /// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,Name="LxIndicadorMercadoria",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Tipo de Artigo", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"")]
        [Beltaro.Tools.BeltaroStringLength(1)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[DmvIndicadorMercadoria];KpiName[];KpiRelatedAttribute[];DefaultValue[""Produto""];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.LX_INDICADOR_MERCADORIA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="PRD_ARTIGO.LX_INDICADOR_MERCADORIA")]
		public string LxIndicadorMercadoria
		{
		    // Returns the string reference as stored, which may be null. The setter does no
		    // trimming or length check of its own, although the property carries
		    // BeltaroStringLength(1).
		    get
		    {
		        return this._LxIndicadorMercadoria;
		    }
		    set
		    {
                // String != compares contents ordinally and case-sensitively. "P" over "p" counts
                // as a change and raises events, and null versus "" also counts as a change.
                if (this._LxIndicadorMercadoria != value)
		        {
			        // The whole string goes to ValidateProperty untouched, so a value longer than
			        // one character reaches validation as it is.
			        this.ValidateProperty("LxIndicadorMercadoria", value);
			        this.RaiseDataMemberChanging("LxIndicadorMercadoria");
					this._LxIndicadorMercadoria = value;
			        // The changed notification follows the assignment even when the new value is
			        // null.
			        this.RaiseDataMemberChanged("LxIndicadorMercadoria");
		        }
		    }
		}

        /// <summary>
        /// Chave da tabela TCS_ATRIBUTO
		/// <para>
		/// Tabela: TCS_ATRIBUTO
		/// </para>
        /// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="Merc1IdPrdGrupoMercadologico",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Id Prd Grupo Mercadologico", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CLASSE_PRODUTO_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.PRD_CLASSE.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="PRD_ARTIGO.PRD_CLASSE.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO")]
		public Int32 Merc1IdPrdGrupoMercadologico
		{
		    // The id is a non-nullable Int32, so "no group" cannot be told apart from 0 through
		    // this getter alone.
		    get
		    {
		        return this._Merc1IdPrdGrupoMercadologico;
		    }
		    set
		    {
                // On a fresh entity the field is 0, so assigning 0 is ignored with no events.
                // Assigning 25 compares 0 with 25 and runs the pipeline.
                if (this._Merc1IdPrdGrupoMercadologico != value)
		        {
			        this.ValidateProperty("Merc1IdPrdGrupoMercadologico", value);
			        this.RaiseDataMemberChanging("Merc1IdPrdGrupoMercadologico");
					this._Merc1IdPrdGrupoMercadologico = value;
			        // Only this id is announced. Merc1IdPrdMercadologico is not touched, so
			        // keeping the two ids consistent is up to the caller.
			        this.RaiseDataMemberChanged("Merc1IdPrdGrupoMercadologico");
		        }
		    }
		}

        /// <summary>
        /// Chave da tabela TCS_ATRIBUTO
		/// <para>
		/// Tabela: TCS_ATRIBUTO
		/// </para>
        /// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="Merc1IdPrdMercadologico",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Id Prd Mercadologico", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ID_PRD_MERCADOLOGICO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="PRD_ARTIGO.PRD_MERCADOLOGICO.ID_PRD_MERCADOLOGICO")]
		public Int32 Merc1IdPrdMercadologico
		{
		    // Independent of Merc1IdPrdGrupoMercadologico: reading it never looks at the group id,
		    // and writing it never resets it.
		    get
		    {
		        return this._Merc1IdPrdMercadologico;
		    }
		    set
		    {
                // Int32 equality makes repeated writes of the same id cheap no-ops, with no
                // validation call and no events.
                if (this._Merc1IdPrdMercadologico != value)
		        {
			        this.ValidateProperty("Merc1IdPrdMercadologico", value);
			        // Validation has already passed when this runs, so listeners of the changing
			        // notification only hear of ids that validation accepted.
			        this.RaiseDataMemberChanging("Merc1IdPrdMercadologico");
					this._Merc1IdPrdMercadologico = value;
			        this.RaiseDataMemberChanged("Merc1IdPrdMercadologico");
		        }
		    }
		}

        /// <summary>
        /// Quantidade de múltiplos de uma unidade de compra com base em uma unidade primária e uma unidade secundária
		/// <para>
		/// Tabela: TCS_ATRIBUTO
		/// </para>
        /// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="MultiploUnidade",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Multiplo Unidade", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
		public Nullable<decimal> MultiploUnidade
		{
		    // Returns the stored decimal?, keeping whatever scale it was set with. For example,
		    // 12.5m gives "12.5" from ToString(), while the N3 format string in FunctionalPoint
		    // would give 12.500.
		    get
		    {
		        return this._MultiploUnidade;
		    }
		    set
		    {
                // Decimal equality ignores scale. If the field holds 12.5m, assigning 12.500m
                // counts as equal, so no events run and the stored value keeps scale 1.
                if (this._MultiploUnidade != value)
		        {
			        // Null is passed through to ValidateProperty like any other value, since the
			        // property type allows it.
			        this.ValidateProperty("MultiploUnidade", value);
			        this.RaiseDataMemberChanging("MultiploUnidade");
					this._MultiploUnidade = value;
			        // Fired after the field holds the new decimal?, including when the value was
			        // cleared to null.
			        this.RaiseDataMemberChanged("MultiploUnidade");
		        }
		    }
		}

        /// <summary>
        /// Nome do atributo no nível 1
		/// <para>
		/// Tabela: TCS_ATRIBUTO
		/// </para>
        /// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="Nivel1Atributo",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Nivel 1", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="1")]
		public Nullable<int> Nivel1Atributo
		{
		    // Returns the stored int?. Null and 0 are different states here, unlike in the
		    // non-nullable id properties above.
		    get
		    {
		        return this._Nivel1Atributo;
		    }
		    set
		    {
                // Setting 0 over null counts as a change under the lifted != and raises events.
                // Setting null over null does nothing.
                if (this._Nivel1Atributo != value)
		        {
			        this.ValidateProperty("Nivel1Atributo", value);
			        this.RaiseDataMemberChanging("Nivel1Atributo");
					this._Nivel1Atributo = value;
			        // Only Nivel1Atributo is announced. The other level properties are not checked
			        // or reset when this level changes.
			        this.RaiseDataMemberChanged("Nivel1Atributo");
		        }
		    }
		}

        /// <summary>
        /// Nome do atributo no nível 2
		/// <para>
		/// Tabela: TCS_ATRIBUTO
		/// </para>
        /// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="Nivel2Atributo",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Nivel 2", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
		public Nullable<int> Nivel2Atributo
		{
		    // Nothing requires Nivel1Atributo to have a value before this level is set. Each level
		    // is read and written on its own.
		    get
		    {
		        return this._Nivel2Atributo;
		    }
		    set
		    {
                // Same lifted comparison as the first level: a write with an equal value, or null
                // over null, is skipped entirely.
                if (this._Nivel2Atributo != value)
		        {
			        this.ValidateProperty("Nivel2Atributo", value);
			        // The changing notification carries only the property name, so listeners that
			        // need the outgoing value must read it through the getter now, before the
			        // field is overwritten.
			        this.RaiseDataMemberChanging("Nivel2Atributo");
					this._Nivel2Atributo = value;
			        this.RaiseDataMemberChanged("Nivel2Atributo");
		        }
		    }
		}

        /// <summary>
        /// Nome do atributo no nível 3
		/// <para>
		/// Tabela: TCS_ATRIBUTO
		/// </para>
        /// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="Nivel3Atributo",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Nivel 3", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
		public Nullable<int> Nivel3Atributo
		{
		    // Plain getter with no fallback to the other levels: a null here stays null even when
		    // Nivel2Atributo holds a value.
		    get
		    {
		        return this._Nivel3Atributo;
		    }
		    set
		    {
                if (this._Nivel3Atributo != value)
		        {
			        // Validation sees the value in isolation. This setter passes no sibling level
			        // values to ValidateProperty.
			        this.ValidateProperty("Nivel3Atributo", value);
			        this.RaiseDataMemberChanging("Nivel3Atributo");
					this._Nivel3Atributo = value;
			        this.RaiseDataMemberChanged("Nivel3Atributo");
		        }
		    }
		}

        /// <summary>
        /// Nome do atributo no nível 4
		/// <para>
		/// Tabela: TCS_ATRIBUTO
		/// </para>
        /// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="Nivel4Atributo",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Nivel 4", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
		public Nullable<int> Nivel4Atributo
		{
		    // Read exactly as stored, so a value written by deserialization or by this setter is
		    // returned unchanged.
		    get
		    {
		        return this._Nivel4Atributo;
		    }
		    set
		    {
                // Assigning the same number again, for example 4 over 4, raises neither
                // notification.
                if (this._Nivel4Atributo != value)
		        {
			        this.ValidateProperty("Nivel4Atributo", value);
			        this.RaiseDataMemberChanging("Nivel4Atributo");
					this._Nivel4Atributo = value;
			        // This is the last step of the setter. After it returns, the field and every
			        // listener agree on the new value.
			        this.RaiseDataMemberChanged("Nivel4Atributo");
		        }
		    }
		}

        /// <summary>
        /// Sigla da unidade de compra primária
		/// <para>
		/// Tabela: TCS_ATRIBUTO
		/// </para>
        /// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="NomeUnidade",EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Unidade", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"")]
        [Beltaro.Tools.BeltaroStringLength(60)]
		[global::Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_ATRIBUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false,LookUpInfo="",EdmKey="PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
		public string NomeUnidade
		{
		    // Returns the unit name string as stored, possibly null. BeltaroStringLength(60) is
		    // declared on the property, but nothing in this getter or setter cuts a longer value.
		    get
		    {
		        return this._NomeUnidade;
		    }
		    set
		    {
                // The ordinal comparison treats "UN" and "UN " with a trailing space as different,
                // so a value padded with spaces triggers the full pipeline even when it reads the
                // same.
                if (this._NomeUnidade != value)
		        {
			        // The string reaches validation untrimmed and in its original case.
			        this.ValidateProperty("NomeUnidade", value);
			        this.RaiseDataMemberChanging("NomeUnidade");
					this._NomeUnidade = value;
			        // Announced after the assignment, like every other property in the class.
			        this.RaiseDataMemberChanged("NomeUnidade");
		        }
		    }
		}


		#endregion Propriedades
	}
}
