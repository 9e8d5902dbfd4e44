/*
 * Defines three properties of the partial entity LjvCaixaLancamento: a six-character terminal
 * code, a seller code of up to 20 characters, and an opening date-time. Each property reads and
 * writes its own private backing field. Each setter runs the same guarded sequence: return early
 * when the value is equal, validate, raise the changing event, assign, then raise the changed
 * event. The attributes control how the field is serialized to DataContract and to XML attributes,
 * and how it is displayed. They also attach a metadata string that ties all three fields to the
 * same lookup, LookUpLjvCaixaCtrl, and to a dotted data key that ends in the matching column.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.LinqExtensions;
using System.Data.Common;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.Runtime;
using Newtonsoft.Json.Linq;
using Beltaro.Framework.BV;
using System.Data.Entity.Infrastructure;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data.Common;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.Runtime;
using Newtonsoft.Json.Linq;
using Beltaro.Framework.BV;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja {
	public partial class LjvCaixaLancamento : Entity {
		/// <summary>
		/// Código do terminal
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodTerminalTer")]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCaixaCtrl];LookUpTitle[Seleção de (Código do Terminal)];LookUpQuery[executeLookUpLjvCaixaCtrl];LookUpFinalize[finalizeLookUpLjvCaixaCtrl];LookUpDisplayColumns[{""IdCaixaCtrl"" : ""Controle de Caixa"", ""IdVendedor"" : ""Operador de Caixa"", ""CodVendedor"" : ""Código Vendedor"", ""NomeVendedor"" : ""Nome Vendedor"", ""DataHoraAbertura"" : ""Data Hora Abertura"", ""DataHoraFechamento"" : ""Data Hora Fechamento"", ""CodigoFilialCaixaControle"" : ""Código da Filial"", ""IdFilialPfjCaixaControle"" : ""Id Filial Pfj"", ""NomeFilialCaixaControle"" : ""Filial"", ""CodTerminalTer"" : ""Código do Terminal"", ""DescTerminalTer"" : ""Terminal"", ""IdTerminalTer"" : ""Código da Loja"", ""CodLojaCaixaControleTerminal"" : ""Código da Loja"", ""DescLojaCaixaControleTerminal"" : ""Loja"", ""IdLojaCaixaControleTerminal"" : ""Id Loja""}];LookUpColumns[{""IdCaixaCtrl"" : false, ""IdVendedor"" : false, ""CodVendedor"" : true, ""NomeVendedor"" : true, ""DataHoraAbertura"" : true, ""DataHoraFechamento"" : true, ""CodigoFilialCaixaControle"" : true, ""IdFilialPfjCaixaControle"" : true, ""NomeFilialCaixaControle"" : true, ""CodTerminalTer"" : true, ""DescTerminalTer"" : true, ""IdTerminalTer"" : true, ""CodLojaCaixaControleTerminal"" : true, ""DescLojaCaixaControleTerminal"" : true, ""IdLojaCaixaControleTerminal"" : true}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL];IsMeasure[false]")]
		[BeltaroStringLength(6)]
		[BeltaroPublicationField(EdmKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL", IsSuggestion=false, LookUpInfo="string#CodTerminalTer#false##6:0##Código do Terminal#9#true##::LookUpLjvCaixaCtrl##false#false#LJV_CAIXA_CTRL#LJV_CAIXA_CTRL#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle];CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle]#IdCaixaCtrl[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];NomeVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraAbertura[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraFechamento[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DescTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal]#true#false")]
		[Display(ResourceType = null, AutoGenerateField = true, Order = 1, GroupName = "", Description = "", Name = "Código do Terminal")]
		[EditableAttribute(true)]
		public string CodTerminalTer {
			// Because the DataMember is marked IsRequired, DataContractSerializer rejects incoming
			// data that lacks this member, and EmitDefaultValue writes it even when it is null.
			// XmlAttribute makes XmlSerializer write it as an attribute rather than an element.
			// BeltaroStringLength(6) matches the Precision[6:0] and IsNull[false] entries in the
			// FunctionalPoint string.
			get {
				// Nothing is trimmed, padded or converted here, so the getter returns whatever the
				// setter stored, including null on a fresh instance before any assignment.
				return this._CodTerminalTer;
			}
			// The order of the steps below matters. Validation comes first, so a rejected value
			// never reaches the events or the field. The changing event fires before the write and
			// the changed event fires after it, so listeners see the old and new values in the
			// right phase.
			set {
				// For strings, the != operator compares content, not references. Assigning
				// "000123" when the field already holds an equal "000123" from another source
				// raises nothing and skips validation. Going from null to "" or from "" to null
				// counts as a change and runs the full sequence.
				if ((this._CodTerminalTer != value)) {
										// The name literal passed here and to both events must
										// match the property name exactly. Renaming the property
										// without changing these three strings leaves validation
										// and notifications keyed to the old name. If
										// ValidateProperty throws, the method stops here, the
										// field keeps its previous value, and no events are
										// raised.
										this.ValidateProperty("CodTerminalTer", value);
					// Raised while the backing field still holds the old value, so a handler that
					// reads CodTerminalTer at this point sees the value being replaced.
					this.RaiseDataMemberChanging("CodTerminalTer");
					// The single write that changes what the getter returns. It happens only after
					// validation has returned normally and the changing notification has gone out.
					this._CodTerminalTer = value;
					// Raised after the assignment, so a handler that reads CodTerminalTer at this
					// point already gets the new value. Moving this line above the assignment
					// would let handlers read the stale value.
					this.RaiseDataMemberChanged("CodTerminalTer");
				}
			}
		}
		
		/// <summary>
		/// Indica o código do vendedor desta venda
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "CodVendedor")]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCaixaCtrl];LookUpTitle[Seleção de (Código do Operador de Caixa)];LookUpQuery[executeLookUpLjvCaixaCtrl];LookUpFinalize[finalizeLookUpLjvCaixaCtrl];LookUpDisplayColumns[{""IdCaixaCtrl"" : ""Controle de Caixa"", ""IdVendedor"" : ""Operador de Caixa"", ""CodVendedor"" : ""Código Vendedor"", ""NomeVendedor"" : ""Nome Vendedor"", ""DataHoraAbertura"" : ""Data Hora Abertura"", ""DataHoraFechamento"" : ""Data Hora Fechamento"", ""CodigoFilialCaixaControle"" : ""Código da Filial"", ""IdFilialPfjCaixaControle"" : ""Id Filial Pfj"", ""NomeFilialCaixaControle"" : ""Filial"", ""CodTerminalTer"" : ""Código do Terminal"", ""DescTerminalTer"" : ""Terminal"", ""IdTerminalTer"" : ""Código da Loja"", ""CodLojaCaixaControleTerminal"" : ""Código da Loja"", ""DescLojaCaixaControleTerminal"" : ""Loja"", ""IdLojaCaixaControleTerminal"" : ""Id Loja""}];LookUpColumns[{""IdCaixaCtrl"" : false, ""IdVendedor"" : false, ""CodVendedor"" : true, ""NomeVendedor"" : true, ""DataHoraAbertura"" : true, ""DataHoraFechamento"" : true, ""CodigoFilialCaixaControle"" : true, ""IdFilialPfjCaixaControle"" : true, ""NomeFilialCaixaControle"" : true, ""CodTerminalTer"" : true, ""DescTerminalTer"" : true, ""IdTerminalTer"" : true, ""CodLojaCaixaControleTerminal"" : true, ""DescLojaCaixaControleTerminal"" : true, ""IdLojaCaixaControleTerminal"" : true}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
		[Display(ResourceType = null, AutoGenerateField = true, Order = 1, GroupName = "", Description = "", Name = "Código do Operador de Caixa")]
		[BeltaroStringLength(20)]
		[EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.COD_VENDEDOR", IsSuggestion=false, LookUpInfo="string#CodVendedor#false##20:0##Código Vendedor#2#true##::LookUpLjvCaixaCtrl##false#false#LJV_CAIXA_CTRL#LJV_CAIXA_CTRL#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle];CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle]#IdCaixaCtrl[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];NomeVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraAbertura[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraFechamento[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DescTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal]#true#false")]
		public string CodVendedor {
			// Unlike the terminal code, this DataMember omits IsRequired, which defaults to false,
			// so a payload without CodVendedor still deserializes and leaves the field null. The
			// metadata agrees with IsNull[true] and allows 20 characters. It names the same lookup
			// as the terminal code, and its LookUpInfo mapping lists CodVendedor=CodVendedor and
			// CodTerminalTer=CodTerminalTer under IdCaixaCtrl.
			get {
				// Returns the stored code unchanged. Null is an expected result here because the
				// member is optional in the data contract.
				return this._CodVendedor;
			}
			// Follows the same compare, validate, changing, assign, changed sequence as
			// CodTerminalTer. Only the name literal and the backing field differ, so any change to
			// the pattern should be applied to all three setters together.
			set {
				// Going from null to "V01" passes this test and runs every step. Assigning "V01"
				// again returns at once with no validation and no events. Going from "V01" back to
				// null is treated as a change.
				if ((this._CodVendedor != value)) {
										// Validation is reached only when the incoming value
										// differs from the stored one. Re-assigning the current
										// value never revalidates it, even if the rules declared
										// on the property have since been evaluated differently
										// elsewhere.
										this.ValidateProperty("CodVendedor", value);
					// Fires before the backing field changes, so the getter still yields the
					// previous seller code while this notification is being handled.
					this.RaiseDataMemberChanging("CodVendedor");
					// The backing field is written directly, not through the property, which keeps
					// this from re-entering the setter and raising the events a second time.
					this._CodVendedor = value;
					// Signals completion with the new seller code already stored. Handlers that
					// read CodVendedor from here get the assigned value, including null.
					this.RaiseDataMemberChanged("CodVendedor");
				}
			}
		}
		
		/// <summary>
		/// Data Hora Abertura
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DataHoraAbertura")]
		[XmlAttribute()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCaixaCtrl];LookUpTitle[Seleção de (Data Hora Abertura)];LookUpQuery[executeLookUpLjvCaixaCtrl];LookUpFinalize[finalizeLookUpLjvCaixaCtrl];LookUpDisplayColumns[{""IdCaixaCtrl"" : ""Controle de Caixa"", ""IdVendedor"" : ""Operador de Caixa"", ""CodVendedor"" : ""Código Vendedor"", ""NomeVendedor"" : ""Nome Vendedor"", ""DataHoraAbertura"" : ""Data Hora Abertura"", ""DataHoraFechamento"" : ""Data Hora Fechamento"", ""CodigoFilialCaixaControle"" : ""Código da Filial"", ""IdFilialPfjCaixaControle"" : ""Id Filial Pfj"", ""NomeFilialCaixaControle"" : ""Filial"", ""CodTerminalTer"" : ""Código do Terminal"", ""DescTerminalTer"" : ""Terminal"", ""IdTerminalTer"" : ""Código da Loja"", ""CodLojaCaixaControleTerminal"" : ""Código da Loja"", ""DescLojaCaixaControleTerminal"" : ""Loja"", ""IdLojaCaixaControleTerminal"" : ""Id Loja""}];LookUpColumns[{""IdCaixaCtrl"" : false, ""IdVendedor"" : false, ""CodVendedor"" : true, ""NomeVendedor"" : true, ""DataHoraAbertura"" : true, ""DataHoraFechamento"" : true, ""CodigoFilialCaixaControle"" : true, ""IdFilialPfjCaixaControle"" : true, ""NomeFilialCaixaControle"" : true, ""CodTerminalTer"" : true, ""DescTerminalTer"" : true, ""IdTerminalTer"" : true, ""CodLojaCaixaControleTerminal"" : true, ""DescLojaCaixaControleTerminal"" : true, ""IdLojaCaixaControleTerminal"" : true}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA];IsMeasure[false]")]
		[Display(ResourceType = null, AutoGenerateField = true, Order = 1, GroupName = "", Description = "", Name = "Data Hora Abertura")]
		[EditableAttribute(true)]
		[BeltaroPublicationField(EdmKey="LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA", IsSuggestion=false, LookUpInfo="DateTime#DataHoraAbertura#false##10:0##Data Hora Abertura#4#true##::LookUpLjvCaixaCtrl##false#false#LJV_CAIXA_CTRL#LJV_CAIXA_CTRL#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle];CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle]#IdCaixaCtrl[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];NomeVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraAbertura[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraFechamento[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DescTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal]#true#false")]
		public System.DateTime DataHoraAbertura {
			// DateTime is a value type, so this property cannot be null. Until it is set, the
			// getter returns DateTime.MinValue. The member is required in the data contract. The
			// metadata formats it as dd/MM/yyyy HH:mm:ss, which shows two-digit day and month, a
			// four-digit year and a 24-hour clock with seconds, and gives it the DateTimeTextBox
			// object class.
			get {
				// Returns a copy of the stored struct, so changing the returned value never alters
				// the entity. Only the setter can replace it.
				return this._DataHoraAbertura;
			}
			// The same guarded sequence as the two string properties. The difference is that the
			// comparison below runs on DateTime equality, which has its own rules for what counts
			// as a change.
			set {
				// The DateTime != operator compares only Ticks and ignores Kind. If the stored
				// value has Ticks 1000 with Kind Utc and the new value has Ticks 1000 with Kind
				// Local, nothing happens and the stored Kind stays Utc. A difference of one tick
				// counts as a change.
				if ((this._DataHoraAbertura != value)) {
										// The DateTime is boxed into the object parameter for
										// validation. If this call throws, the opening time stays
										// as it was and neither notification is raised.
										this.ValidateProperty("DataHoraAbertura", value);
					// Fires while DataHoraAbertura still returns the old timestamp, so a listener
					// can compare it with what is about to be stored.
					this.RaiseDataMemberChanging("DataHoraAbertura");
					// Stores the new timestamp, including its Kind. The getter returns this exact
					// value afterwards, with no conversion between local and universal time.
					this._DataHoraAbertura = value;
					// Raised last, once the new opening time is in place. A handler that reads
					// DataHoraAbertura here sees the stored value and can react to it.
					this.RaiseDataMemberChanged("DataHoraAbertura");
				}
			}
		}
	}
}
