/*
 * Adds further change-tracked properties to the slip and to its item, static lookup hooks that
 * receive a query by reference, and a reflection-based copy between items. The slip's properties
 * fall into two groups by their attributes. Some carry a data key that reaches a column either
 * directly on STK_ROMANEIO or through the invoice list relation. The others have an empty key and
 * ExcludedAsFilter set, so they hold values with no column and are not offered as filters. Each
 * setter compares, then validates and notifies only on a real change. CopyInstanceFrom assigns
 * through those same setters, so a copy raises the same notices an edit would.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    /// <summary>
    /// The slip's properties over the backing fields of StkRomaneio.cs that its pieces, rules and business filter read and
    /// that no piece declares (missing from the first commit), in the pieces' shape (validated, with change notices);
    /// the ones without a column (the screen's typing and message fields) carry no data key. The lookup hooks the
    /// service's lookups call pass the query through unchanged, as the sibling slip screens' do.
    /// </summary>
    public partial class StkRomaneio : Entity
    {
        /// <summary>
        /// Nullable bool with three states; under lifted != null and false differ, so moving from
        /// unset to false counts as a change and raises notices.
        /// </summary>
        [DataMember(Name = "IndicaEmissaoAgrupada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissão Agrupada", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_EMISSAO_AGRUPADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_EMISSAO_AGRUPADA")]
        public System.Nullable<System.Boolean> IndicaEmissaoAgrupada
        {
            get { return this._IndicaEmissaoAgrupada; }
            set
            {
                if (this._IndicaEmissaoAgrupada != value)
                {
                    this.ValidateProperty("IndicaEmissaoAgrupada", value);
                    this.RaiseDataMemberChanging("IndicaEmissaoAgrupada");
                    this._IndicaEmissaoAgrupada = value;
                    this.RaiseDataMemberChanged("IndicaEmissaoAgrupada");
                }
            }
        }

        /// <summary>
        /// Non-nullable Boolean with no data key and ExcludedAsFilter true: it is bound to no
        /// column, is not offered as a filter, and reads false until set.
        /// </summary>
        [DataMember(Name = "IndicaNotaEspelho", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nota Espelho", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public Boolean IndicaNotaEspelho
        {
            get { return this._IndicaNotaEspelho; }
            set
            {
                // On a fresh instance, assigning false compares equal to the default and raises
                // nothing; only true starts the validate and notify sequence.
                if (this._IndicaNotaEspelho != value)
                {
                    this.ValidateProperty("IndicaNotaEspelho", value);
                    this.RaiseDataMemberChanging("IndicaNotaEspelho");
                    this._IndicaNotaEspelho = value;
                    this.RaiseDataMemberChanged("IndicaNotaEspelho");
                }
            }
        }

        /// <summary>
        /// Another columnless flag; it starts at false, so only assigning true on a new slip fires
        /// the notices.
        /// </summary>
        [DataMember(Name = "IndicaRelacionaNotasAutomaticamente", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Relaciona Notas Automaticamente", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public Boolean IndicaRelacionaNotasAutomaticamente
        {
            get { return this._IndicaRelacionaNotasAutomaticamente; }
            set
            {
                if (this._IndicaRelacionaNotasAutomaticamente != value)
                {
                    this.ValidateProperty("IndicaRelacionaNotasAutomaticamente", value);
                    this.RaiseDataMemberChanging("IndicaRelacionaNotasAutomaticamente");
                    this._IndicaRelacionaNotasAutomaticamente = value;
                    this.RaiseDataMemberChanged("IndicaRelacionaNotasAutomaticamente");
                }
            }
        }

        /// <summary>
        /// Nullable like the grouped-emission flag but without a data key, so it can be unset
        /// (null) and still never reaches a column or a filter.
        /// </summary>
        [DataMember(Name = "IndicaConsumoFinalNF", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Consumidor Final", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public System.Nullable<System.Boolean> IndicaConsumoFinalNF
        {
            get { return this._IndicaConsumoFinalNF; }
            set
            {
                if (this._IndicaConsumoFinalNF != value)
                {
                    this.ValidateProperty("IndicaConsumoFinalNF", value);
                    this.RaiseDataMemberChanging("IndicaConsumoFinalNF");
                    this._IndicaConsumoFinalNF = value;
                    this.RaiseDataMemberChanged("IndicaConsumoFinalNF");
                }
            }
        }

        /// <summary>
        /// Its key is STK_ROMANEIO.LX_STATUS_DOCUMENTO, directly on the slip rather than under the
        /// invoice list. As a non-nullable Int32 it reads 0 until assigned.
        /// </summary>
        [DataMember(Name = "LxStatusDocumento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status do Documento", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LX_STATUS_DOCUMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LX_STATUS_DOCUMENTO")]
        public Int32 LxStatusDocumento
        {
            get { return this._LxStatusDocumento; }
            set
            {
                // Plain int comparison, so reassigning the same status code is a no-op with no
                // validation.
                if (this._LxStatusDocumento != value)
                {
                    this.ValidateProperty("LxStatusDocumento", value);
                    this.RaiseDataMemberChanging("LxStatusDocumento");
                    this._LxStatusDocumento = value;
                    this.RaiseDataMemberChanged("LxStatusDocumento");
                }
            }
        }

        /// <summary>
        /// Nullable Int16 keyed under the invoice list relation; assigning (short)3 over null is a
        /// change, and assigning null over 3 is one too.
        /// </summary>
        [DataMember(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status da NF-e", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_STATUS_NFE")]
        public System.Nullable<Int16> LxStatusNfe
        {
            get { return this._LxStatusNfe; }
            set
            {
                if (this._LxStatusNfe != value)
                {
                    this.ValidateProperty("LxStatusNfe", value);
                    this.RaiseDataMemberChanging("LxStatusNfe");
                    this._LxStatusNfe = value;
                    this.RaiseDataMemberChanged("LxStatusNfe");
                }
            }
        }

        /// <summary>
        /// Keyed directly on STK_ROMANEIO like the document status, and likewise non-nullable, so
        /// it cannot express "no status" apart from whatever 0 means to callers.
        /// </summary>
        [DataMember(Name = "LxStatusRomaneio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status do Romaneio", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LX_STATUS_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LX_STATUS_ROMANEIO")]
        public Int32 LxStatusRomaneio
        {
            get { return this._LxStatusRomaneio; }
            set
            {
                if (this._LxStatusRomaneio != value)
                {
                    this.ValidateProperty("LxStatusRomaneio", value);
                    this.RaiseDataMemberChanging("LxStatusRomaneio");
                    this._LxStatusRomaneio = value;
                    this.RaiseDataMemberChanged("LxStatusRomaneio");
                }
            }
        }

        /// <summary>
        /// Byte? limits stored values to 0 to 255 or null; a wider integer must be cast by the
        /// caller before it can be assigned.
        /// </summary>
        [DataMember(Name = "LxTipoEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Emissão", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.LX_TIPO_EMISSAO")]
        public System.Nullable<Byte> LxTipoEmissao
        {
            get { return this._LxTipoEmissao; }
            set
            {
                if (this._LxTipoEmissao != value)
                {
                    this.ValidateProperty("LxTipoEmissao", value);
                    this.RaiseDataMemberChanging("LxTipoEmissao");
                    this._LxTipoEmissao = value;
                    this.RaiseDataMemberChanged("LxTipoEmissao");
                }
            }
        }

        /// <summary>
        /// Nullable Int32 keyed directly on STK_ROMANEIO, not through the invoice list.
        /// </summary>
        [DataMember(Name = "LxTabelaValorizacaoPadrao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tabela de Valorização", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.LX_TABELA_VALORIZACAO_PADRAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.LX_TABELA_VALORIZACAO_PADRAO")]
        public System.Nullable<Int32> LxTabelaValorizacaoPadrao
        {
            get { return this._LxTabelaValorizacaoPadrao; }
            set
            {
                if (this._LxTabelaValorizacaoPadrao != value)
                {
                    this.ValidateProperty("LxTabelaValorizacaoPadrao", value);
                    this.RaiseDataMemberChanging("LxTabelaValorizacaoPadrao");
                    this._LxTabelaValorizacaoPadrao = value;
                    this.RaiseDataMemberChanged("LxTabelaValorizacaoPadrao");
                }
            }
        }

        /// <summary>
        /// Int64? with no column: it holds a note number entered for relating, and null means none
        /// was entered.
        /// </summary>
        [DataMember(Name = "NfNumeroNotaRelacionar", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nº da Nota a Relacionar", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public System.Nullable<Int64> NfNumeroNotaRelacionar
        {
            get { return this._NfNumeroNotaRelacionar; }
            set
            {
                if (this._NfNumeroNotaRelacionar != value)
                {
                    this.ValidateProperty("NfNumeroNotaRelacionar", value);
                    this.RaiseDataMemberChanging("NfNumeroNotaRelacionar");
                    this._NfNumeroNotaRelacionar = value;
                    this.RaiseDataMemberChanged("NfNumeroNotaRelacionar");
                }
            }
        }

        /// <summary>
        /// Pairs with the number above as a columnless string; nothing here requires both to be set
        /// together.
        /// </summary>
        [DataMember(Name = "NfSerieNotaRelacionar", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série da Nota a Relacionar", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public String NfSerieNotaRelacionar
        {
            get { return this._NfSerieNotaRelacionar; }
            set
            {
                if (this._NfSerieNotaRelacionar != value)
                {
                    this.ValidateProperty("NfSerieNotaRelacionar", value);
                    this.RaiseDataMemberChanging("NfSerieNotaRelacionar");
                    this._NfSerieNotaRelacionar = value;
                    this.RaiseDataMemberChanged("NfSerieNotaRelacionar");
                }
            }
        }

        /// <summary>
        /// Columnless text whose display name is "Mensagem"; setting it still runs validation and
        /// both notices like any data member.
        /// </summary>
        [DataMember(Name = "MensagemErro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Mensagem", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public String MensagemErro
        {
            get { return this._MensagemErro; }
            set
            {
                if (this._MensagemErro != value)
                {
                    this.ValidateProperty("MensagemErro", value);
                    this.RaiseDataMemberChanging("MensagemErro");
                    this._MensagemErro = value;
                    this.RaiseDataMemberChanged("MensagemErro");
                }
            }
        }

        /// <summary>
        /// Columnless input with no key; because it has DataMember it still travels with the
        /// serialized slip.
        /// </summary>
        [DataMember(Name = "CodSkuAdd", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Produto (SKU)", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public String CodSkuAdd
        {
            get { return this._CodSkuAdd; }
            set
            {
                if (this._CodSkuAdd != value)
                {
                    this.ValidateProperty("CodSkuAdd", value);
                    this.RaiseDataMemberChanging("CodSkuAdd");
                    this._CodSkuAdd = value;
                    this.RaiseDataMemberChanged("CodSkuAdd");
                }
            }
        }

        /// <summary>
        /// The empty body leaves searchDefinition exactly as received, so the lookup runs its query
        /// unfiltered. Because the query is passed by ref, a body could replace it with a narrowed
        /// query. propertyName and entitySearch are not read.
        /// </summary>
        public static void OnLookingUpLookUpPrdSkuCodigoBarra(ref IQueryable<LookUpPrdSkuCodigoBarra> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Also passes the query through unchanged; entry-slip lookups are not narrowed here.
        /// </summary>
        public static void OnLookingUpLookUpStkRomaneioEntrada(ref IQueryable<LookUpStkRomaneioEntrada> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Leaves the payment-condition query as given; any restriction would have to reassign
        /// searchDefinition.
        /// </summary>
        public static void OnLookingUpLookUpLnfCondicaoPagamento(ref IQueryable<LookUpLnfCondicaoPagamento> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Unlike the other hooks, this one takes MvdDocumentoSerieFilial rather than a
        /// LookUp-prefixed type, and it still returns the query untouched.
        /// </summary>
        public static void OnLookingUpMvdDocumentoSerieFilial(ref IQueryable<MvdDocumentoSerieFilial> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Pass-through: the query is neither filtered nor reordered.
        /// </summary>
        public static void OnLookingUpLookUpCrmPfj(ref IQueryable<LookUpCrmPfj> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Pass-through hook; the embarkation-state query reaches the lookup as built.
        /// </summary>
        public static void OnLookingUpLookUpGeoUnidadeFederacaoEmbarque(ref IQueryable<LookUpGeoUnidadeFederacaoEmbarque> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Leaves the operation-purpose query unchanged.
        /// </summary>
        public static void OnLookingUpLookUpLcfOperacaoFinalidade(ref IQueryable<LookUpLcfOperacaoFinalidade> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Leaves the intermediary query unchanged.
        /// </summary>
        public static void OnLookingUpLookUpTbcIntermediadorTransacao(ref IQueryable<LookUpTbcIntermediadorTransacao> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        /// <summary>
        /// Last pass-through hook: the price-table query is returned exactly as received.
        /// </summary>
        public static void OnLookingUpLookUpPrdTabelaPreco(ref IQueryable<LookUpPrdTabelaPreco> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }
    }

    /// <summary>The item's properties over the backing fields of StkRomaneioItem.cs that the slip's save rule reads and that no piece declares (missing from the first commit).</summary>
    public partial class StkRomaneioItem : Entity
    {
        /// <summary>
        /// Non-nullable decimal keyed on STK_ROMANEIO_ITEM directly; it reads 0 until set, so an
        /// empty quantity cannot be told apart from zero.
        /// </summary>
        [DataMember(Name = "QtdeRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Quantidade", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")]
        public System.Decimal QtdeRomaneioItem
        {
            get { return this._QtdeRomaneioItem; }
            set
            {
                // Decimal equality ignores scale, so setting 2.000m over 2m changes nothing and
                // raises no notices.
                if (this._QtdeRomaneioItem != value)
                {
                    this.ValidateProperty("QtdeRomaneioItem", value);
                    this.RaiseDataMemberChanging("QtdeRomaneioItem");
                    this._QtdeRomaneioItem = value;
                    this.RaiseDataMemberChanged("QtdeRomaneioItem");
                }
            }
        }

        /// <summary>
        /// Has no column and is excluded from filters, but it carries DataMember, so
        /// CopyInstanceFrom copies it along with the mapped columns.
        /// </summary>
        [DataMember(Name = "PrecoUnitario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preço Unitário", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public System.Nullable<System.Decimal> PrecoUnitario
        {
            get { return this._PrecoUnitario; }
            set
            {
                if (this._PrecoUnitario != value)
                {
                    this.ValidateProperty("PrecoUnitario", value);
                    this.RaiseDataMemberChanging("PrecoUnitario");
                    this._PrecoUnitario = value;
                    this.RaiseDataMemberChanged("PrecoUnitario");
                }
            }
        }

        /// <summary>
        /// Columnless Boolean that starts false; like the price it carries DataMember and is copied
        /// by CopyInstanceFrom.
        /// </summary>
        [DataMember(Name = "ProblemaImportarArquivo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Problema ao Importar Arquivo", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public System.Boolean ProblemaImportarArquivo
        {
            get { return this._ProblemaImportarArquivo; }
            set
            {
                if (this._ProblemaImportarArquivo != value)
                {
                    this.ValidateProperty("ProblemaImportarArquivo", value);
                    this.RaiseDataMemberChanging("ProblemaImportarArquivo");
                    this._ProblemaImportarArquivo = value;
                    this.RaiseDataMemberChanged("ProblemaImportarArquivo");
                }
            }
        }

        /// <summary>Takes the item columns of source that the slip's save rule copies before it splits an item's quantity.</summary>
        public void CopyInstanceFrom(StkRomaneioItem source)
        {
            // Selects each public property, inherited ones included, that can be read and written,
            // takes no index, and carries DataMember, then assigns source's value to this through
            // the normal setter. Because the setter runs, only differing values are validated and
            // raise notices. Copying a source with quantity 5 onto an item holding 2 notifies for
            // the quantity, but not for members that already match. Reference values are shared,
            // not cloned, and a null source makes the first GetValue throw.
            foreach (var property in typeof(StkRomaneioItem).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.GetCustomAttributes(typeof(DataMemberAttribute), true).Any()))
                property.SetValue(this, property.GetValue(source, null), null);
        }
    }
}
