/*
 * Declares four read-side properties of the cash-register entry entity LjvCaixaLancamento. Two
 * carry the branch name and the register operator's name, both reached through the entry's
 * register session. A third carries an ECF serial number, reached through the ECF operation. The
 * fourth is the entry's own monetary amount. Every setter follows the same sequence: compare,
 * validate, raise a changing notification, store, then raise a changed notification. The
 * attributes expose each value to data-contract and XML serialization, set its label and ordering
 * for display, and supply the framework with the lookup name, column path and precision it uses
 * for queries and filters.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja
{
	public partial  class LjvCaixaLancamento: Entity
	{
	
		#region Primitive Properties
		
		/// <summary>
		/// Display name for the branch of the register session. ConnectedField ties it to
		/// CodigoFilialCaixaControle, and the lookup LookUpLjvCaixaCtrl fills this field together
		/// with the branch code and id when a register session is picked. The FilterDataKey and
		/// EdmKey path run through LJV_CAIXA_CTRL, so the value comes from the session's branch,
		/// not from the entry row itself. Length is capped at 60 characters by BeltaroStringLength
		/// and matches Precision "60:0".
		/// </summary>
		[DataMember(Name = "NomeFilialCaixaControle", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Filial", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
  	    [XmlAttribute]
		[BeltaroStringLength(60)]
		[FunctionalPoint(
			Precision = @"60:0",
			IsEditable = false,
			CustomMediaTable = @"",
			IsAutomaticSequency = false,
			IsNull = true,
			DomainName = @"",
			KpiName = @"",
			KpiRelatedAttribute = @"",
			DefaultValue = @"",
			DataFormatString = @"",
			OrderByOrientation = @"Ascending",
			OrderBySequence = @"-1",
			AggregationFunction = @"None",
			ObjectClass = @"TextBox",
			ConnectedField = @"CodigoFilialCaixaControle",
			Mask = @"",
			MaskType = @"",
			ExcludedAsFilter = false,
			LookUpName = @"LookUpLjvCaixaCtrl",
			LookUpTitle = @"Seleção de (Filial)",
			LookUpQuery = @"executeLookUpLjvCaixaCtrl",
			LookUpFinalize = @"finalizeLookUpLjvCaixaCtrl",
			LookUpDisplayColumns = @"{""IdCaixaCtrl"" : ""Controle de Caixa"", ""IdVendedor"" : ""Operador de Caixa"", ""CodVendedor"" : ""Código Vendedor"", ""NomeVendedor"" : ""Nome Vendedor"", ""DataHoraAbertura"" : ""Data Hora Abertura"", ""DataHoraFechamento"" : ""Data Hora Fechamento"", ""CodigoFilialCaixaControle"" : ""Código da Filial"", ""IdFilialPfjCaixaControle"" : ""Id Filial Pfj"", ""NomeFilialCaixaControle"" : ""Filial"", ""CodTerminalTer"" : ""Código do Terminal"", ""DescTerminalTer"" : ""Terminal"", ""IdTerminalTer"" : ""Código da Loja"", ""CodLojaCaixaControleTerminal"" : ""Código da Loja"", ""DescLojaCaixaControleTerminal"" : ""Loja"", ""IdLojaCaixaControleTerminal"" : ""Id Loja""}",
			LookUpColumns = @"{""IdCaixaCtrl"" : false, ""IdVendedor"" : false, ""CodVendedor"" : true, ""NomeVendedor"" : true, ""DataHoraAbertura"" : true, ""DataHoraFechamento"" : true, ""CodigoFilialCaixaControle"" : true, ""IdFilialPfjCaixaControle"" : true, ""NomeFilialCaixaControle"" : true, ""CodTerminalTer"" : true, ""DescTerminalTer"" : true, ""IdTerminalTer"" : true, ""CodLojaCaixaControleTerminal"" : true, ""DescLojaCaixaControleTerminal"" : true, ""IdLojaCaixaControleTerminal"" : true}",
			FilterDataKey = @"LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.NOME_FILIAL",
			IsMeasure = false)]
		[BeltaroPublicationField(
			IsSuggestion = false, 
			LookUpInfo = @"string#NomeFilialCaixaControle#false##60:0##Filial#8#true##::LookUpLjvCaixaCtrl##false#false#LJV_CAIXA_CTRL#LJV_CAIXA_CTRL#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle];CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle]#IdCaixaCtrl[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];NomeVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraAbertura[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraFechamento[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DescTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal]#true#false", 
			EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.NOME_FILIAL")]
		public string NomeFilialCaixaControle 
		{
			// Returns the stored branch name as it is, with no query on read. The text is only as
			// current as the last assignment, for example one made when the LookUpLjvCaixaCtrl
			// lookup fills the session fields.
			get
			{
				// Null is a legal result here, because the field is declared IsNull = true and
				// nothing in the getter replaces a missing name.
				return _NomeFilialCaixaControle;
			}
			// The lookup and user edits both arrive through this setter, so any listener on the
			// change events sees every update, whatever its source.
			set
			{
				// String inequality compares text by value and is case-sensitive. Assigning the
				// same text, or null over null, skips validation and both events. Changing only
				// the letter case, as in "centro" to "Centro", still counts as a change.
				if (_NomeFilialCaixaControle != value)
				{
					// Validation runs before anything is raised or stored. If ValidateProperty
					// throws, the old name stays in place and no listener has been told about a
					// change.
					ValidateProperty("NomeFilialCaixaControle", value);
					// The changing notification goes out while the field still holds the old
					// value, so handlers that read the property at this point see the previous
					// branch name.
					RaiseDataMemberChanging("NomeFilialCaixaControle");
					// The assignment sits between the two notifications. Moving it above the
					// changing call would let "changing" handlers observe the new value too early.
					_NomeFilialCaixaControle = value;
					// Raised only after the store, so handlers reading NomeFilialCaixaControle
					// here get the new name. Together with the changing call it brackets the
					// update.
					RaiseDataMemberChanged("NomeFilialCaixaControle");
				}
			}
		}
		
		/// <summary>
		/// Operator name shown as "Operador de Caixa", taken from the session's seller through the
		/// path LJV_CAIXA_CTRL.LJV_VENDEDOR.NOME_VENDEDOR. It shares the LookUpLjvCaixaCtrl lookup
		/// with the branch name, so a single pick of a register session can fill both.
		/// ConnectedField ties it to CodVendedor, and the text is capped at 120 characters.
		/// </summary>
		[DataMember(Name = "NomeVendedor", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Operador de Caixa", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
  	    [XmlAttribute]
		[BeltaroStringLength(120)]
		[FunctionalPoint(
			Precision = @"120:0",
			IsEditable = false,
			CustomMediaTable = @"",
			IsAutomaticSequency = false,
			IsNull = true,
			DomainName = @"",
			KpiName = @"",
			KpiRelatedAttribute = @"",
			DefaultValue = @"",
			DataFormatString = @"",
			OrderByOrientation = @"Ascending",
			OrderBySequence = @"-1",
			AggregationFunction = @"None",
			ObjectClass = @"TextBox",
			ConnectedField = @"CodVendedor",
			Mask = @"",
			MaskType = @"",
			ExcludedAsFilter = false,
			LookUpName = @"LookUpLjvCaixaCtrl",
			LookUpTitle = @"Seleção de (Operador de Caixa)",
			LookUpQuery = @"executeLookUpLjvCaixaCtrl",
			LookUpFinalize = @"finalizeLookUpLjvCaixaCtrl",
			LookUpDisplayColumns = @"{""IdCaixaCtrl"" : ""Controle de Caixa"", ""IdVendedor"" : ""Operador de Caixa"", ""CodVendedor"" : ""Código Vendedor"", ""NomeVendedor"" : ""Nome Vendedor"", ""DataHoraAbertura"" : ""Data Hora Abertura"", ""DataHoraFechamento"" : ""Data Hora Fechamento"", ""CodigoFilialCaixaControle"" : ""Código da Filial"", ""IdFilialPfjCaixaControle"" : ""Id Filial Pfj"", ""NomeFilialCaixaControle"" : ""Filial"", ""CodTerminalTer"" : ""Código do Terminal"", ""DescTerminalTer"" : ""Terminal"", ""IdTerminalTer"" : ""Código da Loja"", ""CodLojaCaixaControleTerminal"" : ""Código da Loja"", ""DescLojaCaixaControleTerminal"" : ""Loja"", ""IdLojaCaixaControleTerminal"" : ""Id Loja""}",
			LookUpColumns = @"{""IdCaixaCtrl"" : false, ""IdVendedor"" : false, ""CodVendedor"" : true, ""NomeVendedor"" : true, ""DataHoraAbertura"" : true, ""DataHoraFechamento"" : true, ""CodigoFilialCaixaControle"" : true, ""IdFilialPfjCaixaControle"" : true, ""NomeFilialCaixaControle"" : true, ""CodTerminalTer"" : true, ""DescTerminalTer"" : true, ""IdTerminalTer"" : true, ""CodLojaCaixaControleTerminal"" : true, ""DescLojaCaixaControleTerminal"" : true, ""IdLojaCaixaControleTerminal"" : true}",
			FilterDataKey = @"LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.NOME_VENDEDOR",
			IsMeasure = false)]
		[BeltaroPublicationField(
			IsSuggestion = false, 
			LookUpInfo = @"string#NomeVendedor#false##120:0##Nome Vendedor#3#true##::LookUpLjvCaixaCtrl##false#false#LJV_CAIXA_CTRL#LJV_CAIXA_CTRL#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle];CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle]#IdCaixaCtrl[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];NomeVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraAbertura[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraFechamento[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DescTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal]#true#false", 
			EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_VENDEDOR.NOME_VENDEDOR")]
		public string NomeVendedor 
		{
			// Returns the stored operator name unchanged. It can be null when no session has been
			// picked, since the field allows null.
			get
			{
				return _NomeVendedor;
			}
			// Uses the same compare, validate, notify and store order as the other properties, so
			// changes made by the lookup and by code look the same to listeners.
			set
			{
				// An identical name, compared ordinally by value, leaves the property untouched
				// and raises no events. This keeps a lookup that rewrites the same session from
				// producing spurious change traffic.
				if (_NomeVendedor != value)
				{
					// Runs against the proposed name before the old one is replaced. A failure
					// here, for example an over-long name if the 120-character limit is enforced,
					// leaves the previous operator in place.
					ValidateProperty("NomeVendedor", value);
					// Announced before the store, so listeners can still read the outgoing
					// operator name.
					RaiseDataMemberChanging("NomeVendedor");
					_NomeVendedor = value;
					// Fires after the new name is stored. Removing either notification would hide
					// updates from anything bound to this property.
					RaiseDataMemberChanged("NomeVendedor");
				}
			}
		}
		
		/// <summary>
		/// ECF serial number, read through LJV_ECF_OPERACAO.LJV_ECF.NUMERO_SERIE and filled by the
		/// LookUpLjvEcfOperacao lookup. Unlike the two session fields, it has no ConnectedField and
		/// belongs to a different lookup. Its display Order of 7 is the same as Valor's.
		/// </summary>
		[DataMember(Name = "NumeroSerie", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Numero Serie", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
  	    [XmlAttribute]
		[BeltaroStringLength(20)]
		[FunctionalPoint(
			Precision = @"20:0",
			IsEditable = false,
			CustomMediaTable = @"",
			IsAutomaticSequency = false,
			IsNull = true,
			DomainName = @"",
			KpiName = @"",
			KpiRelatedAttribute = @"",
			DefaultValue = @"",
			DataFormatString = @"",
			OrderByOrientation = @"Ascending",
			OrderBySequence = @"-1",
			AggregationFunction = @"None",
			ObjectClass = @"TextBox",
			ConnectedField = @"",
			Mask = @"",
			MaskType = @"",
			ExcludedAsFilter = false,
			LookUpName = @"LookUpLjvEcfOperacao",
			LookUpTitle = @"Seleção de (Numero Serie)",
			LookUpQuery = @"executeLookUpLjvEcfOperacao",
			LookUpFinalize = @"finalizeLookUpLjvEcfOperacao",
			LookUpDisplayColumns = @"{""IdEcf"" : ""Código do Cadastro da ECF"", ""NumeroSerie"" : ""Número Série"", ""Modelo"" : ""Modelo"", ""CodLojaECF"" : ""Código da Loja"", ""DescLojaECF"" : ""Loja"", ""IdLojaECF"" : ""Id Loja1""}",
			LookUpColumns = @"{""IdEcf"" : true, ""NumeroSerie"" : true, ""Modelo"" : true, ""CodLojaECF"" : true, ""DescLojaECF"" : true, ""IdLojaECF"" : false}",
			FilterDataKey = @"LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.LJV_ECF.NUMERO_SERIE",
			IsMeasure = false)]
		[BeltaroPublicationField(
			IsSuggestion = false, 
			LookUpInfo = @"string#NumeroSerie#false##20:0##Número Série#1#true##::LookUpLjvEcfOperacao##false#false#LJV_ECF_OPERACAO#LJV_ECF_OPERACAO#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#IdEcf,NumeroSerie,Modelo[IdEcf,NumeroSerie,Modelo,CodLojaECF,DescLojaECF,IdLojaECF];CodLojaECF,DescLojaECF,IdLojaECF[CodLojaECF,DescLojaECF,IdLojaECF]#IdEcf[CodLojaECF=CodLojaECF,DescLojaECF=DescLojaECF,IdLojaECF=IdLojaECF];NumeroSerie[CodLojaECF=CodLojaECF,DescLojaECF=DescLojaECF,IdLojaECF=IdLojaECF];Modelo[CodLojaECF=CodLojaECF,DescLojaECF=DescLojaECF,IdLojaECF=IdLojaECF]#true#false", 
			EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.LJV_ECF.NUMERO_SERIE")]
		public string NumeroSerie 
		{
			// Returns the stored serial as assigned, possibly null, with no formatting or padding
			// applied.
			get
			{
				return _NumeroSerie;
			}
			// Reached both when the ECF lookup fills the field and on direct assignment. Every
			// path goes through the same checks.
			set
			{
				// Reassigning an equal serial, for example after the same ECF is picked again,
				// exits here without validating or notifying.
				if (_NumeroSerie != value)
				{
					// The 20-character limit from BeltaroStringLength is checked here, before the
					// changing notification. An over-long serial is rejected before any listener
					// sees the change.
					ValidateProperty("NumeroSerie", value);
					// Raised only after validation has passed, so a rejected serial never produces
					// a changing notification without a matching changed one.
					RaiseDataMemberChanging("NumeroSerie");
					// The backing field changes only here, between the two notifications.
					_NumeroSerie = value;
					// Raised last, so handlers see the serial that was just stored.
					RaiseDataMemberChanged("NumeroSerie");
				}
			}
		}
		
		/// <summary>
		/// Amount of the entry itself. It maps straight to the column LJV_CAIXA_LANCAMENTO.VALOR
		/// rather than through a joined table, and it has no lookup. It is the only property here
		/// marked IsEditable = true in FunctionalPoint. Precision 14:2 allows up to 14 digits with
		/// 2 after the decimal point, and "N2" shows two decimals, so 1234.5 displays as 1,234.50
		/// under a culture that uses those separators.
		/// </summary>
		[DataMember(Name = "Valor", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Valor", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
  	    [XmlAttribute]
		[FunctionalPoint(
			Precision = @"14:2",
			IsEditable = true,
			CustomMediaTable = @"",
			IsAutomaticSequency = false,
			IsNull = true,
			DomainName = @"",
			KpiName = @"",
			KpiRelatedAttribute = @"",
			DefaultValue = @"",
			DataFormatString = @"N2",
			OrderByOrientation = @"Ascending",
			OrderBySequence = @"-1",
			AggregationFunction = @"None",
			ObjectClass = @"NumericTextBox",
			ConnectedField = @"",
			Mask = @"",
			MaskType = @"",
			ExcludedAsFilter = false,
			FilterDataKey = @"LJV_CAIXA_LANCAMENTO.VALOR",
			IsMeasure = false)]
		[BeltaroPublicationField(
			IsSuggestion = false, 
			LookUpInfo = @"", 
			EdmKey = "LJV_CAIXA_LANCAMENTO.VALOR")]
		public System.Nullable<decimal> Valor 
		{
			// Returns the nullable amount as stored. Null means no amount was set, which is
			// different from an amount of zero.
			get
			{
				return _Valor;
			}
			// The setter carries no BeltaroStringLength check, so any limit on the numeric value
			// can come only from ValidateProperty.
			set
			{
				// This uses lifted decimal comparison. Null against null counts as equal and skips
				// the update. Null against 0 counts as a change. Because decimal equality ignores
				// scale, 1.0m against 1.00m counts as equal, so the stored value keeps its
				// original scale.
				if (_Valor != value)
				{
					// The new amount is validated before any event or store. If validation throws,
					// the previous amount remains in place.
					ValidateProperty("Valor", value);
					// Listeners notified here can still read the old amount, for example to work
					// out the difference a total will change by.
					RaiseDataMemberChanging("Valor");
					_Valor = value;
					// Raised after the store, so anything that recomputes from Valor sees the
					// updated amount.
					RaiseDataMemberChanged("Valor");
				}
			}
		}
		
		#endregion
		
								
	}
	
}
