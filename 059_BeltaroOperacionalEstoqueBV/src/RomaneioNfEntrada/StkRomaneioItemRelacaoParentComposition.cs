/*
 * Holds one flattened row about a stock romaneio item relation as a partial entity derived from
 * Entity: quantity, invoice series, relation type, depot code and description, SKU, lot and three
 * cost figures. Each property pairs a getter over its own private field with a setter that acts
 * only when the incoming value differs. When it acts, the setter validates the value, raises a
 * changing notification, stores it and raises a changed notification, in that order. DataMember
 * and XmlAttribute drive serialization, Display supplies captions and ordering, and the Beltaro
 * attributes give each value its source path (EdmKey), length or precision, and lookup settings.
 * The properties share no state, so setting one never alters another.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    
    public partial class StkRomaneioItemRelacaoParentComposition : Entity
    {
        
        #region $Propriedades

        #region $QtdeRomaneioItem

        /// <summary>
        /// Lê ou atualiza o valor de QtdeRomaneioItem
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Quantidade", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioItemPendente];LookUpTitle[Seleção de (Quantidade)];LookUpQuery[executeLookUpStkRomaneioItemPendente];LookUpFinalize[finalizeLookUpStkRomaneioItemPendente];LookUpDisplayColumns[{""NfNumero"" : ""Nf Numero"", ""NfSerie"" : ""Nf Serie"", ""DataStkMov"" : ""Data Stk Mov"", ""IdStkRomaneioItem"" : ""Id Stk Romaneio Item"", ""QtdeRomaneioItemRetornar"" : ""Qtde Romaneio Item"", ""PrecoUnitario"" : ""PrecoUnitario"", ""NfDanfeChave"" : ""Nf Danfe Chave""}];LookUpColumns[{""NfNumero"" : true, ""NfSerie"" : true, ""DataStkMov"" : true, ""IdStkRomaneioItem"" : true, ""QtdeRomaneioItemRetornar"" : true, ""PrecoUnitario"" : true, ""NfDanfeChave"" : true}];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]
        // Atributos de Publicacao
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Decimal#QtdeRomaneioItemRetornar#false##15:5##Qtde Romaneio Item#5#true##::LookUpStkRomaneioItemPendente#Beltaro.Operacional.Estoque.BV.SPA/LookupRomaneioItemPendenteRetorno#true#false##STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#DataStkMov[CnpjCpf,NfNumero,NfSerie,DataStkMov,NfDanfeChave];[CnpjCpf];CnpjCpf[CnpjCpf]#DataEmissaoNf[NfNumero=NumeroNf,NfSerie=SerieNf,NfDanfeChave=ChaveAcessoNf];IdStkRomaneioItem_RomaneioRelacionado[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf];QtdeRomaneioItem[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf];PrecoUnitario[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf]#true#false", EdmKey="STK_ROMANEIO_ITEM_RELACAO.QTDE_ROMANEIO_ITEM")]
        public Nullable<decimal> QtdeRomaneioItem
        {
            // Returns the stored quantity as it was last set. The getter does no rounding to the
            // 15:0 precision listed in the metadata, so a value such as 3.5 set here reads back as
            // 3.5.
            get
            {
                return this._QtdeRomaneioItem;
            }
            set
            {
                // Uses lifted decimal comparison. Null against null counts as unchanged, while
                // null against 0 counts as a change. 5.0m and 5.00m compare equal, so that
                // assignment is skipped and the stored scale stays as it was.
                if ((this._QtdeRomaneioItem != value))
                {
                    // Validation runs before any notification or assignment. If it throws, the
                    // field keeps its old quantity and neither notification is raised.
                    this.ValidateProperty("QtdeRomaneioItem", value);
                    // Listeners receive this notification while the field still holds the previous
                    // quantity, so anything that reads QtdeRomaneioItem now sees the old value.
                    this.RaiseDataMemberChanging("QtdeRomaneioItem");
                    // The store sits between the two notifications, which gives handlers a before
                    // and after view of the same change.
                    this._QtdeRomaneioItem = value;
                    // Raised only after the store, so handlers of the changed notification read
                    // the new quantity.
                    this.RaiseDataMemberChanged("QtdeRomaneioItem");
                }
            }
        }
        #endregion

        #region $SerieNf

        /// <summary>
        /// Lê ou atualiza o valor de SerieNf
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Série", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpStkRomaneioItemPendente];LookUpTitle[Seleção de (Série)];LookUpQuery[executeLookUpStkRomaneioItemPendente];LookUpFinalize[finalizeLookUpStkRomaneioItemPendente];LookUpDisplayColumns[{""NfNumero"" : ""Nf Numero"", ""NfSerie"" : ""Nf Serie"", ""DataStkMov"" : ""Data Stk Mov"", ""IdStkRomaneioItem"" : ""Id Stk Romaneio Item"", ""QtdeRomaneioItemRetornar"" : ""Qtde Romaneio Item"", ""PrecoUnitario"" : ""PrecoUnitario"", ""NfDanfeChave"" : ""Nf Danfe Chave""}];LookUpColumns[{""NfNumero"" : true, ""NfSerie"" : true, ""DataStkMov"" : true, ""IdStkRomaneioItem"" : true, ""QtdeRomaneioItemRetornar"" : true, ""PrecoUnitario"" : true, ""NfDanfeChave"" : true}];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO <> null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF];IsMeasure[false]")]
        // Atributos de Publicacao
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#NfSerie#false##50##Nf Serie#2#true##::LookUpStkRomaneioItemPendente#Beltaro.Operacional.Estoque.BV.SPA/LookupRomaneioItemPendenteRetorno#true#false##STK_ROMANEIO_ITEM#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#DataStkMov[CnpjCpf,NfNumero,NfSerie,DataStkMov,NfDanfeChave];[CnpjCpf];CnpjCpf[CnpjCpf]#DataEmissaoNf[NfNumero=NumeroNf,NfSerie=SerieNf,NfDanfeChave=ChaveAcessoNf];IdStkRomaneioItem_RomaneioRelacionado[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf];QtdeRomaneioItem[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf];PrecoUnitario[NfNumero=NumeroNf,NfSerie=SerieNf,DataStkMov=DataEmissaoNf,NfDanfeChave=ChaveAcessoNf]#true#false", EdmKey="STK_ROMANEIO_ITEM_RELACAO.ID_STK_ROMANEIO_ITEM_RELACIONADO != null ? STK_ROMANEIO_ITEM_RELACAO.NTS_ROMANEIO_ITEM_RELACIONADO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE : STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_NF_RELACIONADA.SERIE_NF")]
        public string SerieNf
        {
            // Returns the series exactly as stored. Per its EdmKey, the source column is read from
            // the related romaneio item's NF list when ID_STK_ROMANEIO_ITEM_RELACIONADO is set,
            // and from the related NF otherwise. The getter itself makes no such choice.
            get
            {
                return this._SerieNf;
            }
            set
            {
                // String inequality here compares by value and ordinally. "A" versus "a", "1"
                // versus "1 ", and null versus an empty string all count as changes and go on to
                // validation and notification.
                if ((this._SerieNf != value))
                {
                    // Follows the same order as the other setters: check first, then notify, then
                    // store. A rejected series therefore leaves the old value and raises no
                    // events.
                    this.ValidateProperty("SerieNf", value);
                    // Sent before the assignment, so listeners can still read the outgoing series.
                    this.RaiseDataMemberChanging("SerieNf");
                    this._SerieNf = value;
                    // Announced after the store, so a handler reading SerieNf gets the new series.
                    this.RaiseDataMemberChanged("SerieNf");
                }
            }
        }
        #endregion

        #region $TipoRelacaoNf

        /// <summary>
        /// Lê ou atualiza o valor de TipoRelacaoNf
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo Relação", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[dmvTipoRelacaoNF];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_NF_RELACIONADA  is null ? (short)1 : (short)2)];IsMeasure[false]")]
        // Atributos de Publicacao
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="(STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_NF_RELACIONADA == null ? (short)1 : (short)2)")]
        public Nullable<short> TipoRelacaoNf
        {
            // By its EdmKey this value is 1 when ID_ROMANEIO_NF_RELACIONADA is null and 2
            // otherwise; for example, a relation with no linked NF maps to 1. The getter computes
            // nothing and returns whatever was last set.
            get
            {
                return this._TipoRelacaoNf;
            }
            set
            {
                // Compares as short?. Setting 2 over a stored 2 does nothing, while setting null
                // over 1 is a change.
                if ((this._TipoRelacaoNf != value))
                {
                    // The ComboBox metadata names the domain dmvTipoRelacaoNF, but the setter
                    // itself accepts any short. Any range limit can only come from this validation
                    // call.
                    this.ValidateProperty("TipoRelacaoNf", value);
                    this.RaiseDataMemberChanging("TipoRelacaoNf");
                    this._TipoRelacaoNf = value;
                    // Fires after the new relation type is in place.
                    this.RaiseDataMemberChanged("TipoRelacaoNf");
                }
            }
        }
        #endregion

        #region $CodDeposito

        /// <summary>
        /// Lê ou atualiza o valor de CodDeposito
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Depósito", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        // Atributos de Publicacao
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
        public string CodDeposito
        {
            // Returns the depot code, mapped from STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO and
            // limited to six characters by BeltaroStringLength(6).
            get
            {
                return this._CodDeposito;
            }
            set
            {
                // DataMember IsRequired=true concerns serialization only. This setter adds no null
                // check beyond what ValidateProperty does, so a change from a code to null follows
                // the same path as any other change.
                if ((this._CodDeposito != value))
                {
                    // Validation sees the new code before anything is announced or stored.
                    this.ValidateProperty("CodDeposito", value);
                    this.RaiseDataMemberChanging("CodDeposito");
                    this._CodDeposito = value;
                    // Raised only after the code is stored.
                    this.RaiseDataMemberChanged("CodDeposito");
                }
            }
        }
        #endregion

        #region $CodSku

        /// <summary>
        /// Lê ou atualiza o valor de CodSku
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        // Atributos de Publicacao
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku
        {
            // Returns the SKU code taken from STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU, which is
            // up to 25 characters per BeltaroStringLength.
            get
            {
                return this._CodSku;
            }
            set
            {
                // Uses ordinal comparison, so "SKU01" replacing "sku01" is treated as a change and
                // raises both notifications.
                if ((this._CodSku != value))
                {
                    // A failure here stops the setter before the changing notification, which
                    // keeps the old SKU.
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    // Listeners see the new SKU only after the store.
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }
        #endregion

        #region $CodStkLote

        /// <summary>
        /// Lê ou atualiza o valor de CodStkLote
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Lote", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.COD_STK_LOTE];IsMeasure[false]")]
        // Atributos de Publicacao
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.COD_STK_LOTE")]
        public string CodStkLote
        {
            // Its EdmKey reaches COD_STK_LOTE through STK_ROMANEIO_DETALHE_LISTA, yet the property
            // holds a single lot code, up to ten characters.
            get
            {
                return this._CodStkLote;
            }
            set
            {
                // Unchanged lot codes, including null replaced by null, skip validation and
                // notifications entirely.
                if ((this._CodStkLote != value))
                {
                    // Checks the code before the changing notification, so a failed check raises
                    // no events.
                    this.ValidateProperty("CodStkLote", value);
                    this.RaiseDataMemberChanging("CodStkLote");
                    this._CodStkLote = value;
                    // Fires after the new lot code is stored.
                    this.RaiseDataMemberChanged("CodStkLote");
                }
            }
        }
        #endregion

        #region $CustoGerencial

        /// <summary>
        /// Lê ou atualiza o valor de CustoGerencial
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Custo Gerencial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL];IsMeasure[false]")]
        // Atributos de Publicacao
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL")]
        public Nullable<decimal> CustoGerencial
        {
            // Returns the management cost unrounded. Metadata lists 15:2 precision and N2 format,
            // but a value of 12.345 set here still reads back as 12.345.
            get
            {
                return this._CustoGerencial;
            }
            set
            {
                // Compares as decimal?, so 10m replacing 10.00m is no change and raises no
                // notification.
                if ((this._CustoGerencial != value))
                {
                    // Validation comes first, so a rejected cost raises no notifications and
                    // leaves the old value.
                    this.ValidateProperty("CustoGerencial", value);
                    this.RaiseDataMemberChanging("CustoGerencial");
                    this._CustoGerencial = value;
                    // Raised after the store, so handlers read the new management cost.
                    this.RaiseDataMemberChanged("CustoGerencial");
                }
            }
        }
        #endregion

        #region $CustoMedio

        /// <summary>
        /// Lê ou atualiza o valor de CustoMedio
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Custo Médio", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO];IsMeasure[false]")]
        // Atributos de Publicacao
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO")]
        public Nullable<decimal> CustoMedio
        {
            // Returns the average cost taken from STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO. The
            // FunctionalPoint marks it non-editable, but this getter and setter apply no
            // editability rule of their own.
            get
            {
                return this._CustoMedio;
            }
            set
            {
                // Setting null over a stored 0 is a change, while setting 0 over 0.0 is not.
                if ((this._CustoMedio != value))
                {
                    // Any exception thrown here leaves CustoMedio untouched and unannounced.
                    this.ValidateProperty("CustoMedio", value);
                    this.RaiseDataMemberChanging("CustoMedio");
                    this._CustoMedio = value;
                    // The changed notification follows the assignment, so listeners read the new
                    // average.
                    this.RaiseDataMemberChanged("CustoMedio");
                }
            }
        }
        #endregion

        #region $CustoUltimaEntrada

        /// <summary>
        /// Lê ou atualiza o valor de CustoUltimaEntrada
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Custo Última Entrada", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_ULTIMA_ENTRADA];IsMeasure[false]")]
        // Atributos de Publicacao
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_ULTIMA_ENTRADA")]
        public Nullable<decimal> CustoUltimaEntrada
        {
            // Returns the last-entry cost taken from
            // STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_ULTIMA_ENTRADA, with no rounding to its 15:2
            // precision.
            get
            {
                return this._CustoUltimaEntrada;
            }
            set
            {
                // Equal decimals with different scale, such as 7.5m and 7.50m, are skipped here.
                if ((this._CustoUltimaEntrada != value))
                {
                    // Runs before notifications so that an invalid cost causes no event.
                    this.ValidateProperty("CustoUltimaEntrada", value);
                    this.RaiseDataMemberChanging("CustoUltimaEntrada");
                    this._CustoUltimaEntrada = value;
                    // Raised only once the last-entry cost is stored.
                    this.RaiseDataMemberChanged("CustoUltimaEntrada");
                }
            }
        }
        #endregion

        #region $DescDeposito

        /// <summary>
        /// Lê ou atualiza o valor de DescDeposito
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Depósito", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        // Atributos de Publicacao
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito
        {
            // Returns the depot description taken from
            // STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO, limited to 60 characters by
            // BeltaroStringLength.
            get
            {
                return this._DescDeposito;
            }
            set
            {
                // Uses ordinal string comparison, so case or trailing-space differences count as
                // changes.
                if ((this._DescDeposito != value))
                {
                    // Validation precedes both notifications. It is the only check this setter
                    // applies, and IsRequired on DataMember does not stop a null here.
                    this.ValidateProperty("DescDeposito", value);
                    // Listeners still read the previous description at this point.
                    this.RaiseDataMemberChanging("DescDeposito");
                    this._DescDeposito = value;
                    // Fires after the store, so handlers see the new depot description.
                    this.RaiseDataMemberChanged("DescDeposito");
                }
            }
        }
        #endregion
        #endregion
    }
}
