/*
 * Adds four bindable properties to the partial `StkRomaneio` entity, which derives from
 * `Beltaro.Data.Entity`. Each property keeps its value in a private backing field. Its setter runs
 * the same sequence every time: compare old and new, and only on a difference validate, raise the
 * changing notification, store, then raise the changed notification. The attributes on each
 * property control data-contract and XML serialization and UI display. The Beltaro metadata
 * strings hold `Key[Value]` settings and an `EdmKey` that, for three of the four properties, is a
 * dotted path from `STK_ROMANEIO` to a column.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using Beltaro.Data;
using System.Xml.Serialization;


namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    public partial class StkRomaneio : Beltaro.Data.Entity
    {
        
        #region Primitive Properties

        /// <summary>
        /// Nullable short exposed under the contract name `IdUf`. `EmitDefaultValue=true` means a
        /// null value is still written when serialized. `FunctionalPoint` declares it nullable
        /// (`IsNull[true]`) with precision `6:0`, shown as a `LookUpTextBox` bound to
        /// `LookUpLjvLoja`. `LookUpColumns` lists which lookup columns are visible (true) or hidden
        /// (false); `IdUf` itself is hidden there. Its `EdmKey` and `FilterDataKey` both name the
        /// path `STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF`.
        /// </summary>
        [DataMember(Name=@"IdUf", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Description="", Name="Id Uf", GroupName="", Order=3, AutoGenerateField=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Uf)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Nome da Loja\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"IdLjvCanalVenda\" : \"Id Ljv Canal Venda\", \"IdLoja\" : \"Id Loja\", \"DescGrupoEconomico\" : \"Descrição do Grupo Econômico\", \"IdGpecon\" : \"Código do Grupo Econômico\", \"CodigoFilial\" : \"Código da Filial\", \"NomeFilial\" : \"Nome da Filial\", \"IdGpeconFilial\" : \"Código do Grupo Econômico da Filial\", \"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Nome do Depósito\", \"IdStkDeposito\" : \"Id Stk Deposito\", \"CnpjCpf\" : \"Cnpj Cpf\", \"DescMunicipio\" : \"Desc Municipio\", \"IdMunicipio\" : \"Id Municipio\", \"DescPais\" : \"Desc Pais\", \"IdPais\" : \"Id Pais\", \"DescUf\" : \"Desc Uf\", \"IdUf\" : \"Id Uf\", \"Bairro\" : \"Bairro\", \"Cep\" : \"Cep\", \"Complemento\" : \"Complemento\", \"DddFixo\" : \"Ddd Fixo\", \"FoneFixo\" : \"Fone Fixo\", \"Logradouro\" : \"Logradouro\", \"Numero\" : \"Numero\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdBandeiraRede\" : false, \"IdFilialPfj\" : false, \"IdLjvCanalVenda\" : false, \"IdLoja\" : false, \"DescGrupoEconomico\" : true, \"IdGpecon\" : true, \"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdGpeconFilial\" : false, \"CodDeposito\" : true, \"DescDeposito\" : true, \"IdStkDeposito\" : false, \"CnpjCpf\" : true, \"DescMunicipio\" : false, \"IdMunicipio\" : false, \"DescPais\" : false, \"IdPais\" : false, \"DescUf\" : false, \"IdUf\" : false, \"Bairro\" : false, \"Cep\" : false, \"Complemento\" : false, \"DddFixo\" : false, \"FoneFixo\" : false, \"Logradouro\" : false, \"Numero\" : false}];FilterDataKey[STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = @"STK_ROMANEIO.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF", IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdUf#true##60##Id Uf#22#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable#IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];CnpjCpf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero[IdFilialPfj,CodigoFilial,InativoFilial,NomeFilial,IdGpeconFilial,CnpjCpf,DescMunicipio,IdMunicipio,DescPais,IdPais,DescUf,IdUf,Bairro,Cep,Complemento,DddFixo,FoneFixo,Logradouro,Numero];DescMunicipio,IdMunicipio[DescMunicipio,IdMunicipio]#CodLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdBandeiraRede[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdFilialPfj[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLjvCanalVenda[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdLoja[IdBandeiraRede=IdBandeiraRede,IdFilialPfj=IdFilialPfj,IdLjvCanalVenda=IdLjvCanalVenda,DescGrupoEconomico=DescGrupoEconomico,IdGpecon=IdGpecon,CodigoFilial=CodigoFilial,NomeFilial=NomeFilial,IdGpeconFilial=IdGpeconFilial,CodDeposito=CodDeposito,DescDeposito=DescDeposito,IdStkDeposito=IdStkDeposito,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescGrupoEconomico[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpecon[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CodigoFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];NomeFilial[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdGpeconFilial[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];CodDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];DescDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];IdStkDeposito[IdGpeconFilial=IdGpeconFilial,CnpjCpf=CnpjCpf,DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf,Bairro=Bairro,Cep=Cep,Complemento=Complemento,DddFixo=DddFixo,FoneFixo=FoneFixo,Logradouro=Logradouro,Numero=Numero];CnpjCpf[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Bairro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Cep[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Complemento[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];DddFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];FoneFixo[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Logradouro[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf];Numero[DescMunicipio=DescMunicipio,IdMunicipio=IdMunicipio,DescPais=DescPais,IdPais=IdPais,DescUf=DescUf,IdUf=IdUf]#true#false")]
        public global::System.Nullable<global::System.Int16> IdUf
        {
            // Returns the backing field as stored; nothing is computed or loaded on read.
            get
            {
                // Null is a legal result here, since the field is nullable and nothing substitutes
                // a default.
                return _IdUf;
            }
            set
            {
                // Both sides are widened from `Nullable<short>` to `Nullable<int>` before the
                // lifted `!=`, which loses no value. Under lifted comparison, null against null
                // counts as equal, so no events fire. Null against 0 counts as different, so
                // setting 0 over null does raise the events. Setting 35 over 35 skips everything
                // below.
                if (((global::System.Nullable<System.Int32>)this._IdUf) != ((global::System.Nullable<System.Int32>)value))
                {
                    // Validation runs before any notification or assignment. If it throws, the
                    // field keeps its old value and no change events are raised.
                    ValidateProperty("IdUf", value);
                    // The changing notification is raised while the field still holds the old
                    // value, so handlers of this event see the value being replaced.
                    RaiseDataMemberChanging("IdUf");
                    // The assignment sits between the two notifications. Moving it would make one
                    // of the events observe the wrong value.
                    this._IdUf = value;
                    // Raised only after the store, so handlers reading `IdUf` here get the new
                    // value.
                    RaiseDataMemberChanged("IdUf");
                }
            }
        }
        
        /// <summary>
        /// Nullable boolean. Its metadata marks it nullable (`IsNull[true]`) and renders it as a
        /// `CheckBox`. `LookUpInfo` is empty, so unlike `IdUf` it carries no lookup settings. Its
        /// key path ends at `STK_ROMANEIO_NF_LISTA.INDICA_CONSUMO_FINAL`.
        /// </summary>
        [DataMember(Name=@"IndicaConsumoFinalNF", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Description="", Name="Indica Consumo Final", GroupName="", Order=6, AutoGenerateField=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_CONSUMO_FINAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = @"STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.INDICA_CONSUMO_FINAL", IsSuggestion = false, LookUpInfo = "")]
        public global::System.Nullable<global::System.Boolean> IndicaConsumoFinalNF
        {
            // Returns the stored tri-state value unchanged: true, false or null.
            get
            {
                return _IndicaConsumoFinalNF;
            }
            set
            {
                // `Nullable.Equals` treats two nulls as equal and a null against a value as
                // unequal. For example, going from null to false counts as a change and raises the
                // events, while null to null does not. `!= true` here is the same as negating the
                // result.
                if (global::System.Nullable.Equals(_IndicaConsumoFinalNF, value) != true)
                {
                    // Validation must precede the notifications, so an invalid value leaves both
                    // field and listeners untouched.
                    ValidateProperty("IndicaConsumoFinalNF", value);
                    RaiseDataMemberChanging("IndicaConsumoFinalNF");
                    // Stored between the changing and changed events, following the same order as
                    // the other setters.
                    this._IndicaConsumoFinalNF = value;
                    RaiseDataMemberChanged("IndicaConsumoFinalNF");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable boolean. `IsRequired=true` on `DataMember` makes data-contract
        /// deserialization fail when the member is absent, rather than silently defaulting to
        /// false. Its metadata says `IsNull[false]` and attaches the `LookUpLcfOperacaoFinalidade`
        /// lookup. `IndicaFinanceiro` is among that lookup's hidden columns. The key path ends at
        /// `LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO`.
        /// </summary>
        [DataMember(Name=@"IndicaFinanceiro", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Description="", Name="Indica Financeiro", GroupName="", Order=7, AutoGenerateField=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (Indica Financeiro)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"Código da Finalidade da Operação\", \"DescOperacaoFinalidade\" : \"Descrição da Operação Finalidade\", \"IdOperacao\" : \"Código da Operação\", \"LxFatorStkMovQtde\" : \"Fator de Mov. de Qtde\", \"LxFatorStkMovValor\" : \"Fator de Mov. de Valor\", \"IndicaFinanceiro\" : \"Indica Financeiro\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalidade\" : true, \"IdOperacao\" : true, \"LxFatorStkMovQtde\" : false, \"LxFatorStkMovValor\" : false, \"IndicaFinanceiro\" : false}];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = @"STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO", IsSuggestion = false, LookUpInfo = "Boolean#IndicaFinanceiro#false##0##Indica Financeiro#10#false##::LookUpLcfOperacaoFinalidade##false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria#IQueryable##LxFatorStkMovQtde[IdOperacaoFinalidade=IdOperacaoFinalidade,DescOperacaoFinalidade=DescOperacaoFinalidade,IdOperacao=IdOperacao];LxFatorStkMovValor[IdOperacaoFinalidade=IdOperacaoFinalidade,DescOperacaoFinalidade=DescOperacaoFinalidade,IdOperacao=IdOperacao];IndicaFinanceiro[IdOperacaoFinalidade=IdOperacaoFinalidade,DescOperacaoFinalidade=DescOperacaoFinalidade,IdOperacao=IdOperacao]#true#false")]
        public bool IndicaFinanceiro
        {
            // Plain read of the backing field; a never-set instance yields false, the default for
            // bool.
            get
            {
                return _IndicaFinanceiro;
            }
            set
            {
                // Ordinary value comparison, since bool has no null state. Re-setting the same
                // value is a no-op with no validation and no events.
                if (this._IndicaFinanceiro != value)
                {
                    // Checked before anything changes, as in the other setters, so a rejected
                    // value never reaches the field.
                    ValidateProperty("IndicaFinanceiro", value);
                    RaiseDataMemberChanging("IndicaFinanceiro");
                    // Assigned only after listeners have been told a change is coming.
                    this._IndicaFinanceiro = value;
                    RaiseDataMemberChanged("IndicaFinanceiro");
                }
            }
        }
        
        /// <summary>
        /// Required boolean hidden from generated UI (`AutoGenerateField=false`, empty `Name`,
        /// `Order=0`). Its metadata sets `DefaultValue[false]` and `ExcludedAsFilter[true]`. Unlike
        /// the other three properties, its `EdmKey` and `FilterDataKey` contain the literal `false`
        /// instead of a dotted table-and-column path.
        /// </summary>
        [DataMember(Name=@"IndicaRelacionaNotasAutomaticamente", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Description="", Name="", GroupName="", Order=0, AutoGenerateField=false)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = @"false", IsSuggestion = false, LookUpInfo = "")]
        public bool IndicaRelacionaNotasAutomaticamente
        {
            // Returns the backing field directly; false until something assigns true.
            get
            {
                return _IndicaRelacionaNotasAutomaticamente;
            }
            set
            {
                // Same bool guard as `IndicaFinanceiro`, so redundant assignments raise no
                // notifications.
                if (this._IndicaRelacionaNotasAutomaticamente != value)
                {
                    // The property name string passed here and to the two events must match the
                    // property name exactly, or listeners keyed on that name will not react.
                    ValidateProperty("IndicaRelacionaNotasAutomaticamente", value);
                    RaiseDataMemberChanging("IndicaRelacionaNotasAutomaticamente");
                    // The store happens between the two notifications, keeping the
                    // changing/changed pairing consistent for every property in the entity.
                    this._IndicaRelacionaNotasAutomaticamente = value;
                    RaiseDataMemberChanged("IndicaRelacionaNotasAutomaticamente");
                }
            }
        }

        #endregion
    }
}
