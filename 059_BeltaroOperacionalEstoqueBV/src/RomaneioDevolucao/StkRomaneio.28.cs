/*
 * Declares four properties of the romaneio entity that are serialized and data-bound. Each
 * property keeps its value in a private backing field and uses the same guarded setter. A read
 * returns the field as it is. A write runs four steps in fixed order: validation, a changing
 * notification, the assignment and a changed notification. These steps run only when the incoming
 * value differs from the stored one. The attributes on each property give its serialization name,
 * display label and order, length limit, and the table-column key used for filtering. Numero also
 * carries the lookup settings for the store selection that it is connected to.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    public partial class StkRomaneio : Entity
    {
        /// <summary>
        /// No Metadata, the property Numero is defined.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Numero")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número", Description = "", Order = 32, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[Logradouro];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Número)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja de Origem\", \"DescLoja\" : \"Loja de Origem\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoFilial\" : \"Codigo de Filial\", \"NomeFilial\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDeposito\" : \"Código de Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"Ddd\" : \"DDD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade\", \"Numero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"Pais\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdGpecon\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false, \"IdGpeconFilial\" : false, \"Emissor_CNPJ\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdStkDeposito\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"Ddd\" : false, \"Telefone\" : false, \"Logradouro\" : false, \"Cidade\" : false, \"Numero\" : false, \"DescUf\" : false, \"DescPais\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#Numero#false##60:0##Numero#24#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]#true#false", EdmKey = "STK_ROMANEIO.LJV_LOJA.NUMERO")]
        public string Numero
        {
            // Reads the backing field without checks or side effects, so it returns whatever the
            // setter last stored, including null.
            get
            {
                return _Numero;
            }
            set
            {
                // String inequality compares content, not references. Assigning a different string
                // instance with the same characters skips the whole block and raises no
                // notifications. Two nulls are equal and are skipped too. Going from null to an
                // empty string counts as a change.
                if (_Numero != value)
                {
                    // Validation receives the incoming value while the old one is still stored. If
                    // it throws, the assignment and both notifications never run, and the property
                    // keeps its previous value.
                    ValidateProperty("Numero", value);
                    // Runs before the field changes, so any code it calls that reads Numero still
                    // sees the old value.
                    RaiseDataMemberChanging("Numero");
                    _Numero = value;
                    // Runs only after the assignment, so any code it calls that reads Numero sees
                    // the new value. Swapping this line with the assignment would expose the old
                    // value here instead.
                    RaiseDataMemberChanged("Numero");
                }
            }
        }

        /// <summary>
        /// No Metadata, the property NumeroRomaneio is defined.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "NumeroRomaneio")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número do Documento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.NUMERO_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.NUMERO_ROMANEIO")]
        public int NumeroRomaneio
        {
            // Returns the stored document number directly. The DataMember attribute marks this
            // member as required, so data contract deserialization fails when the serialized form
            // lacks it.
            get
            {
                return _NumeroRomaneio;
            }
            set
            {
                // Integer comparison guards the setter. Writing 5 over a stored 5 does nothing.
                // Writing 7 over 5 runs validation, the changing notification, the assignment and
                // the changed notification, in that order.
                if (_NumeroRomaneio != value)
                {
                    // The new number is validated before any state changes. If validation throws,
                    // the number already stored stays in place.
                    ValidateProperty("NumeroRomaneio", value);
                    // Raised while the old number is still in the field, so code reading
                    // NumeroRomaneio here gets the previous value.
                    RaiseDataMemberChanging("NumeroRomaneio");
                    _NumeroRomaneio = value;
                    // Raised after the assignment, so code reading NumeroRomaneio now gets the new
                    // number.
                    RaiseDataMemberChanged("NumeroRomaneio");
                }
            }
        }

        /// <summary>
        /// No Metadata, the property NumeroVolumes is defined.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "NumeroVolumes")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nº de Volumes", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES")]
        public string NumeroVolumes
        {
            // Returns the volume count as text, not as a number, exactly as it was last stored.
            get
            {
                return _NumeroVolumes;
            }
            set
            {
                // The guard compares text. A stored "3" and an incoming "03" are different
                // strings, so the change is accepted and notified even though both read as the
                // same count.
                if (_NumeroVolumes != value)
                {
                    // The incoming text goes to validation before it replaces the stored value. A
                    // failure there leaves the previous volume text intact.
                    ValidateProperty("NumeroVolumes", value);
                    // The stored value is still the old text when this notification is raised.
                    RaiseDataMemberChanging("NumeroVolumes");
                    _NumeroVolumes = value;
                    // The new volume text is visible to any code this call runs.
                    RaiseDataMemberChanged("NumeroVolumes");
                }
            }
        }

        /// <summary>
        /// No Metadata, the property ObsNotaFiscal is defined.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ObsNotaFiscal")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Observações da Nota Fiscal", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL")]
        public string ObsNotaFiscal
        {
            // Returns the stored invoice remarks, which may be null.
            get
            {
                return _ObsNotaFiscal;
            }
            set
            {
                // The same content-based string check applies here. Rewriting identical remarks
                // text is a no-op, so editing controls that write back unchanged text trigger no
                // validation or notifications.
                if (_ObsNotaFiscal != value)
                {
                    // Unlike Numero and NumeroVolumes, this property has no length attribute, and
                    // its functional metadata lists precision 0:0. Any limit on the remarks
                    // therefore comes only from whatever this validation call enforces.
                    ValidateProperty("ObsNotaFiscal", value);
                    // Raised before the assignment, so the old remarks are still readable through
                    // the getter.
                    RaiseDataMemberChanging("ObsNotaFiscal");
                    _ObsNotaFiscal = value;
                    // Raised after the assignment, so the new remarks are what the getter returns
                    // to any code this call runs.
                    RaiseDataMemberChanged("ObsNotaFiscal");
                }
            }
        }
    }
}
