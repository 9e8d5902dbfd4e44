/*
 * Stores identifier values for a related outgoing-invoice item as a change-tracked entity:
 * operation and operation purpose, issuer and recipient, their countries, the issuer municipality,
 * two address references, the complementary and apportionment invoice numbers, and the recipient
 * tax regime. Every setter follows one pattern. It returns early when the new value equals the
 * stored one. Otherwise it calls ValidateProperty, raises the changing notification, writes the
 * backing field and raises the changed notification, all through members inherited from Entity.
 * Properties share no state with one another, so they can be set in any order. The attributes on
 * each property carry display, data-contract, XML and publication metadata.
 */
using Beltaro.Business.Common;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server; 
using System.Linq.Expressions;
using System.Data.Entity;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	/// <summary>
	/// Nota Fiscal de Entradas Relacionada na Saida com o Documento da Nota Fiscal de Saída.
	/// </summary>
	public partial class LnfNotaFiscalItemRelacionadaParentComposition : Entity
	{

		
		#region Propriedades
		
		/// <summary>
		/// ID da Operação
		/// </summary>
				[Display(Name="ID / Descrição da Operação", Description="", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];" +
@"DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[]" +
@";MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERACAO_FINALIDADE" +
@".LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name="IdOperacao")]
		[XmlAttribute]
		public short IdOperacao {
			get { return _IdOperacao; }
			set
			{
				// The equality guard makes a repeated assignment of the same value silent: no
				// validation runs and no notification reaches listeners, so writing 5 over an
				// existing 5 leaves the entity's change state as it was.
				if (_IdOperacao != value)
				{
					// Validation runs before anything is written or announced; if ValidateProperty
					// throws, the exception leaves the setter before the assignment, so the field
					// keeps its old value and neither notification is raised.
					ValidateProperty("IdOperacao", value);
					// The changing notification is raised while the field still holds the old
					// value, so anything reacting to it observes the value before the edit.
					RaiseDataMemberChanging("IdOperacao");
					// The write sits between the two notifications; moving it before the changing
					// call would let listeners of that event see the new value too early.
					_IdOperacao = value;
					// Raised only after the write, so a handler that reads IdOperacao gets the
					// value just assigned.
					RaiseDataMemberChanged("IdOperacao");
				}
			}
		}
		
		/// <summary>
		/// Código da Finalidade da Operação.
		/// </summary>
				[Display(Name="Código da Finalidade da Operação", Description="", Order=4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttri" +
@"bute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedFie" +
@"ld[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_OPERAC" +
@"AO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name="IdOperacaoFinalidade")]
		[XmlAttribute]
		public int IdOperacaoFinalidade {
			get { return _IdOperacaoFinalidade; }
			set
			{
				// Same guard on an int: only a different number triggers validation and the two
				// notifications.
				if (_IdOperacaoFinalidade != value)
				{
					// The property name is passed as a string literal in three places; the
					// compiler does not check it, so it has to be kept in step with the property
					// name on any rename.
					ValidateProperty("IdOperacaoFinalidade", value);
					RaiseDataMemberChanging("IdOperacaoFinalidade");
					_IdOperacaoFinalidade = value;
					RaiseDataMemberChanged("IdOperacaoFinalidade");
				}
			}
		}
		
		/// <summary>
		/// ID sequencial do Destinatario / Remetente.
		/// </summary>
				[Display(Name="Destinatário ", Description="", Order=17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.ID_PFJ", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute" +
@"[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[" +
@"];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.DESTINATARIO" +
@".ID_PFJ];IsMeasure[false]")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name="IdPfjDest")]
		[XmlAttribute]
		public int IdPfjDest {
			get { return _IdPfjDest; }
			set
			{
				// IdPfjDest and IdPfjEmiss share Display Order 17 but nothing else; this setter
				// reads and writes only its own field.
				if (_IdPfjDest != value)
				{
					// As a required data member this is a plain int, so validation always receives
					// a number, never null.
					ValidateProperty("IdPfjDest", value);
					RaiseDataMemberChanging("IdPfjDest");
					_IdPfjDest = value;
					RaiseDataMemberChanged("IdPfjDest");
				}
			}
		}
		
		/// <summary>
		/// ID sequencial do Emissor.
		/// </summary>
				[Display(Name="Emissor", Description="", Order=17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_PFJ", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute" +
@"[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[" +
@"];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.EMISSOR.ID_" +
@"PFJ];IsMeasure[false]")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name="IdPfjEmiss")]
		[XmlAttribute]
		public int IdPfjEmiss {
			get { return _IdPfjEmiss; }
			set
			{
				// Independent of IdPfjDest: setting the same number on both runs two separate
				// guard checks and raises notifications under two different names.
				if (_IdPfjEmiss != value)
				{
					ValidateProperty("IdPfjEmiss", value);
					RaiseDataMemberChanging("IdPfjEmiss");
					_IdPfjEmiss = value;
					RaiseDataMemberChanged("IdPfjEmiss");
				}
			}
		}
		
		/// <summary>
		/// Pais do emissor.
		/// </summary>
				[Display(Name="Id Pais1", Description="", Order=6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_PAIS.ID_PAIS", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];Default" +
@"Value[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskT" +
@"ype[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.EMISSOR.GEO_PAIS.ID_PAIS];Is" +
@"Measure[false]")]
		[DataMember(EmitDefaultValue = true, IsRequired = false, Name="IdPaisEmissor")]
		[XmlAttribute]
		public System.Nullable<short> IdPaisEmissor {
			get { return _IdPaisEmissor; }
			set
			{
				// For nullable values the lifted != treats two nulls as equal and a null against
				// any value as different: null over null does nothing, while 3 replacing null, or
				// null replacing 3, runs the full validate-and-notify sequence.
				if (_IdPaisEmissor != value)
				{
					// The value handed to validation may be null here, since this member is
					// declared with IsRequired false and a nullable type.
					ValidateProperty("IdPaisEmissor", value);
					RaiseDataMemberChanging("IdPaisEmissor");
					_IdPaisEmissor = value;
					RaiseDataMemberChanged("IdPaisEmissor");
				}
			}
		}
		
		/// <summary>
		/// Pais do destinatario.
		/// </summary>
				[Display(Name="Id Pais1", Description="", Order=6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.GEO_PAIS.ID_PAIS", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[" +
@"];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];Connected" +
@"Field[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.DESTINA" +
@"TARIO.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
		[DataMember(EmitDefaultValue = true, IsRequired = false, Name="IdPaisDestinatario")]
		[XmlAttribute]
		public System.Nullable<short> IdPaisDestinatario {
			get { return _IdPaisDestinatario; }
			set
			{
				// Same lifted comparison as IdPaisEmissor; a change from 3 to 4 or from 3 to null
				// passes the guard, null to null does not.
				if (_IdPaisDestinatario != value)
				{
					// Validation sees the candidate value, possibly null, before the field is
					// touched.
					ValidateProperty("IdPaisDestinatario", value);
					RaiseDataMemberChanging("IdPaisDestinatario");
					_IdPaisDestinatario = value;
					RaiseDataMemberChanged("IdPaisDestinatario");
				}
			}
		}
		
		/// <summary>
		/// Identificador do municipio.
		/// </summary>
				[Display(Name="Id Municipio1", Description="", Order=4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_MUNICIPIO.ID_MUNICIPIO", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribut" +
@"e[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField" +
@"[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.EMISSOR.G" +
@"EO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
		[DataMember(EmitDefaultValue = true, IsRequired = false, Name="IdMunicipioEmissor")]
		[XmlAttribute]
		public System.Nullable<int> IdMunicipioEmissor {
			get { return _IdMunicipioEmissor; }
			set
			{
				// The int? comparison follows the same null rules, so clearing the municipality
				// raises notifications only when a value was stored.
				if (_IdMunicipioEmissor != value)
				{
					// ValidateProperty is called with the literal "IdMunicipioEmissor", matching
					// the property name used in both notifications below.
					ValidateProperty("IdMunicipioEmissor", value);
					RaiseDataMemberChanging("IdMunicipioEmissor");
					_IdMunicipioEmissor = value;
					RaiseDataMemberChanged("IdMunicipioEmissor");
				}
			}
		}
		
		/// <summary>
		/// Referencia ao Endereco da PFJ (Destinatario/Remetente).
		/// </summary>
				[Display(Name="Id Pfj Endereco1", Description="", Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_PFJ_ENDERECO1.ID_PFJ_ENDERECO", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];Defa" +
@"ultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[]" +
@";MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.TBC_PFJ_ENDERECO1.ID_PF" +
@"J_ENDERECO];IsMeasure[false]")]
		[DataMember(EmitDefaultValue = true, IsRequired = false, Name="IdPfjEndereco1")]
		[XmlAttribute]
		public System.Nullable<int> IdPfjEndereco1 {
			get { return _IdPfjEndereco1; }
			set
			{
				// IdPfjEndereco1 has its own field and notification name, separate from
				// IdPfjEndereco; changing one never raises events for the other.
				if (_IdPfjEndereco1 != value)
				{
					// Validation failure here leaves IdPfjEndereco1 unchanged and does not affect
					// IdPfjEndereco.
					ValidateProperty("IdPfjEndereco1", value);
					RaiseDataMemberChanging("IdPfjEndereco1");
					_IdPfjEndereco1 = value;
					RaiseDataMemberChanged("IdPfjEndereco1");
				}
			}
		}
		
		/// <summary>
		/// Referencia ao Endereco da PFJ (Destinatario/Remetente).
		/// </summary>
				[Display(Name="Id Pfj Endereco", Description="", Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_PFJ_ENDERECO.ID_PFJ_ENDERECO", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];Defa" +
@"ultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[]" +
@";MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.TBC_PFJ_ENDERECO.ID_PF" +
@"J_ENDERECO];IsMeasure[false]")]
		[DataMember(EmitDefaultValue = true, IsRequired = false, Name="IdPfjEndereco")]
		[XmlAttribute]
		public System.Nullable<int> IdPfjEndereco {
			get { return _IdPfjEndereco; }
			set
			{
				// Same pattern as IdPfjEndereco1, keyed by the name "IdPfjEndereco"; setting both
				// to 10 runs two independent guard checks.
				if (_IdPfjEndereco != value)
				{
					// Validation precedes the changing notification, as in every other setter, so
					// listeners are only told of values that passed it.
					ValidateProperty("IdPfjEndereco", value);
					RaiseDataMemberChanging("IdPfjEndereco");
					_IdPfjEndereco = value;
					RaiseDataMemberChanged("IdPfjEndereco");
				}
			}
		}
		
		/// <summary>
		/// Numero da nota fiscal de saida complementar.
		/// </summary>
				[Display(Name="", Description="", Order=0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "0", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];Defa" +
@"ultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskTy" +
@"pe[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[DataMember(EmitDefaultValue = true, IsRequired = false, Name="IdNotaFiscalSaidaCompl")]
		[XmlAttribute]
		public System.Nullable<long> IdNotaFiscalSaidaCompl {
			get { return _IdNotaFiscalSaidaCompl; }
			set
			{
				// A 64-bit nullable; the lifted != behaves as for the shorter types, so assigning
				// null over null is skipped.
				if (_IdNotaFiscalSaidaCompl != value)
				{
					// The long? is passed as is to validation, null included.
					ValidateProperty("IdNotaFiscalSaidaCompl", value);
					RaiseDataMemberChanging("IdNotaFiscalSaidaCompl");
					_IdNotaFiscalSaidaCompl = value;
					RaiseDataMemberChanged("IdNotaFiscalSaidaCompl");
				}
			}
		}
		
		/// <summary>
		/// Numero da nota fiscal de saida de rateio.
		/// </summary>
				[Display(Name="", Description="", Order=0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "0", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];Defa" +
@"ultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskTy" +
@"pe[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[DataMember(EmitDefaultValue = true, IsRequired = false, Name="IdNotaFiscalSaidaRateio")]
		[XmlAttribute]
		public System.Nullable<long> IdNotaFiscalSaidaRateio {
			get { return _IdNotaFiscalSaidaRateio; }
			set
			{
				// Independent of IdNotaFiscalSaidaCompl even though both share the same attribute
				// settings; each keeps its own field.
				if (_IdNotaFiscalSaidaRateio != value)
				{
					// On a validation exception the field keeps its previous value and no
					// notification is raised for IdNotaFiscalSaidaRateio.
					ValidateProperty("IdNotaFiscalSaidaRateio", value);
					RaiseDataMemberChanging("IdNotaFiscalSaidaRateio");
					_IdNotaFiscalSaidaRateio = value;
					RaiseDataMemberChanged("IdNotaFiscalSaidaRateio");
				}
			}
		}
		
		/// <summary>
		/// Identificador do regime. Coluna de Leitura.
		/// </summary>
				[Display(Name="Id Regime Tributario1", Description="", Order=4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO", IsSuggestion = false, LookUpInfo = "")]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute" +
@"[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[" +
@"];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_SAIDA.DESTINATARIO.LCF_REGI" +
@"ME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
		[DataMember(EmitDefaultValue = true, IsRequired = false, Name="IdRegimeTributarioDestinatario")]
		[XmlAttribute]
		public System.Nullable<short> IdRegimeTributarioDestinatario {
			get { return _IdRegimeTributarioDestinatario; }
			set
			{
				// short? comparison with the same null rules: null to 2 passes the guard, 2 to 2
				// and null to null do not.
				if (_IdRegimeTributarioDestinatario != value)
				{
					// The candidate value, possibly null, is validated before the changing
					// notification.
					ValidateProperty("IdRegimeTributarioDestinatario", value);
					RaiseDataMemberChanging("IdRegimeTributarioDestinatario");
					_IdRegimeTributarioDestinatario = value;
					// The changed notification fires last, after the field already holds the new
					// tax regime value, completing the same four-step sequence every setter here
					// uses.
					RaiseDataMemberChanged("IdRegimeTributarioDestinatario");
				}
			}
		}
		
		#endregion
	}
}
