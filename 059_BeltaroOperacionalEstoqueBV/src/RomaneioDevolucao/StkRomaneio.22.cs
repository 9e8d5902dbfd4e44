/*
 * Holds four column-backed properties of the StkRomaneio entity: the issuer CNPJ text, the
 * volume-species text and two optional 64-bit nota fiscal ids, each read straight from its backing
 * field. Every setter follows the same path: it ignores a value equal to the current one, runs
 * property validation, raises the changing notification, stores the value and then raises the
 * changed notification. The DataMember attributes give each property its serialized name, and the
 * Beltaro attributes carry length limits and filter keys. For Emissor_CNPJ they also carry lookup
 * metadata that maps columns of the LJV_LOJA lookup onto fields of this entity.
 */
using Beltaro.Data;
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Primitives;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Estoque.BV.RomaneioDevolucao
{
    /// <summary>
    /// The 'StkRomaneio' entity class.<br />
    /// Conversão gerada por tabela
    /// STK_ROMANEIO
    /// </summary>
    public partial class StkRomaneio : Entity
    {
        /// <summary>
        /// Representa os dados da coluna [EMISSOR_CNPJ]
        /// </summary>
        /// <returns></returns>
        [DataMember(Name = "Emissor_CNPJ", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cnpj Cpf", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLojaOrigem];LookUpTitle[Seleção de (Cnpj Cpf)];LookUpQuery[executeLookUpLjvLojaOrigem];LookUpFinalize[finalizeLookUpLjvLojaOrigem];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja de Origem\", \"DescLoja\" : \"Loja de Origem\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Grupo Econômico\", \"IdGpecon\" : \"Id Gpecon\", \"CodigoFilial\" : \"Codigo de Filial\", \"NomeFilial\" : \"Filial\", \"IdGpeconFilial\" : \"Id Gpecon\", \"Emissor_CNPJ\" : \"Cnpj Cpf\", \"CodDeposito\" : \"Código de Depósito\", \"DescDeposito\" : \"Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"Ddd\" : \"DDD\", \"Telefone\" : \"Telefone\", \"Logradouro\" : \"Logradouro\", \"Cidade\" : \"Cidade\", \"Numero\" : \"Numero\", \"DescUf\" : \"UF\", \"DescPais\" : \"Pais\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : false, \"IdGpecon\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false, \"IdGpeconFilial\" : false, \"Emissor_CNPJ\" : false, \"CodDeposito\" : false, \"DescDeposito\" : false, \"IdStkDeposito\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"Ddd\" : false, \"Telefone\" : false, \"Logradouro\" : false, \"Cidade\" : false, \"Numero\" : false, \"DescUf\" : false, \"DescPais\" : false}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#Emissor_CNPJ#false##200##Cnpj Cpf#13#false##::LookUpLjvLojaOrigem##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.RomaneioDevolucao#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais];Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,Emissor_CNPJ,Bairro,Cep,Complemento,Ddd,Telefone,Logradouro,Cidade,Numero,DescUf,DescPais]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdBandeiraRede[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdFilialPfj[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLjvCanalVenda[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,Emissor_CNPJ=Emissor_CNPJ,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescGrupoEconomico[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpecon[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodigoFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];NomeFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdGpeconFilial[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];CodDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];DescDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais];IdStkDeposito[Emissor_CNPJ=Emissor_CNPJ,Bairro=Bairro,Cep=Cep,Complemento=Complemento,Ddd=Ddd,Telefone=Telefone,Logradouro=Logradouro,Cidade=Cidade,Numero=Numero,DescUf=DescUf,DescPais=DescPais]#true#false", EdmKey = "STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF")]
        public string Emissor_CNPJ
        {
            // The getter does no conversion, trimming or length check, so it hands back exactly
            // what the last accepted assignment stored.
            get
            {
                return this._Emissor_CNPJ;
            }
            // Nothing in this setter formats or strips the CNPJ, so punctuation sent by the caller
            // is kept as given and counts toward the 20-character limit.
            set
            {
                // String inequality compares contents ordinally, so null and an empty string count
                // as different and "ab" against "AB" counts as a change, while reassigning an
                // equal string skips validation and raises no events.
                if ((this._Emissor_CNPJ != value))
                {
                    // Validation runs before any notification or assignment, so a value rejected
                    // by a throw leaves the stored CNPJ untouched and listeners never hear of a
                    // change.
                    this.ValidateProperty("Emissor_CNPJ", value);
                    // Changing is raised while the old value is still stored, so a handler that
                    // reads Emissor_CNPJ at this point still sees the previous CNPJ.
                    this.RaiseDataMemberChanging("Emissor_CNPJ");
                    // The assignment sits between the two notifications, and that order is what
                    // lets handlers tell the old value from the new one.
                    this._Emissor_CNPJ = value;
                    // Changed fires only after the store, so handlers and bound views read the new
                    // value; the literal name passed here has to be kept in step with the property
                    // name if it is renamed.
                    this.RaiseDataMemberChanged("Emissor_CNPJ");
                }
            }
        }

        /// <summary>
        /// Representa os dados da coluna [ESPECIE_VOLUMES]
        /// </summary>
        /// <returns></returns>
        [DataMember(Name = "EspecieVolumes", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Espécie dos Volumes", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES")]
        public string EspecieVolumes
        {
            // Like the other getters, this returns the stored species text as it is, with no
            // default substituted when nothing has been set.
            get
            {
                // Whatever the setter accepted is what comes back here, including an empty string,
                // which the guard treats as distinct from null.
                return this._EspecieVolumes;
            }
            set
            {
                // Only a different value passes the guard. The 60-character limit from
                // BeltaroStringLength is checked by the validation below, not by this comparison,
                // so an over-long string still reaches ValidateProperty.
                if ((this._EspecieVolumes != value))
                {
                    // A value that passed the guard is handed to validation under the name
                    // "EspecieVolumes"; the field is overwritten only if this call returns
                    // normally.
                    this.ValidateProperty("EspecieVolumes", value);
                    // Raised before the store, so listeners can still read the old species text.
                    this.RaiseDataMemberChanging("EspecieVolumes");
                    this._EspecieVolumes = value;
                    // After this call, anything bound to EspecieVolumes can read the new text.
                    this.RaiseDataMemberChanged("EspecieVolumes");
                }
            }
        }

        /// <summary>
        /// Representa os dados da coluna [EX_ID_NOTA_FISCAL_ENTRADA]
        /// </summary>
        /// <returns></returns>
        [DataMember(Name = "ExIdNotaFiscalEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ex Id Nota Fiscal Entrada", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA")]
        public Nullable<long> ExIdNotaFiscalEntrada
        {
            // Returns the nullable id unchanged; a null result means no incoming nota fiscal id
            // has been recorded on this entity.
            get
            {
                return this._ExIdNotaFiscalEntrada;
            }
            set
            {
                // The comparison is lifted over Nullable<long>: a stored null and a new null count
                // as equal, so nothing happens, while a stored 42 and a new null differ, so
                // clearing the id runs validation and both notifications.
                if ((this._ExIdNotaFiscalEntrada != value))
                {
                    // Null gets through as well, so clearing the id goes through the same
                    // validation path as setting one.
                    this.ValidateProperty("ExIdNotaFiscalEntrada", value);
                    // Raised while the previous id is still stored, so handlers can compare old
                    // and new.
                    this.RaiseDataMemberChanging("ExIdNotaFiscalEntrada");
                    // The stored id changes only after validation has returned and the changing
                    // notification has been sent.
                    this._ExIdNotaFiscalEntrada = value;
                    // Raised after the store, so a handler reading ExIdNotaFiscalEntrada here gets
                    // the new id or null.
                    this.RaiseDataMemberChanged("ExIdNotaFiscalEntrada");
                }
            }
        }

        /// <summary>
        /// Representa os dados da coluna [EX_ID_NOTA_FISCAL_SAIDA]
        /// </summary>
        /// <returns></returns>
        [DataMember(Name = "ExIdNotaFiscalSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Ex Id Nota Fiscal Saida", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA")]
        public Nullable<long> ExIdNotaFiscalSaida
        {
            // Returns the stored outgoing nota fiscal id, or null when none has been recorded.
            get
            {
                return this._ExIdNotaFiscalSaida;
            }
            set
            {
                // Same lifted comparison as the incoming id: setting 7 when 7 is stored does
                // nothing, while setting 8, or null over 7, fires the full sequence.
                if ((this._ExIdNotaFiscalSaida != value))
                {
                    // Validation comes first here too, so a value rejected by a throw leaves both
                    // the field and any listeners untouched.
                    this.ValidateProperty("ExIdNotaFiscalSaida", value);
                    // Notifies listeners before the store, while the old outgoing id is still
                    // readable.
                    this.RaiseDataMemberChanging("ExIdNotaFiscalSaida");
                    // The id is stored between the two notifications, which keeps the changing and
                    // changed events paired around a single assignment.
                    this._ExIdNotaFiscalSaida = value;
                    // Raised last, once the new outgoing id is in place, so bound views refresh
                    // with the stored value.
                    this.RaiseDataMemberChanged("ExIdNotaFiscalSaida");
                }
            }
        }
    }
}
