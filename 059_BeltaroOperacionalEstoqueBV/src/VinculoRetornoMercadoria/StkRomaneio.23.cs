/*
 * Defines five identifier properties of the StkRomaneio entity: its own key, a deposit id, a price
 * table id, and two further romaneio ids, each stored in a private backing field. Every setter
 * follows the same sequence: it does nothing when the new value equals the stored one, and
 * otherwise calls ValidateProperty, raises RaiseDataMemberChanging, stores the value and raises
 * RaiseDataMemberChanged, all keyed by the property's name as a literal string. The long attribute
 * strings describe lookups, filter keys and EDM paths for the same properties, but the getters and
 * setters never read them.
 */
namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    using System;
    using System.ComponentModel;

    using Beltaro.Data;
    using System.ComponentModel.Composition;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;

    public partial class StkRomaneio : Entity
    {
        /// <summary>
        /// IdStkDeposito is a nullable int, consistent with IsNull[true] and Precision[12:0] in its
        /// FunctionalPoint string, so null is a valid stored value. DataMember with
        /// EmitDefaultValue = true writes the member even when it holds null. XmlAttribute makes
        /// XmlSerializer emit it as an attribute of the entity element rather than as a child
        /// element. The lookup LookUpLjvLoja gives a caption for each column, and LookUpColumns
        /// pairs those same columns with true or false flags; IdStkDeposito itself is flagged
        /// false.
        /// </summary>
        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Nome da Filial\", \"IdGpeconFilial\" : \"Código do Grupo Econômico da Filial\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CnpjCpf\" : \"Cnpj Cpf\", \"DescMunicipio\" : \"Desc Municipio\", \"IdMunicipio\" : \"Id Municipio\", \"DescPais\" : \"Desc Pais\", \"IdPais\" : \"Id Pais\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"DddFixo\" : \"Ddd Fixo\", \"FoneFixo\" : \"Fone Fixo\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Numero\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : true, \"IdGpecon\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdGpeconFilial\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false, \"CnpjCpf\" : true, \"DescMunicipio\" : false, \"IdMunicipio\" : false, \"DescPais\" : false, \"IdPais\" : false, \"DescUf\" : false, \"IdUf\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"DddFixo\" : false, \"FoneFixo\" : false, \"Logradouro\" : false, \"Numero\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Nullable<Int32>#IdStkDeposito#true##12:0##Id Stk Deposito#15#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int? IdStkDeposito
        {
            // Reads return the backing field directly, with no validation or notification.
            get
            {
                return this._IdStkDeposito;
            }
            // Within this part of the class, the setter is the only code that assigns
            // _IdStkDeposito, and it always does so in the same four-step order.
            set
            {
                // The lifted != on int? treats two nulls as equal and treats null and any number
                // as different. Setting null over null, or 7 over 7, therefore does nothing, while
                // setting null over 7 runs all four steps. This keeps repeated assignments of the
                // same value from raising change events.
                if ((this._IdStkDeposito != value))
                {
                    // Validation receives the incoming value while the field still holds the old
                    // one, before any listener hears that a change is coming.
                    this.ValidateProperty("IdStkDeposito", value);
                    // Raised before the assignment, so a handler reading IdStkDeposito during this
                    // notification still sees the old value.
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    // The field is written only after validation and the changing notification
                    // have both run.
                    this._IdStkDeposito = value;
                    // Raised after the store, so handlers see the new value. The name is passed as
                    // a plain string, so renaming the property means editing all three name
                    // strings in this setter by hand.
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }

        /// <summary>
        /// IdStkRomaneio is the entity key, marked by [Key()]. It is a non-nullable long,
        /// consistent with IsNull[false]. DataMember IsRequired = true makes DataContractSerializer
        /// reject incoming data that lacks this member. FunctionalPoint sets
        /// IsAutomaticSequency[true]. Its lookup, LookUpStkRomaneioOrigem, shows NumeroRomaneio and
        /// flags IdStkRomaneio false. The LookUpInfo string names STK_ROMANEIO1 alongside
        /// STK_ROMANEIO, which is the same alias that appears in IdStkRomaneioOrigem's EDM path.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioOrigem];LookUpTitle[Seleção de (Id Stk Romaneio)];LookUpQuery[executeLookUpStkRomaneioOrigem];LookUpFinalize[finalizeLookUpStkRomaneioOrigem];LookUpDisplayColumns[{\"IdStkRomaneio\" : \"Id Stk Romaneio\", \"NumeroRomaneio\" : \"Número do Romaneio\"}];LookUpColumns[{\"IdStkRomaneio\" : false, \"NumeroRomaneio\" : true}];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Nullable<Int64>#IdStkRomaneio#true##24:0##Id Stk Romaneio#0#false##::LookUpStkRomaneioOrigem##false#true#STK_ROMANEIO1#STK_ROMANEIO#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable###true#false", EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO")]
        [Key()]
        public long IdStkRomaneio
        {
            // Returns the stored key as is.
            get
            {
                return this._IdStkRomaneio;
            }
            // The key is changed through the same validate, notify, store and notify sequence as
            // the nullable properties.
            set
            {
                // Because the type is a non-nullable long, this is a plain value comparison:
                // assigning 42 over 42 is ignored, and assigning 43 over 42 runs the full
                // sequence.
                if ((this._IdStkRomaneio != value))
                {
                    // Validation sees the candidate key before any change notification is raised.
                    this.ValidateProperty("IdStkRomaneio", value);
                    // Listeners are told a key change is about to happen while the old key is
                    // still in place.
                    this.RaiseDataMemberChanging("IdStkRomaneio");
                    // The key is stored only after validation and the changing notification.
                    this._IdStkRomaneio = value;
                    // Listeners see the new key. The literal name must stay in step with the
                    // DataMember name, "IdStkRomaneio", which is written separately.
                    this.RaiseDataMemberChanged("IdStkRomaneio");
                }
            }
        }

        /// <summary>
        /// IdStkRomaneioNF is a nullable long. Its EdmKey and FilterDataKey are both
        /// STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO. Its LookUpInfo is an empty string
        /// and its FunctionalPoint has no LookUpName, so, unlike the key, deposit and price table
        /// properties, it defines no lookup. The uppercase NF suffix is part of the serialized
        /// member name.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioNF", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO")]
        public long? IdStkRomaneioNF
        {
            // Returns the stored value, which may be null.
            get
            {
                return this._IdStkRomaneioNF;
            }
            // Same four-step setter as the other properties, keyed by "IdStkRomaneioNF".
            set
            {
                // Lifted comparison on long?: null to null is ignored, while null to 5 or 5 to
                // null counts as a change.
                if ((this._IdStkRomaneioNF != value))
                {
                    // Validation runs against the new value before any event is raised.
                    this.ValidateProperty("IdStkRomaneioNF", value);
                    // The changing event fires while the old value is still stored.
                    this.RaiseDataMemberChanging("IdStkRomaneioNF");
                    // The new value is stored only after validation and the changing event.
                    this._IdStkRomaneioNF = value;
                    // The changed event fires after the store, so handlers read the new value.
                    this.RaiseDataMemberChanged("IdStkRomaneioNF");
                }
            }
        }

        /// <summary>
        /// IdStkRomaneioOrigem is a nullable long whose EdmKey and FilterDataKey are
        /// STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO. Like IdStkRomaneioNF, it has an empty
        /// LookUpInfo and no LookUpName in its FunctionalPoint string.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioOrigem", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO")]
        public long? IdStkRomaneioOrigem
        {
            // Returns the stored value, which may be null.
            get
            {
                return this._IdStkRomaneioOrigem;
            }
            // Follows the shared setter sequence, keyed by "IdStkRomaneioOrigem".
            set
            {
                // Two nulls compare equal, so clearing an already-empty value raises nothing.
                if ((this._IdStkRomaneioOrigem != value))
                {
                    // Validation is called with the candidate value while the field still holds
                    // the previous one.
                    this.ValidateProperty("IdStkRomaneioOrigem", value);
                    // The changing notification precedes the write, exposing the old value to
                    // handlers.
                    this.RaiseDataMemberChanging("IdStkRomaneioOrigem");
                    // The write happens only after both preceding steps have run.
                    this._IdStkRomaneioOrigem = value;
                    // The changed notification follows the write, exposing the new value.
                    this.RaiseDataMemberChanged("IdStkRomaneioOrigem");
                }
            }
        }

        /// <summary>
        /// IdTabPreco is a nullable int with Precision[12:0]. Its Display attribute sets
        /// AutoGenerateField = true, while the other four properties here set it to false. The
        /// lookup LookUpPrdTabelaPreco flags CodTabelaPreco, DescTabelaPreco and LxTipoPreco true
        /// and IdTabPreco false. Its EdmKey and FilterDataKey are both
        /// STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO.
        /// </summary>
        [DataMember(Name = "IdTabPreco", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Tab Preco", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPreco];LookUpTitle[Seleção de (Id Tab Preco)];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinalize[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{\"CodTabelaPreco\" : \"Código da Tabela de Preço\", \"DescTabelaPreco\" : \"Tabela de Preço\", \"IdTabPreco\" : \"Id Tab Preco\", \"LxTipoPreco\" : \"Tipo de Preço\"}];LookUpColumns[{\"CodTabelaPreco\" : true, \"DescTabelaPreco\" : true, \"IdTabPreco\" : false, \"LxTipoPreco\" : true}];FilterDataKey[STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdTabPreco#true##12:0##Id Tab Preco#2#false##::LookUpPrdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable#IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO")]
        public int? IdTabPreco
        {
            // Returns the stored price table id, which may be null.
            get
            {
                return this._IdTabPreco;
            }
            // Uses the shared setter sequence, keyed by "IdTabPreco".
            set
            {
                // Lifted int? comparison: 3 over 3 is ignored, while null over 3 or 3 over null
                // runs all four steps.
                if ((this._IdTabPreco != value))
                {
                    // The candidate value is validated before any notification or write.
                    this.ValidateProperty("IdTabPreco", value);
                    // Handlers of the changing event still read the old price table id.
                    this.RaiseDataMemberChanging("IdTabPreco");
                    // The field changes only after validation and the changing event.
                    this._IdTabPreco = value;
                    // Handlers of the changed event read the new id. Renaming the property
                    // requires editing each of these name strings by hand.
                    this.RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }
    }
}
