/*
 * Holds three string properties of the StkRomaneio entity: an origin depot code, a destination
 * depot code and a branch code, each backed by a private field. Attributes set up data-contract
 * and XML serialization, the display label and the lookup metadata for each property. Every setter
 * runs the same steps in the same order: skip an equal value, validate the incoming value by
 * property name, raise a changing notification, store, then raise a changed notification.
 * CodDeposito and CodigoFilial both point at the origin-store lookup LookUpLjvLojaOrigem with
 * identical column lists, while CodDepositoDestino points at the separate LookUpLjvLojaDestino.
 * Property names are passed as literal strings, so a rename must update them by hand.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.Composition;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    #region Entidades
    
        public partial class StkRomaneio : Entity {

            /// <summary>
            /// Origin depot code, capped by BeltaroStringLength(6) to match Precision[6:0]. Display
            /// sets AutoGenerateField=false here, while the other two properties use true, so
            /// automatic field generation leaves this one out but it keeps its label.
            /// EmitDefaultValue=true makes the data contract serializer write the member even when
            /// the code is null. In the lookup column list only CodLoja and DescLoja are marked
            /// true (shown) and every other column is false. The publication string pairs each
            /// lookup column with the fields it fills, for example CodLoja with
            /// CodDeposito=CodDeposito. Its key path runs through STK_ROMANEIO.LJV_LOJA.
            /// </summary>
            [DataMember(Name = @"CodDeposito", EmitDefaultValue=true)]
            [XmlAttribute]
            [EditableAttribute(true)]
            [Display(Name="Código de Depósito de Origem", Description="", Order=1, AutoGenerateField=false, GroupName="")]
            [BeltaroStringLength(6)]
            [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Código de Depósito de Origem)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja de Origem\", \"DescLoja\" : \"Loja de Origem\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoFilial\" : \"Codigo de Filial\", \"NomeFilial\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDeposito\" : \"Código de Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"Ddd\" : \"DDD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade\", \"Numero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"Pais\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdGpecon\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false, \"IdGpeconFilial\" : false, \"Emissor_CNPJ\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdStkDeposito\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"Ddd\" : false, \"Telefone\" : false, \"Logradouro\" : false, \"Cidade\" : false, \"Numero\" : false, \"DescUf\" : false, \"DescPais\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodDeposito#false##60##Código de Depósito#14#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]#true#false", EdmKey="STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO")]
            public string CodDeposito {
                // A plain read of the backing field, with no lazy load or default substitution, so
                // a never-set code comes back as null.
                get {
                    // Handlers that read this property during a change notification get whatever
                    // the field holds at that moment, which the setter's step order controls.
                    return this._CodDeposito;
                }
                set {
                    // String != compares by value, ordinal and case-sensitive. Assigning "000123"
                    // over "000123" does nothing at all, while "abc" over "ABC", or "" over null,
                    // counts as a change and runs every step below.
                    if ((this._CodDeposito != value)) {
                        // Validation looks at the incoming value before anything is raised or
                        // stored. If it throws, the old code stays in the field and neither
                        // notification fires.
                        this.ValidateProperty("CodDeposito", value);
                        // Raised while the field still holds the previous code, so listeners
                        // reading CodDeposito here see the old value.
                        this.RaiseDataMemberChanging("CodDeposito");
                        // The store sits between the two notifications. Moving it above the
                        // changing call would let listeners see the new code before they are told
                        // a change is coming.
                        this._CodDeposito = value;
                        // Raised only after the store, so handlers read the new code. It fires
                        // once per real change and never for an equal assignment.
                        this.RaiseDataMemberChanged("CodDeposito");
                    }
                }
            }
            
            /// <summary>
            /// Destination depot code, also limited to 6 characters. It uses LookUpLjvLojaDestino,
            /// in which only CodLojaDestino and DescLojaDestino are visible columns. The
            /// publication string maps each of CodLojaDestino, DescLojaDestino and IdLojaDestino to
            /// CodDepositoDestino, DescDepositoDestino and IdStkDepositoDestino. Both depot keys
            /// end in STK_DEPOSITO.COD_DEPOSITO, but this one goes through LJV_LOJA1 instead of
            /// LJV_LOJA, which keeps the origin and destination paths apart.
            /// </summary>
            [DataMember(Name = @"CodDepositoDestino", EmitDefaultValue=true)]
            [XmlAttribute]
            [EditableAttribute(true)]
            [Display(Name="Código de Depósito de Destino", Description="", Order=1, AutoGenerateField=true, GroupName="")]
            [BeltaroStringLength(6)]
            [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaDestino];LookUpTitle[Seleção de (Código de Depósito de Destino)];LookUpQuery[executeLookUpLjvLojaDestino];LookUpFinalize[finalizeLookUpLjvLojaDestino];LookUpDisplayColumns[{\"CodLojaDestino\" : \"Código da Loja de Destino\", \"DescLojaDestino\" : \"Loja de Destino\", \"IdLojaDestino\" : \"Id Loja\", \"CodDepositoDestino\" : \"Código de Depósito\", \"DescDepositoDestino\" : \"Depósito\", \"IdStkDepositoDestino\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodLojaDestino\" : true, \"DescLojaDestino\" : true, \"IdLojaDestino\" : false, \"CodDepositoDestino\" : false, \"DescDepositoDestino\" : false, \"IdStkDepositoDestino\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA1.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodDepositoDestino#false##60##Código de Depósito#8#false##::LookUpLjvLojaDestino##false#true#LJV_LOJA1#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#[IdPfj,IndicaFilial];IdPfj,IndicaFilial[IdPfj,IndicaFilial]#CodLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino];DescLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino];IdLojaDestino[CodDepositoDestino=CodDepositoDestino,DescDepositoDestino=DescDepositoDestino,IdStkDepositoDestino=IdStkDepositoDestino]#true#false", EdmKey="STK_ROMANEIO.LJV_LOJA1.STK_DEPOSITO.COD_DEPOSITO")]
            public string CodDepositoDestino {
                // Reads the destination field only. There is no fallback to the origin code, so an
                // unset destination reads as null even when CodDeposito has a value.
                get {
                    // The returned value is exactly what the last accepted set stored.
                    return this._CodDepositoDestino;
                }
                // Same guarded sequence as CodDeposito, but it touches only the destination field
                // and names only "CodDepositoDestino" in its calls.
                set {
                    // An equal assignment, for example "000010" set twice, skips validation and
                    // both notifications. A null-to-value or value-to-null assignment passes this
                    // check.
                    if ((this._CodDepositoDestino != value)) {
                        // The literal name must match the property. A renamed property with a
                        // stale string would validate and notify under a name that no longer
                        // exists.
                        this.ValidateProperty("CodDepositoDestino", value);
                        // Listeners receive the changing event while the field still holds the old
                        // destination code.
                        this.RaiseDataMemberChanging("CodDepositoDestino");
                        // Assigned only after validation has returned, so the field never holds a
                        // value that failed validation.
                        this._CodDepositoDestino = value;
                        // Raised after the store, so anything bound to the destination reads the
                        // updated code.
                        this.RaiseDataMemberChanged("CodDepositoDestino");
                    }
                }
            }
            
            /// <summary>
            /// Branch code, up to 18 characters per BeltaroStringLength(18) and Precision[18:0].
            /// Its FunctionalPoint and publication strings name the same origin lookup as
            /// CodDeposito, with identical column lists and mappings. Only FilterDataKey and EdmKey
            /// differ: they point at STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL instead of a depot path.
            /// In the publication mappings, CodigoFilial=CodigoFilial appears among the fields
            /// filled when CodLoja, DescLoja or IdLoja is picked.
            /// </summary>
            [DataMember(Name = @"CodigoFilial", EmitDefaultValue=true)]
            [XmlAttribute]
            [EditableAttribute(true)]
            [Display(Name="Código da Filial", Description="", Order=1, AutoGenerateField=true, GroupName="")]
            [BeltaroStringLength(18)]
            [FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Código da Filial)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja de Origem\", \"DescLoja\" : \"Loja de Origem\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoFilial\" : \"Codigo de Filial\", \"NomeFilial\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDeposito\" : \"Código de Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"Ddd\" : \"DDD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade\", \"Numero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"Pais\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdGpecon\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false, \"IdGpeconFilial\" : false, \"Emissor_CNPJ\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdStkDeposito\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"Ddd\" : false, \"Telefone\" : false, \"Logradouro\" : false, \"Cidade\" : false, \"Numero\" : false, \"DescUf\" : false, \"DescPais\" : false}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodigoFilial#false##180##Codigo de Filial#9#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]#true#false", EdmKey="STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL")]
            public string CodigoFilial {
                // Returns the stored branch code as is, with no trimming or padding to the
                // 18-character limit.
                get {
                    // Null comes back unchanged when no branch has been set.
                    return this._CodigoFilial;
                }
                // The branch setter repeats the same guarded five-step pattern as the depot
                // properties.
                set {
                    // Value equality means reassigning the same branch text, for example "0001"
                    // over "0001", leaves the entity untouched and raises nothing.
                    if ((this._CodigoFilial != value)) {
                        // Runs before either event, so a rejected branch code leaves both the
                        // field and any listeners undisturbed.
                        this.ValidateProperty("CodigoFilial", value);
                        // Fired with the old branch code still readable through the getter.
                        this.RaiseDataMemberChanging("CodigoFilial");
                        // The only write to the branch field in this setter, reached only for a
                        // different value that passed validation.
                        this._CodigoFilial = value;
                        // Closes the sequence. Listeners reading CodigoFilial now get the new
                        // code, and the event fires once for each accepted change.
                        this.RaiseDataMemberChanged("CodigoFilial");
                    }
                }
            }
        }
    #endregion
}
