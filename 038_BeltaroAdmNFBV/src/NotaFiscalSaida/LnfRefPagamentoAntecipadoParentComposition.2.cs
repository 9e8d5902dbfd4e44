/*
 * An entity class whose properties map to columns and joined columns named by each attribute's
 * EdmKey and FilterDataKey, all rooted at LNF_REF_PAGAMENTO_ANTECIPADO. Every property in the
 * Public properties region has the same setter path. A changed value is passed to
 * ValidateProperty, then RaiseDataMemberChanging fires, the backing field is written, and
 * RaiseDataMemberChanged fires, all using members reached through Entity. The attributes on each
 * property carry serialization settings (DataMember, XmlAttribute), screen layout (Display), text
 * limits and lookup or filter metadata as plain strings. The Navigation properties region holds
 * plain auto-properties that several CNPJ/CPF fields name as their ConnectedField.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq.Expressions;
using System.ComponentModel.Composition;
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
		public partial class LnfRefPagamentoAntecipadoParentComposition : Entity
		{
			#region Private members
			#endregion
        
			#region Public properties
		
			/// <summary>
			/// Here FilterDataKey and EdmKey are the same text. On the CNPJ/CPF properties further
			/// down, EdmKey drops the leading LNF_REF_PAGAMENTO_ANTECIPADO segment that
			/// FilterDataKey keeps. When a column path is renamed, each pair has to follow its own
			/// pattern.
			/// </summary>
			[DataMember(Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "Id Nota Fiscal Entrada", Description = "", Order= 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
			public Nullable<Int64> IdNotaFiscalEntrada
			{
				// Returns the backing field as it is, with no lazy load and no default put in its
				// place, so null means nothing has been assigned or loaded.
				get 
				{
					return _IdNotaFiscalEntrada;
				}
				set		
				{  
					// For Nullable<Int64> the != operator is lifted: null against null counts as
					// equal and skips the block, while null against 42 counts as different.
					// Assigning the current value therefore runs no validation and raises no
					// events.
					if(_IdNotaFiscalEntrada != value)
					{
						// Validation gets the incoming value while the field still holds the old
						// one. So if a rule inside ValidateProperty reads this property through
						// the getter, it sees the value from before the change.
						this.ValidateProperty("IdNotaFiscalEntrada", value);
						// Changing is raised before the write and Changed after it. Listeners of
						// the first can still read the previous value through the getter, and
						// listeners of the second see the new one, so these three lines must keep
						// this order.
						RaiseDataMemberChanging("IdNotaFiscalEntrada");
						_IdNotaFiscalEntrada = value;
						RaiseDataMemberChanged("IdNotaFiscalEntrada");
					}
				}
			}
		
			/// <summary>
			/// This is an Int64 like IdNotaFiscalEntrada, but it has Display Order 9 and
			/// Precision[24:0] where that one has 15 and 19:0. Its FunctionalPoint string also says
			/// IsEditable[false], which is a setting apart from the [Editable(true)] attribute
			/// above.
			/// </summary>
			[DataMember(Name = "IdNotaFiscalSaida", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "Id Nota Fiscal Saida", Description = "", Order= 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
			public Nullable<Int64> IdNotaFiscalSaida
			{
				get 
				{
					return _IdNotaFiscalSaida;
				}
				set		
				{  
					if(_IdNotaFiscalSaida != value)
					{
						this.ValidateProperty("IdNotaFiscalSaida", value);
						RaiseDataMemberChanging("IdNotaFiscalSaida");
						_IdNotaFiscalSaida = value;
						RaiseDataMemberChanged("IdNotaFiscalSaida");
					}
				}
			}
		
			/// <summary>
			/// IdPfj and NomeFantasiaApelido name the same lookup (LookUpTbcPfjPagamentoAntecipado
			/// with its execute and finalize names) and the same display columns. A change to the
			/// lookup name, query or column list must be made in both FunctionalPoint strings and
			/// both LookUpInfo strings. Precision[10:0] fits Int32, whose largest value,
			/// 2,147,483,647, has ten digits.
			/// </summary>
			[DataMember(Name = "IdPfj", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "Id Pfj", Description = "", Order= 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfjPagamentoAntecipado];LookUpTitle[Seleção de (Id Pfj)];LookUpQuery[executeLookUpTbcPfjPagamentoAntecipado];LookUpFinalize[finalizeLookUpTbcPfjPagamentoAntecipado];LookUpDisplayColumns[{\"IdPfj\" : \"Id Pfj\", \"CnpjCpf\" : \"CNPJ CPF\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}];LookUpColumns[{\"IdPfj\" : false, \"CnpjCpf\" : true, \"NomeFantasiaApelido\" : true}];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.TBC_PFJ.ID_PFJ];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<int>#IdPfj#true##10:0##Id Pfj#0#false##::LookUpTbcPfjPagamentoAntecipado##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.TBC_PFJ.ID_PFJ")]
			public Nullable<Int32> IdPfj
			{
				get 
				{
					return _IdPfj;
				}
				set		
				{  
					if(_IdPfj != value)
					{
						this.ValidateProperty("IdPfj", value);
						RaiseDataMemberChanging("IdPfj");
						_IdPfj = value;
						RaiseDataMemberChanged("IdPfj");
					}
				}
			}
		
			// The 60 in BeltaroStringLength and the 60 in Precision[60:0] state the same limit, so
			// change them together. The same pairing holds for the 20, 5, 6 and 14 limits on the
			// string properties below.
			[DataMember(Name = "NomeFantasiaApelido", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "Fantasia Apelido", Description = "", Order= 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(60)]
            [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcPfjPagamentoAntecipado];LookUpTitle[Seleção de (Fantasia Apelido)];LookUpQuery[executeLookUpTbcPfjPagamentoAntecipado];LookUpFinalize[finalizeLookUpTbcPfjPagamentoAntecipado];LookUpDisplayColumns[{\"IdPfj\" : \"Id Pfj\", \"CnpjCpf\" : \"CNPJ CPF\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\"}];LookUpColumns[{\"IdPfj\" : false, \"CnpjCpf\" : true, \"NomeFantasiaApelido\" : true}];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeFantasiaApelido#false##600##Nome Fantasia Apelido#2#true##::LookUpTbcPfjPagamentoAntecipado##false#false#TBC_PFJ#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.TBC_PFJ.NOME_FANTASIA_APELIDO")]
			public String NomeFantasiaApelido
			{
				get 
				{
					return _NomeFantasiaApelido;
				}
				set		
				{  
					// For strings, != compares content and not references, so assigning an equal
					// string built elsewhere does nothing. Null and the empty string count as
					// different, so switching between them does run validation and raise both
					// events.
					if(_NomeFantasiaApelido != value)
					{
						this.ValidateProperty("NomeFantasiaApelido", value);
						RaiseDataMemberChanging("NomeFantasiaApelido");
						_NomeFantasiaApelido = value;
						RaiseDataMemberChanged("NomeFantasiaApelido");
					}
				}
			}
		
			/// <summary>
			/// NumeroNf, SerieNf and VersaoNfeImportacao are TextBox fields whose keys name a
			/// column straight on LNF_REF_PAGAMENTO_ANTECIPADO. The lookup-backed fields above
			/// instead go through a joined table. Their Display Orders 6, 7 and 8 place them next
			/// to each other.
			/// </summary>
			[DataMember(Name = "NumeroNf", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "Nº Nota Fiscal", Description = "", Order= 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(20)]
            [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.NUMERO_NF];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.NUMERO_NF")]
			public String NumeroNf
			{
				get 
				{
					return _NumeroNf;
				}
				set		
				{  
					if(_NumeroNf != value)
					{
						this.ValidateProperty("NumeroNf", value);
						RaiseDataMemberChanging("NumeroNf");
						_NumeroNf = value;
						RaiseDataMemberChanged("NumeroNf");
					}
				}
			}
		
			[DataMember(Name = "SerieNf", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "Série", Description = "", Order= 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(5)]
            [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.SERIE_NF];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.SERIE_NF")]
			public String SerieNf
			{
				get 
				{
					return _SerieNf;
				}
				set		
				{  
					if(_SerieNf != value)
					{
						// Same guarded sequence as every other setter in this region. A
						// five-character limit applies here, and a value that only differs in case
						// still counts as a change, because string != is case-sensitive.
						this.ValidateProperty("SerieNf", value);
						RaiseDataMemberChanging("SerieNf");
						_SerieNf = value;
						RaiseDataMemberChanged("SerieNf");
					}
				}
			}
		
			[DataMember(Name = "VersaoNfeImportacao", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "Versão Nfe Importação", Description = "", Order= 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(6)]
            [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.VERSAO_NFE_IMPORTACAO];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_REF_PAGAMENTO_ANTECIPADO.VERSAO_NFE_IMPORTACAO")]
			public String VersaoNfeImportacao
			{
				get 
				{
					return _VersaoNfeImportacao;
				}
				set		
				{  
					if(_VersaoNfeImportacao != value)
					{
						this.ValidateProperty("VersaoNfeImportacao", value);
						RaiseDataMemberChanging("VersaoNfeImportacao");
						_VersaoNfeImportacao = value;
						RaiseDataMemberChanged("VersaoNfeImportacao");
					}
				}
			}
		
			/// <summary>
			/// Each CNPJ/CPF property from here down is marked ExcludedAsFilter[true]. All of them
			/// except CnpjIntermediador name a ConnectedField: CnpjCpfDest pairs with
			/// CodigoPfjDestinatario, CnpjCpfEmiss with CodigoPfjEmissor, CnpjCpfFilial with
			/// IdFilialPfj, CnpjCpfRedesp with CodigoPfjRedespacho and CnpjCpfTransp with
			/// CodigoPfjTransportadora. The link is a plain string the compiler does not check, so
			/// renaming a navigation property means editing the matching ConnectedField text too.
			/// </summary>
			[DataMember(Name = "CnpjCpfDest", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "CNPJ/CPF do Destinatário", Description = "", Order= 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(20)]
            [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF")]
			public String CnpjCpfDest
			{
				get 
				{
					return _CnpjCpfDest;
				}
				set		
				{  
					if(_CnpjCpfDest != value)
					{
						this.ValidateProperty("CnpjCpfDest", value);
						RaiseDataMemberChanging("CnpjCpfDest");
						_CnpjCpfDest = value;
						RaiseDataMemberChanged("CnpjCpfDest");
					}
				}
			}
		
			/// <summary>
			/// Display Order 3 is shared by CnpjCpfDest, CnpjCpfEmiss, CnpjCpfFilial, CnpjCpfRedesp
			/// and CnpjCpfTransp. The Order value alone therefore does not decide how these five
			/// rank against each other.
			/// </summary>
			[DataMember(Name = "CnpjCpfEmiss", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "CNPJ do Emissor", Description = "", Order= 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(20)]
            [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmissor];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF")]
			public String CnpjCpfEmiss
			{
				get 
				{
					return _CnpjCpfEmiss;
				}
				set		
				{  
					if(_CnpjCpfEmiss != value)
					{
						this.ValidateProperty("CnpjCpfEmiss", value);
						RaiseDataMemberChanging("CnpjCpfEmiss");
						_CnpjCpfEmiss = value;
						RaiseDataMemberChanged("CnpjCpfEmiss");
					}
				}
			}
		
			/// <summary>
			/// This is the only CNPJ/CPF field here with ObjectClass TextBox instead of
			/// LookUpTextBox and with IsEditable[false] in its FunctionalPoint string. Its
			/// ConnectedField, IdFilialPfj, is an int, not a string code like the others.
			/// </summary>
			[DataMember(Name = "CnpjCpfFilial", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "Cnpj Cpf", Description = "", Order= 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(20)]
            [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF")]
			public String CnpjCpfFilial
			{
				get 
				{
					return _CnpjCpfFilial;
				}
				set		
				{  
					if(_CnpjCpfFilial != value)
					{
						this.ValidateProperty("CnpjCpfFilial", value);
						RaiseDataMemberChanging("CnpjCpfFilial");
						_CnpjCpfFilial = value;
						RaiseDataMemberChanged("CnpjCpfFilial");
					}
				}
			}
		
			/// <summary>
			/// The key path goes through REDESPACHO.TBC_PFJ before reaching CNPJ_CPF, one level
			/// deeper than the DESTINATARIO and EMISSOR paths, which read CNPJ_CPF straight off
			/// those nodes. TRANSPORTADORA below follows the same deeper shape.
			/// </summary>
			[DataMember(Name = "CnpjCpfRedesp", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "CNPJ daTransportadora Redespacho", Description = "", Order= 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(20)]
            [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CNPJ_CPF")]
			public String CnpjCpfRedesp
			{
				get 
				{
					return _CnpjCpfRedesp;
				}
				set		
				{  
					if(_CnpjCpfRedesp != value)
					{
						this.ValidateProperty("CnpjCpfRedesp", value);
						RaiseDataMemberChanging("CnpjCpfRedesp");
						_CnpjCpfRedesp = value;
						RaiseDataMemberChanged("CnpjCpfRedesp");
					}
				}
			}
		
			[DataMember(Name = "CnpjCpfTransp", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "CNPJ da Transportadora", Description = "", Order= 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(20)]
            [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF")]
			public String CnpjCpfTransp
			{
				get 
				{
					return _CnpjCpfTransp;
				}
				set		
				{  
					if(_CnpjCpfTransp != value)
					{
						this.ValidateProperty("CnpjCpfTransp", value);
						RaiseDataMemberChanging("CnpjCpfTransp");
						_CnpjCpfTransp = value;
						RaiseDataMemberChanged("CnpjCpfTransp");
					}
				}
			}
		
			[DataMember(Name = "CnpjIntermediador", EmitDefaultValue = true)]
			[XmlAttribute]
			[Editable(true)]
			[Display(Name = "CNPJ\u202Fdo Intermediador/Marketplace", Description = "", Order= 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
			[BeltaroStringLength(14)]
            [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_REF_PAGAMENTO_ANTECIPADO.LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR")]
			public String CnpjIntermediador
			{
				get 
				{
					return _CnpjIntermediador;
				}
				set		
				{  
					// The setter has no ConnectedField partner to keep in step, since the
					// FunctionalPoint string leaves ConnectedField empty. Only the value itself
					// goes through validation and the two events.
					if(_CnpjIntermediador != value)
					{
						this.ValidateProperty("CnpjIntermediador", value);
						RaiseDataMemberChanging("CnpjIntermediador");
						_CnpjIntermediador = value;
						RaiseDataMemberChanged("CnpjIntermediador");
					}
				}
			}
			#endregion
			#region Navigation properties

            /// <summary>
            /// These auto-properties are the targets named by ConnectedField above. Their setters
            /// skip ValidateProperty and raise neither RaiseDataMemberChanging nor
            /// RaiseDataMemberChanged. They carry no DataMember, XmlAttribute, Display or
            /// FunctionalPoint attributes.
            /// </summary>
            public string CodigoPfjDestinatario { get; set; }

            public string CodigoPfjEmissor { get; set; }

            public string CodigoPfjRedespacho { get; set; }

            public string CodigoPfjTransportadora { get; set; }

            /// <summary>
            /// IdFilialPfj is a non-nullable int, so an instance that never sets it reads 0 and not
            /// null. There is no separate state to tell "not set" apart from a real zero.
            /// </summary>
            public int IdFilialPfj { get; set; }
			#endregion
		}
}
