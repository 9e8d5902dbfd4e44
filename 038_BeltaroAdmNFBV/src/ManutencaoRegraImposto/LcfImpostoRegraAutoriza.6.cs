/*
 * Declares eight nullable integer key properties of the LcfImpostoRegraAutoriza entity, which
 * derives from Beltaro.Data.Entity. Each property carries attributes for data-contract and XML
 * serialization, for display, and for a lookup whose key path starts at
 * LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA. Every property reads and writes its own
 * underscore-prefixed backing field. Every setter runs the same sequence: it skips a value equal
 * to the current one, then calls ValidateProperty, RaiseDataMemberChanging, assigns the field, and
 * calls RaiseDataMemberChanged, each with the property name as a string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
    public partial class LcfImpostoRegraAutoriza : global::Beltaro.Data.Entity
    {
		/// <summary>
		/// Attribute arguments must be compile-time constants, so the FunctionalPoint text is built
		/// only from literals joined with +. The compiler folds these into one string of Key[value]
		/// entries separated by semicolons, with none after IsMeasure. The DataMember name repeats
		/// the property name as a literal, so renaming the property does not change the contract
		/// name. EmitDefaultValue = true makes the data-contract serializer write the member even
		/// when it is null.
		/// </summary>
		[DataMember(Name = "IdAgrupadorRegraTerceiro", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Agrupador Regra Terceiro", Order = 3, Description = "", GroupName = "", AutoGenerateField = true)]
		[BeltaroPublicationField(LookUpInfo = "Int32#IdAgrupadorRegraTerceiro#true##12:0##Id#2#false##::LookUpLcfAgrupadorRegraPfjTerceiro##false#false##LCF_AGRUPADOR_REGRA_PFJ#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false" , EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA" , IsSuggestion = false )]
		[FunctionalPoint("Precision[12:0];" +
						"IsEditable[false];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
                        "DefaultValue[];" +
                        "DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[LookUpTextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
                        "LookUpName[LookUpLcfAgrupadorRegraPfjTerceiro];" +
                        "LookUpTitle[" + @"Seleção de (Id Agrupador Regra Terceiro)" + "];" +
                        "LookUpQuery[executeLookUpLcfAgrupadorRegraPfjTerceiro];" +
                        "LookUpFinalize[finalizeLookUpLcfAgrupadorRegraPfjTerceiro];" +
						"LookUpDisplayColumns[{\"CodAgrupadorRegraTerceiro\" : \"Código\", \"DescAgrupadorRegraTerceiro\" : \"Descrição\", \"IdAgrupadorRegraTerceiro\" : \"Id\"}];" +
                        "LookUpColumns[{\"CodAgrupadorRegraTerceiro\" : true, \"DescAgrupadorRegraTerceiro\" : true, \"IdAgrupadorRegraTerceiro\" : false}];" +
						"FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA];" +
						"IsMeasure[false]")]
		public Nullable<Int32> IdAgrupadorRegraTerceiro
		{
			// Returns the stored value unchanged; null stays null and is not replaced by a
			// default.
			get
			{
				return _IdAgrupadorRegraTerceiro;
			}
			set
			{
				// Uses the lifted inequality of Nullable<Int32>. Null against null counts as
				// equal, so assigning null to an empty property does nothing. Null against 0
				// counts as different, so clearing 0 to null, or setting 0 on an empty property,
				// both go through. An unchanged value triggers neither validation nor
				// notifications.
				if (_IdAgrupadorRegraTerceiro != value)
				{
                    // Validation runs before any notification or assignment. If this call throws,
                    // the field keeps its old value and neither the changing nor the changed
                    // notification has been raised.
                    this.ValidateProperty("IdAgrupadorRegraTerceiro", value);
					// Raised while the field still holds the old value, so a handler that reads
					// the property here sees the value about to be replaced.
					this.RaiseDataMemberChanging("IdAgrupadorRegraTerceiro");
					// The assignment sits between the two notifications, which is what lets them
					// report the before and after states.
					_IdAgrupadorRegraTerceiro = value;
					this.RaiseDataMemberChanged("IdAgrupadorRegraTerceiro");
				}
			}
		}

		/// <summary>
		/// Same attribute layout as IdAgrupadorRegraTerceiro and the same Display Order of 3. The
		/// property is Int16 rather than Int32, though, so it can only hold values from -32768 to
		/// 32767. The string names in the setter must match the property name exactly, because they
		/// are passed as literals rather than derived from the property.
		/// </summary>
		[DataMember(Name = "IdCfop", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id CFOP", Order = 3, Description = "", GroupName = "", AutoGenerateField = true)]
		[BeltaroPublicationField(LookUpInfo = "Int16#IdCfop#true##60##Id#2#false##::LookUpLcfCodigoFiscalOperacao##false#false##LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false" , EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP" , IsSuggestion = false )]
		[FunctionalPoint("Precision[6:0];" +
						"IsEditable[false];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
                        "DefaultValue[];" +
                        "DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[LookUpTextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
                        "LookUpName[LookUpLcfCodigoFiscalOperacao];" +
                        "LookUpTitle[" + @"Seleção de (Id CFOP)" + "];" +
                        "LookUpQuery[executeLookUpLcfCodigoFiscalOperacao];" +
                        "LookUpFinalize[finalizeLookUpLcfCodigoFiscalOperacao];" +
						"LookUpDisplayColumns[{\"CodCfop\" : \"Código\", \"DescCfop\" : \"Descrição\", \"IdCfop\" : \"Id\"}];" +
                        "LookUpColumns[{\"CodCfop\" : true, \"DescCfop\" : true, \"IdCfop\" : false}];" +
						"FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP];" +
						"IsMeasure[false]")]
		public Nullable<Int16> IdCfop
		{
			get
			{
				return _IdCfop;
			}
			set
			{
				// Same lifted comparison on Nullable<Int16>. For example, 12 to 12 is skipped,
				// while 12 to null or null to 12 runs the full validate-and-notify sequence.
				if (_IdCfop != value)
				{
                    // Validation again precedes the changing notification, so a rejected value
                    // leaves the field and listeners untouched.
                    this.ValidateProperty("IdCfop", value);
					this.RaiseDataMemberChanging("IdCfop");
					_IdCfop = value;
					// Listeners get the changed notification with IdCfop already updated.
					this.RaiseDataMemberChanged("IdCfop");
				}
			}
		}

		/// <summary>
		/// EdmKey and FilterDataKey go through LCF_CLASSIF_FISCAL1 here, and through
		/// LCF_CLASSIF_FISCAL on IdClassifFiscalInicio. Both end at the same ID_CLASSIF_FISCAL
		/// column, so that table segment is the only part of the key telling the two properties
		/// apart. LookUpQuery and LookUpFinalize repeat the LookUpName value with execute and
		/// finalize placed in front.
		/// </summary>
		[DataMember(Name = "IdClassifFiscalFinal", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Classif. Fiscal Final", Order = 4, Description = "", GroupName = "", AutoGenerateField = true)]
		[BeltaroPublicationField(LookUpInfo = "Int16#IdClassifFiscalFinal#true##60##Id#2#false##::LookUpLcfClassifFiscalFinal##false#false##LCF_CLASSIF_FISCAL#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false" , EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.ID_CLASSIF_FISCAL" , IsSuggestion = false )]
		[FunctionalPoint("Precision[6:0];" +
						"IsEditable[false];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
                        "DefaultValue[];" +
                        "DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[LookUpTextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
                        "LookUpName[LookUpLcfClassifFiscalFinal];" +
                        "LookUpTitle[" + @"Seleção de (Id Classif. Fiscal Final)" + "];" +
                        "LookUpQuery[executeLookUpLcfClassifFiscalFinal];" +
                        "LookUpFinalize[finalizeLookUpLcfClassifFiscalFinal];" +
						"LookUpDisplayColumns[{\"CodClassifFiscalFinal\" : \"Código\", \"DescClassifFiscalFinal\" : \"Descrição\", \"IdClassifFiscalFinal\" : \"Id\"}];" +
                        "LookUpColumns[{\"CodClassifFiscalFinal\" : true, \"DescClassifFiscalFinal\" : true, \"IdClassifFiscalFinal\" : false}];" +
						"FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL1.ID_CLASSIF_FISCAL];" +
						"IsMeasure[false]")]
		public Nullable<Int16> IdClassifFiscalFinal
		{
			get
			{
				return _IdClassifFiscalFinal;
			}
			set
			{
				// An equal value returns at once. For example, setting null while the field is
				// already null raises nothing.
				if (_IdClassifFiscalFinal != value)
				{
                    // ValidateProperty receives the proposed value before it is stored, so it
                    // checks the incoming value rather than the current one.
                    this.ValidateProperty("IdClassifFiscalFinal", value);
					this.RaiseDataMemberChanging("IdClassifFiscalFinal");
					_IdClassifFiscalFinal = value;
					// The changed notification is raised last, after the backing field holds the
					// new value.
					this.RaiseDataMemberChanged("IdClassifFiscalFinal");
				}
			}
		}

		/// <summary>
		/// Paired with IdClassifFiscalFinal: same Int16 type, same Display Order of 4, and the same
		/// end column reached through a different table segment. LookUpName, LookUpQuery and
		/// LookUpFinalize use the Inicial spelling, while the property, DataMember and Display
		/// names use Inicio. Each string is matched as written.
		/// </summary>
		[DataMember(Name = "IdClassifFiscalInicio", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Classif. Fiscal Inicio ", Order = 4, Description = "", GroupName = "", AutoGenerateField = true)]
		[BeltaroPublicationField(LookUpInfo = "Int16#IdClassifFiscalInicio#true##60##Id#2#false##::LookUpLcfClassifFiscalInicial##false#false##LCF_CLASSIF_FISCAL#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false" , EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL" , IsSuggestion = false )]
		[FunctionalPoint("Precision[6:0];" +
						"IsEditable[false];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
                        "DefaultValue[];" +
                        "DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[LookUpTextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
                        "LookUpName[LookUpLcfClassifFiscalInicial];" +
                        "LookUpTitle[" + @"Seleção de (Id Classif. Fiscal Inicio )" + "];" +
                        "LookUpQuery[executeLookUpLcfClassifFiscalInicial];" +
                        "LookUpFinalize[finalizeLookUpLcfClassifFiscalInicial];" +
						"LookUpDisplayColumns[{\"CodClassifFiscalInicio\" : \"Código\", \"DescClassifFiscalInicial\" : \"Descrição\", \"IdClassifFiscalInicio\" : \"Id\"}];" +
                        "LookUpColumns[{\"CodClassifFiscalInicio\" : true, \"DescClassifFiscalInicial\" : true, \"IdClassifFiscalInicio\" : false}];" +
						"FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL];" +
						"IsMeasure[false]")]
		public Nullable<Int16> IdClassifFiscalInicio
		{
			get
			{
				return _IdClassifFiscalInicio;
			}
			set
			{
				// Same lifted Nullable<Int16> comparison as the other setters; only a real change,
				// including to or from null, goes further.
				if (_IdClassifFiscalInicio != value)
				{
                    // Validation first, so a throwing validator stops the setter before any event
                    // or assignment.
                    this.ValidateProperty("IdClassifFiscalInicio", value);
					this.RaiseDataMemberChanging("IdClassifFiscalInicio");
					_IdClassifFiscalInicio = value;
					// Raised after assignment, so listeners see the new IdClassifFiscalInicio.
					this.RaiseDataMemberChanged("IdClassifFiscalInicio");
				}
			}
		}

		/// <summary>
		/// This is the first of three properties whose keys end at the same ID_FINALIDADE column.
		/// This one goes through LCF_FINALIDADE2, IdFinalidadeItemF through LCF_FINALIDADE1, and
		/// IdFinalidadeOperacao through LCF_FINALIDADE, so the table segment is what keeps their
		/// keys distinct. Its lookup lists only the Id and description columns, and both are marked
		/// true in LookUpColumns.
		/// </summary>
		[DataMember(Name = "IdFinalidadeEstoque", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código Finalidade Estoque", Order = 2, Description = "", GroupName = "", AutoGenerateField = true)]
		[BeltaroPublicationField(LookUpInfo = "Int16#IdFinalidadeEstoque#true##60##Id#0#true##::LookUpLcfFinalidadeEstoque##false#false##LCF_FINALIDADE#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false" , EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.ID_FINALIDADE" , IsSuggestion = false )]
		[FunctionalPoint("Precision[6:0];" +
						"IsEditable[false];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
                        "DefaultValue[];" +
                        "DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[LookUpTextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
                        "LookUpName[LookUpLcfFinalidadeEstoque];" +
                        "LookUpTitle[" + @"Seleção de (Código Finalidade Estoque)" + "];" +
                        "LookUpQuery[executeLookUpLcfFinalidadeEstoque];" +
                        "LookUpFinalize[finalizeLookUpLcfFinalidadeEstoque];" +
						"LookUpDisplayColumns[{\"IdFinalidadeEstoque\" : \"Id\", \"DescFinalidadeEstoque\" : \"Descrição\"}];" +
                        "LookUpColumns[{\"IdFinalidadeEstoque\" : true, \"DescFinalidadeEstoque\" : true}];" +
						"FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_FINALIDADE2.ID_FINALIDADE];" +
						"IsMeasure[false]")]
		public Nullable<Int16> IdFinalidadeEstoque
		{
			get
			{
				return _IdFinalidadeEstoque;
			}
			set
			{
				// Uses the same skip-on-equal rule, so reassigning the current value, null
				// included, raises no notifications.
				if (_IdFinalidadeEstoque != value)
				{
                    // Runs before the changing notification so an invalid value never reaches the
                    // field.
                    this.ValidateProperty("IdFinalidadeEstoque", value);
					this.RaiseDataMemberChanging("IdFinalidadeEstoque");
					_IdFinalidadeEstoque = value;
					// Listeners are told after IdFinalidadeEstoque has been updated.
					this.RaiseDataMemberChanged("IdFinalidadeEstoque");
				}
			}
		}

		/// <summary>
		/// Its key goes through LCF_FINALIDADE1, and its lookup table in LookUpInfo is
		/// LCF_FINALIDADE, as for IdFinalidadeEstoque. It shares Display Order 2 with
		/// IdFinalidadeEstoque, IdFinalidadeOperacao and IdFormula.
		/// </summary>
		[DataMember(Name = "IdFinalidadeItemF", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código da Finalidade do Item Fiscal", Order = 2, Description = "", GroupName = "", AutoGenerateField = true)]
		[BeltaroPublicationField(LookUpInfo = "Int16#IdFinalidadeItemF#true##60##Id#0#true##::LookUpLcfFinalidadeItemFiscal##false#false##LCF_FINALIDADE#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false" , EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.ID_FINALIDADE" , IsSuggestion = false )]
		[FunctionalPoint("Precision[6:0];" +
						"IsEditable[false];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
                        "DefaultValue[];" +
                        "DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[LookUpTextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
                        "LookUpName[LookUpLcfFinalidadeItemFiscal];" +
                        "LookUpTitle[" + @"Seleção de (Código da Finalidade do Item Fiscal)" + "];" +
                        "LookUpQuery[executeLookUpLcfFinalidadeItemFiscal];" +
                        "LookUpFinalize[finalizeLookUpLcfFinalidadeItemFiscal];" +
						"LookUpDisplayColumns[{\"IdFinalidadeItemF\" : \"Id\", \"DescFinalidadeItemF\" : \"Descrição\"}];" +
                        "LookUpColumns[{\"IdFinalidadeItemF\" : true, \"DescFinalidadeItemF\" : true}];" +
						"FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_FINALIDADE1.ID_FINALIDADE];" +
						"IsMeasure[false]")]
		public Nullable<Int16> IdFinalidadeItemF
		{
			get
			{
				return _IdFinalidadeItemF;
			}
			set
			{
				// Only an actual change proceeds; null to null or equal numbers stop here.
				if (_IdFinalidadeItemF != value)
				{
                    // Validation precedes both notifications and the assignment.
                    this.ValidateProperty("IdFinalidadeItemF", value);
					this.RaiseDataMemberChanging("IdFinalidadeItemF");
					_IdFinalidadeItemF = value;
					// Notification comes after the store, so handlers read the new
					// IdFinalidadeItemF.
					this.RaiseDataMemberChanged("IdFinalidadeItemF");
				}
			}
		}

		/// <summary>
		/// This is the only LookUpInfo in the class with a non-empty field list, naming
		/// IdFinalidadeOperacao and DescFinalidadeOperacao. Its lookup table is
		/// LCF_OPERACAO_FINALIDADE, while EdmKey and FilterDataKey end at
		/// LCF_FINALIDADE.ID_FINALIDADE, so the lookup source and the key path name different
		/// tables.
		/// </summary>
		[DataMember(Name = "IdFinalidadeOperacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código Finalidade Operação", Order = 2, Description = "", GroupName = "", AutoGenerateField = true)]
		[BeltaroPublicationField(LookUpInfo = "Int16#IdFinalidadeOperacao#true##60##Id#0#true##::LookUpLcfOperacaoFinalidade##false#false##LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable#IdFinalidadeOperacao,DescFinalidadeOperacao[IdFinalidadeOperacao,DescFinalidadeOperacao]##true#false" , EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_FINALIDADE.ID_FINALIDADE" , IsSuggestion = false )]
		[FunctionalPoint("Precision[6:0];" +
						"IsEditable[false];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
                        "DefaultValue[];" +
                        "DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[LookUpTextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
                        "LookUpName[LookUpLcfOperacaoFinalidade];" +
                        "LookUpTitle[" + @"Seleção de (Código Finalidade Operação)" + "];" +
                        "LookUpQuery[executeLookUpLcfOperacaoFinalidade];" +
                        "LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];" +
						"LookUpDisplayColumns[{\"IdFinalidadeOperacao\" : \"Id\", \"DescFinalidadeOperacao\" : \"Descrição\"}];" +
                        "LookUpColumns[{\"IdFinalidadeOperacao\" : true, \"DescFinalidadeOperacao\" : true}];" +
						"FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_FINALIDADE.ID_FINALIDADE];" +
						"IsMeasure[false]")]
		public Nullable<Int16> IdFinalidadeOperacao
		{
			get
			{
				return _IdFinalidadeOperacao;
			}
			set
			{
				// Same equality guard; an unchanged value, including null against null, leaves the
				// property silent.
				if (_IdFinalidadeOperacao != value)
				{
                    // Validation runs on the incoming value before anything is changed or
                    // announced.
                    this.ValidateProperty("IdFinalidadeOperacao", value);
					this.RaiseDataMemberChanging("IdFinalidadeOperacao");
					_IdFinalidadeOperacao = value;
					// The changed notification follows the assignment, so listeners see the new
					// IdFinalidadeOperacao.
					this.RaiseDataMemberChanged("IdFinalidadeOperacao");
				}
			}
		}

		/// <summary>
		/// Int32 like IdAgrupadorRegraTerceiro, and with the same Precision entry. Like the three
		/// finalidade blocks, its lookup shows only the Id and description columns and marks both
		/// true, unlike the first four blocks, which mark their Id column false.
		/// </summary>
		[DataMember(Name = "IdFormula", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código da Fórmula Imposto", Order = 2, Description = "", GroupName = "", AutoGenerateField = true)]
		[BeltaroPublicationField(LookUpInfo = "Int32#IdFormula#true##12:0##Id #0#true##::LookUpLcfFormula##false#false##LCF_FORMULA#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false" , EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_FORMULA.ID_FORMULA" , IsSuggestion = false )]
		[FunctionalPoint("Precision[12:0];" +
						"IsEditable[false];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
                        "DefaultValue[];" +
                        "DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[LookUpTextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false];" +
                        "LookUpName[LookUpLcfFormula];" +
                        "LookUpTitle[" + @"Seleção de (Código da Fórmula Imposto)" + "];" +
                        "LookUpQuery[executeLookUpLcfFormula];" +
                        "LookUpFinalize[finalizeLookUpLcfFormula];" +
						"LookUpDisplayColumns[{\"IdFormula\" : \"Id \", \"DescFormula\" : \"Descrição\"}];" +
                        "LookUpColumns[{\"IdFormula\" : true, \"DescFormula\" : true}];" +
						"FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_FORMULA.ID_FORMULA];" +
						"IsMeasure[false]")]
		public Nullable<Int32> IdFormula
		{
			get
			{
				return _IdFormula;
			}
			set
			{
				// Lifted Nullable<Int32> comparison: 7 to 7 is skipped, and 7 to null or null to 0
				// continues.
				if (_IdFormula != value)
				{
                    // ValidateProperty sees the new IdFormula before it is stored. If it throws,
                    // the old value stays and no notification is raised.
                    this.ValidateProperty("IdFormula", value);
					// The changing notification fires while _IdFormula still holds the old value.
					this.RaiseDataMemberChanging("IdFormula");
					_IdFormula = value;
					// Raised only once the new value is in place; this is the last step of every
					// setter in this class.
					this.RaiseDataMemberChanged("IdFormula");
				}
			}
		}
	}
}
