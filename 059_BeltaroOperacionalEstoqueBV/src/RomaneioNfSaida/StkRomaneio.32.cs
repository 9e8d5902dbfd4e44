/*
 * Declares part of the StkRomaneio entity: five nullable properties that hold the issuer CNPJ/CPF,
 * the volume type and three numeric references. Every setter runs the same sequence: compare the
 * incoming value with the stored field, do nothing when they are equal, otherwise call
 * ValidateProperty with the property name, raise the changing notification, write the field and
 * raise the changed notification. Attributes give each property its data-contract and XML names,
 * display metadata and length limits. The EdmKey and FilterDataKey paths tie four properties to
 * STK_ROMANEIO_NF_LISTA columns and Emissor_CNPJ to a TBC_FILIAL.TBC_PFJ column.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using System;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    ///<para>Romaneio</para>    ///</summary>
    public partial class StkRomaneio : Beltaro.Data.Entity
    {
        
        /// <summary>
        /// DataMember keeps the serialized name Emissor_CNPJ, and EmitDefaultValue=true writes the
        /// member even when it is null. XmlAttribute makes XmlSerializer emit it as an attribute
        /// rather than an element. AutoGenerateField=false keeps it out of generated display
        /// fields. BeltaroStringLength(20) matches Precision[20:0] in the FunctionalPoint text.
        /// That text names the lookup LookUpLjvLojaOrigem, whose column list includes Emissor_CNPJ,
        /// and its FunctionalPoint text carries IsEditable[false].
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="Emissor_CNPJ")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cnpj Cpf", Description="", Order=3, AutoGenerateField=false, GroupName="")]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Lo" +
            "okUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Cnpj Cpf)];LookUpQuery[exe" +
            "cuteLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDispl" +
            "ayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdBandeiraRede\" : \"Id" +
            " Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal" +
            " Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon" +
            "\" : \"Id Gpecon\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\", \"I" +
            "dGpeconFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDeposito\" : \"Código d" +
            "o Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Bairr" +
            "o\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"Ddd\" : \"DDD\", \"Telefon" +
            "e\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade\", \"Numero\" : \"Numero" +
            "\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja" +
            "\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"" +
            "IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdGpecon\" : false, \"CodigoFilial\" : fa" +
            "lse, \"NomeFilial\" : false, \"IdGpeconFilial\" : false, \"Emissor_CNPJ\" : false, \"CodDeposi" +
            "to\" : false, \"DescDeposito\" : false, \"IdStkDeposito\" : false, \"Bairro\" : false, \"Cep\" :" +
            " false, \"Complemento\" : false, \"Ddd\" : false, \"Telefone\" : false, \"Logradouro\" : false" +
            ", \"Cidade\" : false, \"Numero\" : false, \"DescUf\" : false, \"DescPais\" : false}];FilterData" +
            "Key[STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#Emissor_CNPJ#false##200##Cnpj Cpf#13#false##::LookUpLjvLojaOrigem##fal" +
            "se#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable" +
            "#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,Inat" +
            "ivoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro" +
            ",Cidade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone," +
            "Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial," +
            "NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Num" +
            "ero,DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPf" +
            "j,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=" +
            "IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconF" +
            "ilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito" +
            ",IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Dd" +
            "d,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=Desc" +
            "Uf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilial" +
            "Pfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpeco" +
            "n=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpecon" +
            "Filial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposit" +
            "o,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Dd" +
            "d,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=Desc" +
            "Uf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=" +
            "Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidad" +
            "e=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=" +
            "Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefo" +
            "ne,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPa" +
            "is];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Co" +
            "mplemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Num" +
            "ero,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilial" +
            "Pfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconom" +
            "ico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFili" +
            "al=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=D" +
            "escDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complem" +
            "ento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,D" +
            "escUf=DescUf,DescPais=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro" +
            "=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logr" +
            "adouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpecon[Emiss" +
            "or_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefon" +
            "e=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPai" +
            "s=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemen" +
            "to=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numer" +
            "o=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bai" +
            "rro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Lo" +
            "gradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFili" +
            "al[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd," +
            "Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf," +
            "DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Com" +
            "plemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade" +
            ",Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_C" +
            "NPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logrado" +
            "uro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdStkDe" +
            "posito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=" +
            "Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=Desc" +
            "Uf,DescPais=DescPais]#true#false", EdmKey="STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF")]
        public string Emissor_CNPJ
        {
            // Reads the backing field directly, so reading the property never validates or raises
            // notifications.
            get
            {
                return this._Emissor_CNPJ;
            }
            set
            {
                // String inequality compares contents, not references. If the field holds "123"
                // and "123" is assigned again, nothing runs and no events fire. Assigning "" over
                // null does proceed, because null and the empty string are unequal.
                if ((this._Emissor_CNPJ != value))
                {
                    // Validation runs before RaiseDataMemberChanging, so a value rejected by the
                    // attribute rules (such as the 20-character BeltaroStringLength) never reaches
                    // the field and listeners never see a change start.
                    this.ValidateProperty("Emissor_CNPJ", value);
                    // Raised before the write, so a handler reacting to the start of the change
                    // still reads the old value through the getter.
                    this.RaiseDataMemberChanging("Emissor_CNPJ");
                    // This is the only place the setter writes the field. The guard above ensures
                    // the write happens only for a different value that got through
                    // ValidateProperty without throwing.
                    this._Emissor_CNPJ = value;
                    // Raised after the write, so handlers read the new value. If ValidateProperty
                    // throws, neither this event nor the changing event is raised.
                    this.RaiseDataMemberChanged("Emissor_CNPJ");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=true, Name="EspecieVolumes")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Espécie dos Volumes", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Fi" +
            "lterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES")]
        public string EspecieVolumes
        {
            // Returns the stored value unchanged, including null when nothing has been set.
            get
            {
                return this._EspecieVolumes;
            }
            set
            {
                // Same content comparison as Emissor_CNPJ: assigning the current text again is a
                // no-op with no validation and no events.
                if ((this._EspecieVolumes != value))
                {
                    // Validation comes first so an over-long value (more than 60 characters under
                    // BeltaroStringLength) is rejected before any change notification or field
                    // write.
                    this.ValidateProperty("EspecieVolumes", value);
                    // The property name passed here and in the other two calls must match the
                    // property's own name exactly, so that notifications and validation refer to
                    // the right member.
                    this.RaiseDataMemberChanging("EspecieVolumes");
                    // The field changes only after validation and the changing notification.
                    this._EspecieVolumes = value;
                    // Completes the changing/changed pair for this property. Listeners see both
                    // events or neither.
                    this.RaiseDataMemberChanged("EspecieVolumes");
                }
            }
        }
        
        /// <summary>
        /// ExIdMvdDocumentoSerieFilial is a nullable int shown as a NumericTextBox and hidden from
        /// generated fields (AutoGenerateField=false). The FunctionalPoint text attaches the lookup
        /// MvdDocumentoSerieFilial, which shows CodSerie as "Série" and hides
        /// IdMvdDocumentoSerieFilial. LookUpInfo declares the chosen value as Int32
        /// IdMvdDocumentoSerieFilial. It has no BeltaroStringLength, because the value is numeric.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="ExIdMvdDocumentoSerieFilial")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Ex Id Mvd Documento Serie Filial", Description="", Order=2, AutoGenerateField=false, GroupName="")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
            "lse];LookUpName[MvdDocumentoSerieFilial];LookUpTitle[Seleção de (Ex Id Mvd Docum" +
            "ento Serie Filial)];LookUpQuery[executeMvdDocumentoSerieFilial];LookUpFinalize[f" +
            "inalizeMvdDocumentoSerieFilial];LookUpDisplayColumns[{\"CodSerie\" : \"Série\", \"IdMvdD" +
            "ocumentoSerieFilial\" : \"IdMvdDocumentoSerieFilial\"}];LookUpColumns[{\"CodSerie\" : tru" +
            "e, \"IdMvdDocumentoSerieFilial\" : false}];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LI" +
            "STA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdMvdDocumentoSerieFilial#true##12:0##IdMvdDocumentoSerieFilial#2#false##::M" +
            "vdDocumentoSerieFilial##false#false##TBC_FILIAL#Beltaro.Operacional.Estoque.BV.Roma" +
            "neioNfSaida#IQueryable#IdFilialPfj[IdFilialPfj,CodSerie,IdMvdDocumentoSerieFilial" +
            ",CodModeloFiscal,DescSerie]##true#false", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL")]
        public System.Nullable<int> ExIdMvdDocumentoSerieFilial
        {
            // A null result means no series has been chosen.
            get
            {
                return this._ExIdMvdDocumentoSerieFilial;
            }
            set
            {
                // Uses lifted nullable comparison. Old null with new null counts as equal and
                // skips everything. Old 5 with new null, or old null with new 5, counts as
                // different and continues.
                if ((this._ExIdMvdDocumentoSerieFilial != value))
                {
                    // Checked before any notification or write, just as in the string setters, so
                    // an exception from the check leaves the field unchanged.
                    this.ValidateProperty("ExIdMvdDocumentoSerieFilial", value);
                    // Raised with the old value still in place.
                    this.RaiseDataMemberChanging("ExIdMvdDocumentoSerieFilial");
                    // Stores the new int? value, null included.
                    this._ExIdMvdDocumentoSerieFilial = value;
                    // Raised once the field holds the new value.
                    this.RaiseDataMemberChanged("ExIdMvdDocumentoSerieFilial");
                }
            }
        }
        
        [DataMember(EmitDefaultValue=true, Name="ExIdNotaFiscalEntrada")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Ex Id Nota Fiscal Entrada", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tru" +
            "e];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
            "];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
            "jectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
            "lse];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA];I" +
            "sMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA")]
        public System.Nullable<long> ExIdNotaFiscalEntrada
        {
            // Returns the stored nullable long as is.
            get
            {
                return this._ExIdNotaFiscalEntrada;
            }
            set
            {
                // Lifted comparison on long?: assigning 42 when the field holds 42 is a no-op, and
                // assigning null when it holds 42 proceeds.
                if ((this._ExIdNotaFiscalEntrada != value))
                {
                    // The validation call comes first, so a rejected value leaves both the field
                    // and the event stream unchanged.
                    this.ValidateProperty("ExIdNotaFiscalEntrada", value);
                    // Announces the change while the previous value is still stored.
                    this.RaiseDataMemberChanging("ExIdNotaFiscalEntrada");
                    // Replaces the stored value, possibly with null.
                    this._ExIdNotaFiscalEntrada = value;
                    // Signals that the new value is now readable through the getter.
                    this.RaiseDataMemberChanged("ExIdNotaFiscalEntrada");
                }
            }
        }
        
        /// <summary>
        /// ExIdNotaFiscalSaida mirrors ExIdNotaFiscalEntrada: a nullable long, NumericTextBox, no
        /// lookup, and an EdmKey under STK_ROMANEIO_NF_LISTA. Its display Order is 3, shared with
        /// Emissor_CNPJ. Its FunctionalPoint text carries IsEditable[false].
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="ExIdNotaFiscalSaida")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Ex Id Nota Fiscal Saida", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
            "ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA];IsMe" +
            "asure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA")]
        public System.Nullable<long> ExIdNotaFiscalSaida
        {
            // Returns the stored value, null when unset.
            get
            {
                return this._ExIdNotaFiscalSaida;
            }
            set
            {
                // Same lifted long? comparison. An unchanged value, null to null included, raises
                // nothing.
                if ((this._ExIdNotaFiscalSaida != value))
                {
                    // Runs before the notifications so that a thrown exception stops the
                    // assignment entirely.
                    this.ValidateProperty("ExIdNotaFiscalSaida", value);
                    // Listeners are told of the change while the old value is still stored.
                    this.RaiseDataMemberChanging("ExIdNotaFiscalSaida");
                    // This write is reached only for a different value that got through
                    // validation.
                    this._ExIdNotaFiscalSaida = value;
                    // Closes the sequence that every setter in this partial class follows:
                    // compare, validate, changing, write, changed.
                    this.RaiseDataMemberChanged("ExIdNotaFiscalSaida");
                }
            }
        }
    }
}
