/*
 * Adds six identifier properties to the StkRomaneio entity, each backed by a private field and
 * serialized both as a data-contract member and as an XML attribute. Every setter follows the same
 * sequence. A value equal to the current one is ignored. Otherwise the incoming value is
 * validated, a changing notification is raised, the field is stored, and a changed notification is
 * raised, so observers see the old value before the new one. IdStkRomaneio is the only
 * non-nullable member and the only one marked as key and required; the other five accept null. The
 * long attribute strings carry lookup names, filter keys and display settings as metadata, and
 * none of the accessors here reads them.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
	public partial class StkRomaneio : Entity
	{
		/// <summary>
		/// The depot identifier is nullable, which agrees with IsNull[true] in its metadata. Its
		/// lookup is LookUpLjvLoja, whose display columns span store, branch, economic group, depot
		/// and address fields, so picking a row offers much more than the depot id itself.
		/// IsEditable[false] sits in the metadata, while EditableAttribute(true) is on the
		/// property; the setter itself enforces neither.
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue = true, Name = "IdStkDeposito"), XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Id Stk Deposito", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Nome da Filial\", \"IdGpeconFilial\" : \"Código do Grupo Econômico da Filial\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CnpjCpf\" : \"Cnpj Cpf\", \"DescMunicipio\" : \"Desc Municipio\", \"IdMunicipio\" : \"Id Municipio\", \"DescPais\" : \"Desc Pais\", \"IdPais\" : \"Id Pais\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"DddFixo\" : \"Ddd Fixo\", \"FoneFixo\" : \"Fone Fixo\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Numero\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : true, \"IdGpecon\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdGpeconFilial\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false, \"CnpjCpf\" : true, \"DescMunicipio\" : false, \"IdMunicipio\" : false, \"DescPais\" : false, \"IdPais\" : false, \"DescUf\" : false, \"IdUf\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"DddFixo\" : false, \"FoneFixo\" : false, \"Logradouro\" : false, \"Numero\" : false}];FilterDataKey[STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO", IsSuggestion = false, LookUpInfo = @"System.Nullable<Int32>#IdStkDeposito#true##12:0##Id Stk Deposito#15#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false")]
        public Nullable<int> IdStkDeposito
        {
            // Returns the stored field directly, so reading never validates or raises
            // notifications.
            get
            {
                return _IdStkDeposito;
            }
            set
            {
                // Nullable comparison treats two nulls as equal and null as different from any
                // number, including 0. Clearing an already-null depot is therefore a no-op, while
                // changing null to 0 counts as a change.
                Nullable<int> oldValue = _IdStkDeposito;
                // Example: if the field holds null and 42 is assigned, the test is true and the
                // full sequence runs. Assigning 42 again finds the values equal and raises
                // nothing.
                if (oldValue != value)
                {
                    // Validation sees the proposed value while the field still holds the old one,
                    // and it runs before either notification. Listeners hear about the change only
                    // after the value has gone through it.
                    ValidateProperty("IdStkDeposito", value);
                    // Raised before assignment, so a handler that reads IdStkDeposito at this
                    // point still gets the previous value.
                    RaiseDataMemberChanging("IdStkDeposito");
                    
                    _IdStkDeposito = value;

                    // Raised only after the field holds the new value, so handlers reading the
                    // property here observe the update.
                    RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }

		/// <summary>
		/// IdStkRomaneio is the entity key and the only member here whose data contract sets
		/// IsRequired. As a plain long it cannot be null, and a freshly created instance holds 0
		/// until assigned. Its lookup info names the alias STK_ROMANEIO1, which also appears in the
		/// filter key of IdStkRomaneioOrigem.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "IdStkRomaneio"), XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Id Stk Romaneio", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[global::System.ComponentModel.DataAnnotations.Key()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioOrigem];LookUpTitle[Seleção de (Id Stk Romaneio)];LookUpQuery[executeLookUpStkRomaneioOrigem];LookUpFinalize[finalizeLookUpStkRomaneioOrigem];LookUpDisplayColumns[{\"IdStkRomaneio\" : \"Id Stk Romaneio\", \"NumeroRomaneio\" : \"Número do Romaneio\"}];LookUpColumns[{\"IdStkRomaneio\" : false, \"NumeroRomaneio\" : true}];FilterDataKey[STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]

        
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.ID_STK_ROMANEIO", IsSuggestion = false, LookUpInfo = @"System.Nullable<Int64>#IdStkRomaneio#true##24:0##Id Stk Romaneio#0#false##::LookUpStkRomaneioOrigem##false#true#STK_ROMANEIO1#STK_ROMANEIO#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable###true#false")]
        public long IdStkRomaneio
        {
            // Plain read of the key field with no side effects.
            get
            {
                return _IdStkRomaneio;
            }
            set
            {                
                // No local copy is taken, because both operands are non-nullable longs and compare
                // by value. Example: on a new instance (0), assigning 0 raises nothing, while
                // assigning 1001 validates and then notifies.
                if (_IdStkRomaneio != value)
                {
            		// Validation runs against the proposed key before the field is touched. A
            		// changed key is never stored without first passing through ValidateProperty.
            		ValidateProperty("IdStkRomaneio", value);
                    // The changing notification fires while the old key is still in place, so
                    // handlers can still act on the previous key value.
                    RaiseDataMemberChanging("IdStkRomaneio");
                    
				    // The key is stored only after validation and the changing notification,
				    // keeping the same order as every other setter in this class.
				    _IdStkRomaneio = value;

                    // Raised after storage, so subscribers see the new key when they query the
                    // property.
                    RaiseDataMemberChanged("IdStkRomaneio");

                }
            }
        }

		/// <summary>
		/// Nullable long whose filter key runs through STK_ROMANEIO_NF_LISTA. LookUpInfo is empty,
		/// so unlike the key property it carries no lookup descriptor. Its Display name and Order
		/// match those of IdStkRomaneio and IdStkRomaneioOrigem, so the serialized Name is what
		/// tells the three apart.
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue = true, Name = "IdStkRomaneioNF"), XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Id Stk Romaneio", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO];IsMeasure[false]")]

        
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO", IsSuggestion = false, LookUpInfo = "")]
        public Nullable<long> IdStkRomaneioNF
        {
            get
            {
                // Returns the stored value, which may be null when no list entry is linked.
                return _IdStkRomaneioNF;
            }
            set
            {
                // Captured before the comparison so equality is judged against what was stored.
                // Null-to-null assignments therefore skip validation and notifications.
                Nullable<long> oldValue = _IdStkRomaneioNF;
                // Example: stored 7, assigned 7, so nothing happens. Stored 7, assigned null, so
                // this is a change and the full sequence runs with null as the validated value.
                if (oldValue != value)
                {
                    // The new value, possibly null, is validated before any listener is told about
                    // a change.
                    ValidateProperty("IdStkRomaneioNF", value);
                    // Fired while the field still holds the previous value.
                    RaiseDataMemberChanging("IdStkRomaneioNF");
                    
                    // Storage happens between the two notifications, matching the order used by
                    // the other setters.
                    _IdStkRomaneioNF = value;

                    // After this call, readers of IdStkRomaneioNF get the new value.
                    RaiseDataMemberChanged("IdStkRomaneioNF");
                }
            }
        }

		/// <summary>
		/// Nullable long whose filter key goes through the STK_ROMANEIO1 alias, a path back into
		/// the same table as the key. It has no lookup descriptor of its own. It shares Display
		/// name and Order 3 with the two other romaneio identifiers.
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue = true, Name = "IdStkRomaneioOrigem"), XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Id Stk Romaneio", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO];IsMeasure[false]")]

        
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.STK_ROMANEIO1.ID_STK_ROMANEIO", IsSuggestion = false, LookUpInfo = "")]
        public Nullable<long> IdStkRomaneioOrigem
        {
            get
            {
                // Simple read; null means no origin value has been set.
                return _IdStkRomaneioOrigem;
            }
            set
            {
                // Nullable equality makes null-to-null a no-op and null-to-number a change.
                Nullable<long> oldValue = _IdStkRomaneioOrigem;
                if (oldValue != value)
                {
                    // Validation sees the candidate origin id while the old one is still stored.
                    ValidateProperty("IdStkRomaneioOrigem", value);
                    // Handlers notified here still observe the old origin id.
                    RaiseDataMemberChanging("IdStkRomaneioOrigem");
                    
                    // The field changes only after validation and the changing notification.
                    _IdStkRomaneioOrigem = value;

                    // Completes the sequence so subscribers can read the updated origin id.
                    RaiseDataMemberChanged("IdStkRomaneioOrigem");
                }
            }
        }

		/// <summary>
		/// Unlike its siblings, this property uses a NumericTextBox object class, has
		/// ExcludedAsFilter[true], and has EdmKey and FilterDataKey set to "0" rather than a table
		/// path. Its lookup, LookUpStkRomaneioSaida, lists columns such as NfNumero, NfSerie,
		/// NfDanfeChave and LxStatusRomaneio. Its Display name reads "Ex Id Nota Fiscal Saida" and
		/// sits at Order 0.
		/// </summary>
		[DataMemberAttribute(Name = "IdStkRomaneioSaida", EmitDefaultValue = true), XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Ex Id Nota Fiscal Saida", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpStkRomaneioSaida];LookUpTitle[Seleção de (Ex Id Nota Fiscal Saida)];LookUpQuery[executeLookUpStkRomaneioSaida];LookUpFinalize[finalizeLookUpStkRomaneioSaida];LookUpDisplayColumns[{\"IdStkRomaneio\" : \"Id Stk Romaneio\"}];LookUpColumns[{\"IdStkRomaneio\" : true}];FilterDataKey[0];IsMeasure[false]")]

        
        [BeltaroPublicationField(EdmKey = "0", IsSuggestion = false, LookUpInfo = @"Int64#IdStkRomaneio#true##24:0##Id Stk Romaneio#9#true##::LookUpStkRomaneioSaida#Beltaro.Operacional.Estoque.BV.SPA/LookupStkRomaneioSaida#false#false##STK_ROMANEIO#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#ExIdNotaFiscalEntrada,LxTipoEmissao,NfDanfeChave,NfNumero,NfSerie[ExIdNotaFiscalEntrada,LxTipoEmissao,NfDanfeChave,NfNumero,NfSerie,DataRomaneio,DataStkMov,LxStatusRomaneio,NumeroRomaneio,IdStkRomaneio]##true#false")]
        public Nullable<long> IdStkRomaneioSaida
        {
            get
            {
                // Plain read of the stored value; null when unset.
                return _IdStkRomaneioSaida;
            }
            set
            {
                // The captured value feeds a nullable comparison, so reassigning the same id or
                // null over null is ignored.
                Nullable<long> oldValue = _IdStkRomaneioSaida;
                if (oldValue != value)
                {
                    // The proposed value is validated before either notification fires.
                    ValidateProperty("IdStkRomaneioSaida", value);
                    // Raised while the old value is still stored.
                    RaiseDataMemberChanging("IdStkRomaneioSaida");
                    
                    // Stored only after validation and the changing notification have run.
                    _IdStkRomaneioSaida = value;

                    // Subscribers reading IdStkRomaneioSaida from here on see the new value.
                    RaiseDataMemberChanged("IdStkRomaneioSaida");
                }
            }
        }

		/// <summary>
		/// Nullable int linked to the price table through LookUpPrdTabelaPreco, showing code,
		/// description and price type columns. It is the only property here with AutoGenerateField
		/// = true, and it sits at Display Order 7.
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue = true, Name = "IdTabPreco"), XmlAttribute]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Description = "", Name = "Id Tab Preco", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdTabelaPreco];LookUpTitle[Seleção de (Id Tab Preco)];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinalize[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{\"CodTabelaPreco\" : \"Código da Tabela de Preço\", \"DescTabelaPreco\" : \"Tabela de Preço\", \"IdTabPreco\" : \"Id Tab Preco\", \"LxTipoPreco\" : \"Tipo de Preço\"}];LookUpColumns[{\"CodTabelaPreco\" : true, \"DescTabelaPreco\" : true, \"IdTabPreco\" : false, \"LxTipoPreco\" : true}];FilterDataKey[STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO];IsMeasure[false]")]

        
		[BeltaroPublicationField(EdmKey = "STK_ROMANEIO.PRD_TABELA_PRECO.ID_TAB_PRECO", IsSuggestion = false, LookUpInfo = @"Int32#IdTabPreco#true##12:0##Id Tab Preco#2#false##::LookUpPrdTabelaPreco##false#false#PRD_TABELA_PRECO#PRD_TABELA_PRECO#Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada#IQueryable#IdBandeiraRede[IdBandeiraRede]##true#false")]
        public Nullable<int> IdTabPreco
        {
            get
            {
                // Returns the stored price-table id without side effects.
                return _IdTabPreco;
            }
            set
            {
                // Example: stored null, assigned 3, so the values differ and the sequence runs.
                // Stored 3, assigned 3, so nothing is validated or raised.
                Nullable<int> oldValue = _IdTabPreco;
                if (oldValue != value)
                {
                    // Validation receives the candidate id while the previous one remains in the
                    // field.
                    ValidateProperty("IdTabPreco", value);
                    // The changing notification still exposes the old price-table id.
                    RaiseDataMemberChanging("IdTabPreco");
                    
                    // The assignment happens between the two notifications, the same order used by
                    // every setter in this class.
                    _IdTabPreco = value;

                    // Final notification; readers now get the new price-table id.
                    RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }
	}
}
