/*
 * Adds four change-tracked data members to the LnfNotaFiscalEntrada entity: two branch-name
 * strings tied to the LookUpTbcFilial lookup, a nullable receipt-notice number, and a carrier
 * address number tied to the LookUpTransportadora lookup. Each property reads and writes its own
 * private backing field. Every real change goes through the same four steps: ValidateProperty,
 * RaiseDataMemberChanging, the assignment, then RaiseDataMemberChanged. The attributes hold
 * serialization names, length limits, display order and lookup metadata strings for code that
 * inspects the type by reflection. The property bodies never read those attributes.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Business.Common;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using System.Runtime.Serialization;
    using Beltaro.LinqExtensions;
    using System.ComponentModel.Composition;
    using Beltaro.Adm.NF.BV;
    
    public partial class LnfNotaFiscalEntrada : Entity
    {
        /// <summary>
        /// NomeFantasiaFilial is written as an XML attribute and as a data member under its own
        /// name, and BeltaroStringLength caps it at 60 characters. The FunctionalPoint string makes
        /// it a LookUpTextBox whose ConnectedField is IdFilialPfj, filled through the
        /// LookUpTbcFilial query and finalize hooks. In LookUpColumns, true marks a lookup column
        /// as shown; here IdMatrizContabil, CodigoFilial and NomeFilial are false. Display Order 31
        /// places it after NumeroTransp (30) and NrAvisoRecebto (25).
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="NomeFantasiaFilial", EmitDefaultValue=(true))]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Nome Fantasia Apelido)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CnpjFilial"" : ""Cnpj   Cpf"", ""IdFilialPfj"" : ""Filial"", ""NomeFantasiaFilial"" : ""Nome Fantasia Apelido"", ""RazaoSocialNomeCompletoFilial"" : ""Razao Social Nome Completo"", ""IdPais"" : ""Id Pais"", ""IdPaisFilial"" : ""Id Pais"", ""IdIndicadorFiscalPfj"" : ""Id Indicador Fiscal Pfj"", ""IdIndicadorFiscalPfjFilial"" : ""Id Indicador Fiscal Pfj"", ""IdRegimeTributario"" : ""Id Regime Tributario"", ""IdRegimeTributarioFilial"" : ""Id Regime Tributario"", ""IdMunicipio"" : ""Id Municipio"", ""IdMunicipioFilial"" : ""Id Municipio"", ""IdUf"" : ""Id Uf"", ""IdUfFilial"" : ""Id Uf"", ""IdMatrizContabil"" : ""Filial"", ""CodigoFilial"" : ""Codigo Filial"", ""NomeFilial"" : ""Nome Filial""}];LookUpColumns[{""CnpjFilial"" : true, ""IdFilialPfj"" : true, ""NomeFantasiaFilial"" : true, ""RazaoSocialNomeCompletoFilial"" : true, ""IdPais"" : true, ""IdPaisFilial"" : true, ""IdIndicadorFiscalPfj"" : true, ""IdIndicadorFiscalPfjFilial"" : true, ""IdRegimeTributario"" : true, ""IdRegimeTributarioFilial"" : true, ""IdMunicipio"" : true, ""IdMunicipioFilial"" : true, ""IdUf"" : true, ""IdUfFilial"" : true, ""IdMatrizContabil"" : false, ""CodigoFilial"" : false, ""NomeFilial"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Nome Fantasia Apelido", Description="", Order=31, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeFantasiaFilial#false##60:0##Nome Fantasia Apelido#2#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CnpjFilial,NomeFantasiaFilial,RazaoSocialNomeCompletoFilial[CnpjFilial,IdFilialPfj,NomeFantasiaFilial,RazaoSocialNomeCompletoFilial,IdPais,IdPaisFilial,IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial,IdRegimeTributario,IdRegimeTributarioFilial,IdMunicipio,IdMunicipioFilial,IdUf,IdUfFilial,IdMatrizContabil,CodigoFilial,NomeFilial];IdPais,IdPaisFilial[IdPais,IdPaisFilial]#CnpjFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];IdFilialPfj[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil];NomeFantasiaFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];RazaoSocialNomeCompletoFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];IdMatrizContabil[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];CodigoFilial[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil];NomeFilial[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil]#true#false", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        public string NomeFantasiaFilial
        {
            // The getter has no side effects and no fallback, so it returns null until a value has
            // been assigned.
            get
            {
                // The getter returns the stored reference unchanged, so it reflects the last value
                // that passed through the setter, or null if none has.
                return this._NomeFantasiaFilial;
            }
            // The setter does nothing at all unless the new value differs from the stored one, so
            // repeated bindings of the same text cost no validation or notification.
            set
            {
                // String != compares ordinally by value, so assigning "Loja A" over "Loja A" is
                // skipped, while "loja a" over "Loja A" counts as a change. Assigning null over
                // null is skipped, but null over "" is a change.
                if ((this._NomeFantasiaFilial != value))
                {
                    // Validation runs first, before any event or write. If this call does not
                    // return normally, the field keeps its old value and neither change event has
                    // fired.
                    this.ValidateProperty("NomeFantasiaFilial", value);
                    // Changing is raised while the field still holds the old value, so a handler
                    // that reads NomeFantasiaFilial here sees the value being replaced.
                    this.RaiseDataMemberChanging("NomeFantasiaFilial");
                    this._NomeFantasiaFilial = value;
                    // Changed fires only after the field holds the new value, so handlers that
                    // read the property get what was just assigned.
                    this.RaiseDataMemberChanged("NomeFantasiaFilial");
                }
            }
        }

        /// <summary>
        /// NomeFilial uses the same LookUpTbcFilial lookup and 60-character limit as
        /// NomeFantasiaFilial, but its ConnectedField is empty. DisplayAttribute sets
        /// AutoGenerateField=false, so generators that honour that flag leave it out of
        /// automatically built forms even though Order is 9. Its filter key goes through TBC_FILIAL
        /// directly rather than through TBC_PFJ.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="NomeFilial", EmitDefaultValue=(true))]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CnpjFilial"" : ""Cnpj   Cpf"", ""IdFilialPfj"" : ""Filial"", ""NomeFantasiaFilial"" : ""Nome Fantasia Apelido"", ""RazaoSocialNomeCompletoFilial"" : ""Razao Social Nome Completo"", ""IdPais"" : ""Id Pais"", ""IdPaisFilial"" : ""Id Pais"", ""IdIndicadorFiscalPfj"" : ""Id Indicador Fiscal Pfj"", ""IdIndicadorFiscalPfjFilial"" : ""Id Indicador Fiscal Pfj"", ""IdRegimeTributario"" : ""Id Regime Tributario"", ""IdRegimeTributarioFilial"" : ""Id Regime Tributario"", ""IdMunicipio"" : ""Id Municipio"", ""IdMunicipioFilial"" : ""Id Municipio"", ""IdUf"" : ""Id Uf"", ""IdUfFilial"" : ""Id Uf"", ""IdMatrizContabil"" : ""Filial"", ""CodigoFilial"" : ""Codigo Filial"", ""NomeFilial"" : ""Nome Filial""}];LookUpColumns[{""CnpjFilial"" : true, ""IdFilialPfj"" : true, ""NomeFantasiaFilial"" : true, ""RazaoSocialNomeCompletoFilial"" : true, ""IdPais"" : true, ""IdPaisFilial"" : true, ""IdIndicadorFiscalPfj"" : true, ""IdIndicadorFiscalPfjFilial"" : true, ""IdRegimeTributario"" : true, ""IdRegimeTributarioFilial"" : true, ""IdMunicipio"" : true, ""IdMunicipioFilial"" : true, ""IdUf"" : true, ""IdUfFilial"" : true, ""IdMatrizContabil"" : false, ""CodigoFilial"" : false, ""NomeFilial"" : false}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Filial", Description="", Order=9, AutoGenerateField=false, GroupName="")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFilial#false##600##Nome Filial#16#false##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CnpjFilial,NomeFantasiaFilial,RazaoSocialNomeCompletoFilial[CnpjFilial,IdFilialPfj,NomeFantasiaFilial,RazaoSocialNomeCompletoFilial,IdPais,IdPaisFilial,IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial,IdRegimeTributario,IdRegimeTributarioFilial,IdMunicipio,IdMunicipioFilial,IdUf,IdUfFilial,IdMatrizContabil,CodigoFilial,NomeFilial];IdPais,IdPaisFilial[IdPais,IdPaisFilial]#CnpjFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];IdFilialPfj[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil];NomeFantasiaFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];RazaoSocialNomeCompletoFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];IdMatrizContabil[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];CodigoFilial[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil];NomeFilial[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil]#true#false", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            // Returns the stored branch name as is, null until first assigned.
            get
            {
                // There is no trimming or defaulting, so an empty string stays distinct from null
                // for callers.
                return this._NomeFilial;
            }
            // The setter follows the same guard, validate, notify and assign sequence as
            // NomeFantasiaFilial, keyed by the string "NomeFilial".
            set
            {
                // This is an ordinal value comparison, so only a textually different value,
                // including a change between null and "", moves on to validation and events.
                if ((this._NomeFilial != value))
                {
                    // The property name passed here must match the declared property name, because
                    // it is the only link between this call and the property's attributes.
                    this.ValidateProperty("NomeFilial", value);
                    // The old branch name is still readable by Changing handlers at this point.
                    this.RaiseDataMemberChanging("NomeFilial");
                    // After this line the new value is visible, even though Changed has not fired
                    // yet.
                    this._NomeFilial = value;
                    // Changed handlers now see the new branch name; the same name string keeps
                    // both events paired for one property.
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }

        /// <summary>
        /// NrAvisoRecebto is a Nullable&lt;int&gt;, so there is no string length attribute; the
        /// FunctionalPoint string describes it as a NumericTextBox with Precision 12:0. LookUpInfo
        /// is empty and there is no LookUp entry, so no lookup fills this value. Its filter key
        /// maps straight to LNF_NOTA_FISCAL_ENTRADA.NR_AVISO_RECEBTO.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="NrAvisoRecebto", EmitDefaultValue=(true))]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NR_AVISO_RECEBTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Nº Aviso de Recebimento", Description="", Order=25, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NR_AVISO_RECEBTO")]
        public Nullable<int> NrAvisoRecebto
        {
            // Returns the nullable backing value directly; a notice that was never set reads as
            // null, not 0.
            get
            {
                // Callers must check HasValue or compare with null before doing arithmetic,
                // because no default is substituted here.
                return this._NrAvisoRecebto;
            }
            // The setter takes null as a valid value, which lets a caller clear the number and
            // still get events.
            set
            {
                // The lifted != operator treats null and null as equal and null and any number as
                // different. So 7 over 7 is skipped, null over 7 is processed, and null over null
                // is skipped.
                if ((this._NrAvisoRecebto != value))
                {
                    // The boxed nullable is validated before anything changes, so a clear to null
                    // also passes through ValidateProperty.
                    this.ValidateProperty("NrAvisoRecebto", value);
                    // Changing fires with the previous number still stored.
                    this.RaiseDataMemberChanging("NrAvisoRecebto");
                    // The assignment copies the int? value, so no outside reference can change the
                    // stored number afterward.
                    this._NrAvisoRecebto = value;
                    // The Changed notification closes the sequence with the new number or null
                    // already in the field.
                    this.RaiseDataMemberChanged("NrAvisoRecebto");
                }
            }
        }

        /// <summary>
        /// NumeroTransp is a 60-character string whose FunctionalPoint ObjectClass is TextBox, yet
        /// it still names the LookUpTransportadora query and finalize hooks. LookUpColumns hides
        /// only IdTransportadora. The EdmKey and filter key reach the number through TRANSPORTADORA
        /// and TBC_PFJ. In LookUpInfo, the entries for CodigoTransportadora and IdTransportadora
        /// each pair NumeroTransp=NumeroTransp with the other carrier fields.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute(Name="NumeroTransp", EmitDefaultValue=(true))]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTransportadora];LookUpTitle[Seleção de (Número)];LookUpQuery[executeLookUpTransportadora];LookUpFinalize[finalizeLookUpTransportadora];LookUpDisplayColumns[{""CodigoTransportadora"" : ""Código da Transportadora"", ""IdTransportadora"" : ""Id Transportadora"", ""CnpjCpfTransp"" : ""Cnpj da Transportadora"", ""CodigoPfjTransp"" : ""Código Pfj"", ""NomeFantasiaApelidoTransp"" : ""Nome Fantasia da Transportadora"", ""RazaoSocialNomeCompletoTransp"" : ""Razão Social da Transportadora"", ""InscrEstadualTransp"" : ""Inscrição Estadual da Transportadora"", ""LogradouroTransp"" : ""Logradouro"", ""MunicipioTransp"" : ""Município"", ""NumeroTransp"" : ""Número"", ""UfTransp"" : ""Uf""}];LookUpColumns[{""CodigoTransportadora"" : true, ""IdTransportadora"" : false, ""CnpjCpfTransp"" : true, ""CodigoPfjTransp"" : true, ""NomeFantasiaApelidoTransp"" : true, ""RazaoSocialNomeCompletoTransp"" : true, ""InscrEstadualTransp"" : true, ""LogradouroTransp"" : true, ""MunicipioTransp"" : true, ""NumeroTransp"" : true, ""UfTransp"" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.NUMERO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Número", Description="", Order=30, AutoGenerateField=true, GroupName="")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NumeroTransp#false##60:0##Número#9#true##::LookUpTransportadora##false#false#TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CnpjCpfTransp,CodigoPfjTransp,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp,InscrEstadualTransp,LogradouroTransp,MunicipioTransp,NumeroTransp,UfTransp[CodigoTransportadora,IdTransportadora,CnpjCpfTransp,CodigoPfjTransp,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp,InscrEstadualTransp,LogradouroTransp,MunicipioTransp,NumeroTransp,UfTransp]#CodigoTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransp=CodigoPfjTransp,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp,InscrEstadualTransp=InscrEstadualTransp,LogradouroTransp=LogradouroTransp,MunicipioTransp=MunicipioTransp,NumeroTransp=NumeroTransp,UfTransp=UfTransp];IdTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransp=CodigoPfjTransp,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp,InscrEstadualTransp=InscrEstadualTransp,LogradouroTransp=LogradouroTransp,MunicipioTransp=MunicipioTransp,NumeroTransp=NumeroTransp,UfTransp=UfTransp]#true#false", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.NUMERO")]
        public string NumeroTransp
        {
            // Returns the stored carrier number text, null until set.
            get
            {
                // The value is kept as text rather than a number, so entries such as "S/N" or
                // "12-A" are stored as given within the 60-character limit.
                return this._NumeroTransp;
            }
            // The setter uses the same guarded sequence as the other three properties, keyed by
            // "NumeroTransp".
            set
            {
                // This is an ordinal string comparison, so "100" over "100" raises nothing, while
                // "100 " over "100" is treated as a change.
                if ((this._NumeroTransp != value))
                {
                    // Validation happens before the events, so the 60-character rule and any other
                    // checks in ValidateProperty run before listeners are told.
                    this.ValidateProperty("NumeroTransp", value);
                    // The old carrier number is still readable by handlers at this point.
                    this.RaiseDataMemberChanging("NumeroTransp");
                    // The field is updated only after validation and the Changing event have both
                    // run.
                    this._NumeroTransp = value;
                    // Changed fires last with the new carrier number in place, ending the same
                    // sequence used by every setter in this class part.
                    this.RaiseDataMemberChanged("NumeroTransp");
                }
            }
        }
    }
}
