/*
 * Holds properties whose metadata keys point at columns reached from
 * LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO through LNF_NOTA_FISCAL_ITEM_ENTRADA to
 * LNF_NOTA_FISCAL_ENTRADA and the tables linked to it. Each property pairs a backing field with a
 * setter that runs one fixed sequence, keyed by the property's own name as a string: compare with
 * the stored value, call ValidateProperty, call RaiseDataMemberChanging, assign, then call
 * RaiseDataMemberChanged. The attributes carry the rest. DataMember and XmlAttribute drive
 * serialization, Display sets labels and order, and the FunctionalPoint and
 * BeltaroPublicationField strings hold the dotted source path, precision and editability for each
 * field.
 */
using System;
using System.Linq.Expressions;
using Beltaro.Data;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	#region Entidade LnfNotaFiscalItemEntradaImpostoPorItem

	/// <summary>
	/// Entidade LnfNotaFiscalItemEntradaImpostoPorItem
	/// </summary>
	public partial class LnfNotaFiscalItemEntradaImpostoPorItemParentComposition : Entity
	{
		/// <summary>
		/// RazaoSocialNomeCompletoDest
		/// </summary>
		[DataMember(Name = "RazaoSocialNomeCompletoDest")]
		[XmlAttribute()]
		[BeltaroStringLength(120)]
		[EditableAttribute(true)]
		[Display(Name = "Razão Social / Nome Completo do Destinatário", Description = "", Order = 32)]
		[FunctionalPoint(
" FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO];" + @"ConnectedField[CodigoPfjDestinatario];Order[32];Inference[ ];GroupName[ ];" + FP.Precision + @"[120:0];" + FP.AutoGenerateField + @"]", true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO")]
		public string RazaoSocialNomeCompletoDest {
			// The getter returns the stored field directly, with no lookup or lazy load. Its value
			// is whatever was last assigned.
			get {
				return _RazaoSocialNomeCompletoDest;
			}
			set {
				// String != compares by value, so assigning an equal string skips validation and
				// both notifications. Null and "" count as different, so replacing null with ""
				// still runs the full sequence.
				if( _RazaoSocialNomeCompletoDest != value )
				{
					
					// Validation runs before the changing notice and the assignment. If it throws,
					// the field keeps its old value and no notification is raised. The compiler
					// does not check the four name literals, so renaming the property means
					// updating all of them by hand.
					ValidateProperty("RazaoSocialNomeCompletoDest", value);
					RaiseDataMemberChanging("RazaoSocialNomeCompletoDest");
					// The assignment sits between the two calls. Code reacting to the changing
					// call still reads the old value through the getter, and code reacting to the
					// changed call reads the new one.
					_RazaoSocialNomeCompletoDest = value;
					RaiseDataMemberChanged("RazaoSocialNomeCompletoDest");
				}
			}
		}

		/// <summary>
		/// RazaoSocialNomeCompletoEmiss
		/// </summary>
		[DataMember(Name = "RazaoSocialNomeCompletoEmiss")]
		[XmlAttribute()]
		[BeltaroStringLength(120)]
		[EditableAttribute(true)]
		[Display(Name = "Razão Social do Emissor", Description = "", Order = 32)]
		[FunctionalPoint(
" FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO];" + @"ConnectedField[CodigoPfjEmiss];Order[32];Inference[ ];GroupName[ ];" + FP.Precision + @"[120:0];" + FP.AutoGenerateField + @"]", true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO")]
		public string RazaoSocialNomeCompletoEmiss {
			get {
				return _RazaoSocialNomeCompletoEmiss;
			}
			set {
				// This property carries Order 32 in both Display and FunctionalPoint, the same as
				// RazaoSocialNomeCompletoDest. Sorting by that value alone does not separate the
				// two.
				if( _RazaoSocialNomeCompletoEmiss != value )
				{
					
					ValidateProperty("RazaoSocialNomeCompletoEmiss", value);
					RaiseDataMemberChanging("RazaoSocialNomeCompletoEmiss");
					_RazaoSocialNomeCompletoEmiss = value;
					RaiseDataMemberChanged("RazaoSocialNomeCompletoEmiss");
				}
			}
		}

		/// <summary>
		/// RazaoSocialNomeCompletoFilial
		/// </summary>
		[DataMember(Name = "RazaoSocialNomeCompletoFilial")]
		[XmlAttribute()]
		[BeltaroStringLength(120)]
		[EditableAttribute(true)]
		[Display(Name = "Razao Social Nome Completo", Description = "", Order = 35)]
		[FunctionalPoint(
" FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];" + @"ConnectedField[IdFilialPfj];Order[35];Inference[ ];GroupName[ ];" + FP.Precision + @"[120:0];" + FP.IsEditable + @"[false]]", true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		public string RazaoSocialNomeCompletoFilial {
			get {
				return _RazaoSocialNomeCompletoFilial;
			}
			set {
				// The keys reach this name through TBC_FILIAL and then TBC_PFJ. FunctionalPoint
				// ties it to IdFilialPfj through ConnectedField and passes IsEditable false.
				if( _RazaoSocialNomeCompletoFilial != value )
				{
					
					ValidateProperty("RazaoSocialNomeCompletoFilial", value);
					RaiseDataMemberChanging("RazaoSocialNomeCompletoFilial");
					_RazaoSocialNomeCompletoFilial = value;
					RaiseDataMemberChanged("RazaoSocialNomeCompletoFilial");
				}
			}
		}

		/// <summary>
		/// RazaoSocialNomeCompletoTransp
		/// </summary>
		[DataMember(Name = "RazaoSocialNomeCompletoTransp")]
		[XmlAttribute()]
		[BeltaroStringLength(120)]
		[EditableAttribute(true)]
		[Display(Name = "Razão Social da Transportadora", Description = "", Order = 34)]
		[FunctionalPoint(
" FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];" + @"ConnectedField[];Order[34];Inference[ ];GroupName[ ];" + FP.Precision + @"[120:0];" + FP.AutoGenerateField + @"]", true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
		public string RazaoSocialNomeCompletoTransp {
			get {
				return _RazaoSocialNomeCompletoTransp;
			}
			set {
				// The carrier name names no ConnectedField, unlike the recipient, issuer and
				// branch names. Its key path runs through TRANSPORTADORA and then TBC_PFJ.
				if( _RazaoSocialNomeCompletoTransp != value )
				{
					
					ValidateProperty("RazaoSocialNomeCompletoTransp", value);
					RaiseDataMemberChanging("RazaoSocialNomeCompletoTransp");
					_RazaoSocialNomeCompletoTransp = value;
					RaiseDataMemberChanged("RazaoSocialNomeCompletoTransp");
				}
			}
		}

		/// <summary>
		/// SiglaDocumentoTipo
		/// </summary>
		[DataMember(IsRequired = true, Name = "SiglaDocumentoTipo")]
		[XmlAttribute()]
		[BeltaroStringLength(10)]
		[EditableAttribute(true)]
		[Display(Name = "Código do Tipo de Documento ", Description = "", Order = 7)]
		[FunctionalPoint(
" FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];" + @";IsNullKey[false];Order[7];Inference[ ];GroupName[ ];" + FP.Precision + @"[10:0];" + FP.IsEditable + @"[false]]", true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
		public string SiglaDocumentoTipo {
			get {
				return _SiglaDocumentoTipo;
			}
			set {
				// DataMember IsRequired makes DataContractSerializer reject incoming data that
				// lacks this member. The setter itself accepts null and has no length check of its
				// own. The 10 in BeltaroStringLength and Precision[10:0] applies only if
				// ValidateProperty or another metadata reader enforces it.
				if( _SiglaDocumentoTipo != value )
				{
					ValidateProperty("SiglaDocumentoTipo", value);
					RaiseDataMemberChanging("SiglaDocumentoTipo");
					_SiglaDocumentoTipo = value;
					RaiseDataMemberChanged("SiglaDocumentoTipo");
				}
			}
		}

		/// <summary>
		/// UfEmiss
		/// </summary>
		[DataMember(Name = "UfEmiss")]
		[XmlAttribute()]
		[BeltaroStringLength(4)]
		[EditableAttribute(true)]
		[Display(Name = "Uf", Description = "", Order = 35, AutoGenerateField = false)]
		[FunctionalPoint(
" FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF];" + @"ConnectedField[UfEmiss];Order[35];Inference[ ];GroupName[ ];" + FP.Precision + @"[4:0];" + FP.IsEditable + @"[false]]", true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF")]
		public string UfEmiss {
			get {
				return _UfEmiss;
			}
			set {
				// Display sets AutoGenerateField false here, so data-annotation-driven grids leave
				// this field out of generated columns. UfTransp, at the same Order 35, leaves that
				// Display setting unset.
				if( _UfEmiss != value )
				{
					
					ValidateProperty("UfEmiss", value);
					RaiseDataMemberChanging("UfEmiss");
					_UfEmiss = value;
					RaiseDataMemberChanged("UfEmiss");
				}
			}
		}

		/// <summary>
		/// UfTransp
		/// </summary>
		[DataMember(Name = "UfTransp")]
		[XmlAttribute()]
		[BeltaroStringLength(4)]
		[EditableAttribute(true)]
		[Display(Name = "Uf", Description = "", Order = 35)]
		[FunctionalPoint(
" FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.UF];" + @"ConnectedField[];Order[35];Inference[ ];GroupName[ ];" + FP.Precision + @"[4:0];" + FP.IsEditable + @"[false];" + FP.AutoGenerateField + @"]", true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.UF")]
		public string UfTransp {
			get {
				return _UfTransp;
			}
			set {
				// The lifted comparison treats null as distinct from any string, including "".
				// Clearing a stored state code to null therefore still validates and notifies.
				if( _UfTransp != value )
				{
					
					ValidateProperty("UfTransp", value);
					RaiseDataMemberChanging("UfTransp");
					_UfTransp = value;
					RaiseDataMemberChanged("UfTransp");
				}
			}
		}

		/// <summary>
		/// ValorTotalNf
		/// </summary>
		[DataMember(Name = "ValorTotalNf")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name = "(=)Total da Nota Fiscal", Description = "", Order = 31)]
		[FunctionalPoint(
" FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF];" + @"DataFormatString[N2];ConnectedField[];Order[31];Inference[ ];GroupName[ ];" + FP.Precision + @"[15:2];" + FP.IsEditable + @"[false];" + FP.AutoGenerateField + @"]", true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF")]
		public Nullable<decimal> ValorTotalNf {
			get {
				return _ValorTotalNf;
			}
			set {
                // The lifted != on decimal? treats null and 0 as different, so clearing a zero
                // total still runs the sequence. Decimal equality ignores scale. For example, with
                // 10.0m stored, assigning 10.00m compares equal, skips everything and keeps the
                // 10.0 scale. That scale is visible if the value is printed without the N2 format
                // declared in FunctionalPoint.
                if (_ValorTotalNf != value)
				{
					
					ValidateProperty("ValorTotalNf", value);
					RaiseDataMemberChanging("ValorTotalNf");
					_ValorTotalNf = value;
					RaiseDataMemberChanged("ValorTotalNf");
				}
			}
		}

		/// <summary>
		/// ValorTotalProduto
		/// </summary>
		[DataMember(IsRequired = true, Name = "ValorTotalProduto")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name = "(+)Valor Total dos Produtos", Description = "", Order = 0)]
		[FunctionalPoint(
" FilterDataKey[0];" + @"DataFormatString[N2];IsNullKey[false];ConnectedField[];Order[0];Inference[ ];GroupName[ ];" + FP.Precision + @"[15:2];" + FP.IsEditable + @"[false]]", true)]
		[BeltaroPublicationField(EdmKey = "0")]
		public decimal ValorTotalProduto {
			get {
				return _ValorTotalProduto;
			}
			set {
				// This is a non-nullable decimal, so a new instance holds 0m. Assigning 0 to it
				// raises nothing. Its FilterDataKey and EdmKey are the literal "0" rather than a
				// column path, and DataMember IsRequired makes deserialization fail when the
				// member is absent.
				if( _ValorTotalProduto != value )
				{
					ValidateProperty("ValorTotalProduto", value);
					RaiseDataMemberChanging("ValorTotalProduto");
					_ValorTotalProduto = value;
					RaiseDataMemberChanged("ValorTotalProduto");
				}
			}
		}

		/// <summary>
		/// LxTipoNotaCredito
		/// </summary>
		[DataMember(Name = "LxTipoNotaCredito")]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name = "Tipo de Nota de Crédito", Description = "", Order = 30)]
		[FunctionalPoint(
" FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO];" + @"DomainName[LX_TIPO_NOTA_CREDITO];ConnectedField[];Order[30];Inference[ ];GroupName[ ];" + FP.Precision + @"[0:0];" + FP.IsEditable + @"[true];" + FP.AutoGenerateField + @"]", true)]
		[BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO")]
		public Nullable<short> LxTipoNotaCredito {
			get {
				return _LxTipoNotaCredito;
			}
			set {
				// A short? compared with lifted !=, so null and 0 are distinct and switching
				// between them notifies. The setter does not restrict the value to the
				// LX_TIPO_NOTA_CREDITO domain named in FunctionalPoint. Any short passes unless
				// ValidateProperty rejects it.
				if( _LxTipoNotaCredito != value )
				{
					
					ValidateProperty("LxTipoNotaCredito", value);
					RaiseDataMemberChanging("LxTipoNotaCredito");
					_LxTipoNotaCredito = value;
					RaiseDataMemberChanged("LxTipoNotaCredito");
				}
			}
		}
	}

	#endregion
}
