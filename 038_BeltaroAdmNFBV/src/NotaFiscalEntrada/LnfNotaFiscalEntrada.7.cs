/*
 * Exposes five nullable numeric columns of the LnfNotaFiscalEntrada entity as properties, each
 * backed by a private field and wrapped in the same change protocol inherited from
 * Beltaro.Data.Entity. A setter does nothing when the incoming value equals the stored one.
 * Otherwise it validates, raises a changing notification, stores the value and raises a changed
 * notification, passing the property's own name as a string each time. The attributes on each
 * property feed data-contract and XML serialization, data-annotation display settings, and two
 * Beltaro metadata strings describing the mapped column path and the lookup used to pick a value.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {

    public partial  class LnfNotaFiscalEntrada : global::Beltaro.Data.Entity {

        #region Default Properties

        /// <summary>
        /// IdNotaFiscalEntradaCompl holds an optional 64-bit identifier, and null means no value is
        /// set. Its EdmKey is "0" and its DisplayAttribute sets AutoGenerateField to false, so
        /// unlike the last three properties it carries no display name or order for generated
        /// forms. Both its LookUpInfo and FunctionalPoint strings name LookUpNotaFiscalEntrada, so
        /// renaming that lookup means editing both strings.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "0", LookUpInfo = "Int64#IdNotaFiscalEntrada#true##24:0##Id Nota Fiscal Entrada#0#true##::LookUpNotaFiscalEntrada#Li" +
            "nx.Adm.NF.BV.SPA/LookupNotaFiscalEntrada#false#false##LNF_NOTA_FISCAL_ENTRADA#Beltaro.Adm.NF.BV.N" +
            "otaFiscalEntrada#IQueryable###true#false", IsSuggestion = false)]
        [global::Beltaro.Tools.FunctionalPoint(
            "Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Doma" +
            "inName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[]" +
            ";Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpNotaFiscalEntrada];LookUpTitle[Sele" +
            "ção de ()];LookUpQuery[executeLookUpNotaFiscalEntrada];LookUpFinalize[finalizeLookUpNotaFiscal" +
            "Entrada];LookUpDisplayColumns[{\"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Entrada\"}];LookUpColumns[{\"" +
            "IdNotaFiscalEntrada\" : true}];FilterDataKey[0];IsMeasure[false]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, Name = "IdNotaFiscalEntradaCompl")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true) , global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="",  Name="", Order=0 , GroupName="")]
        public System.Nullable<System.Int64> IdNotaFiscalEntradaCompl {
            // The getter returns the backing field as it is, with no validation or notification,
            // so reading the property never triggers change events.
            get {
                return _IdNotaFiscalEntradaCompl;
            }
            set {
                // Nullable<long>.Equals treats two nulls as equal and otherwise compares the
                // values. With the field at 5, assigning 5 returns true and the whole block is
                // skipped, while null to 5 or 5 to null goes ahead. Skipping the block avoids
                // redundant validation and spurious change notifications when the same value is
                // assigned again.
                if ((_IdNotaFiscalEntradaCompl.Equals(value) != true)) {
                    // Validation runs before anything changes. If ValidateProperty throws, the
                    // assignment and both notifications are skipped and the old value stays in
                    // place.
                    this.ValidateProperty("IdNotaFiscalEntradaCompl", value);
                    // The changing notification fires while the field still holds the old value,
                    // so anything reacting to it reads the previous state through the getter.
                    this.RaiseDataMemberChanging("IdNotaFiscalEntradaCompl");
                    // The store happens only after validation and the changing notification.
                    // Moving it earlier would let listeners of the changing notification see the
                    // new value instead of the old one.
                    _IdNotaFiscalEntradaCompl = value;
                    // The changed notification fires after the store, so handlers read the new
                    // value. The literal must match the property name exactly; renaming the
                    // property without updating these strings would raise notifications under the
                    // old name.
                    this.RaiseDataMemberChanged("IdNotaFiscalEntradaCompl");
                }
            }
        }
        
        /// <summary>
        /// IdNotaFiscalEntradaRateio has the same shape as IdNotaFiscalEntradaCompl: a nullable
        /// 64-bit value with EdmKey "0", hidden from generated forms. Only its lookup differs,
        /// LookUpLnfNotaFiscalEntradaAlteraRateio in both metadata strings. Its DataMember name
        /// equals the property name, so serialized payloads use IdNotaFiscalEntradaRateio as the
        /// key.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "0", LookUpInfo = "Int64#IdNotaFiscalEntrada#true##24:0##Id Nota Fiscal Entrada#0#true##::LookUpLnfNotaFiscalEntra" +
            "daAlteraRateio#Beltaro.Adm.NF.BV.SPA/RateioEntrada#false#false##LNF_NOTA_FISCAL_ENTRADA#Beltaro.Adm." +
            "NF.BV.NotaFiscalEntrada#IQueryable###true#false", IsSuggestion = false)]
        [global::Beltaro.Tools.FunctionalPoint(
            "Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Doma" +
            "inName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[]" +
            ";Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLnfNotaFiscalEntradaAlteraRateio];L" +
            "ookUpTitle[Seleção de ()];LookUpQuery[executeLookUpLnfNotaFiscalEntradaAlteraRateio];LookUpFin" +
            "alize[finalizeLookUpLnfNotaFiscalEntradaAlteraRateio];LookUpDisplayColumns[{\"IdNotaFiscalEntrada" +
            "\" : \"Id Nota Fiscal Entrada\"}];LookUpColumns[{\"IdNotaFiscalEntrada\" : true}];FilterDataKey[0];" +
            "IsMeasure[false]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, Name = "IdNotaFiscalEntradaRateio")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true) , global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="",  Name="", Order=0 , GroupName="")]
        public System.Nullable<System.Int64> IdNotaFiscalEntradaRateio {
            // Returns null until a value has been assigned, since the backing field is a nullable
            // 64-bit integer.
            get {
                return _IdNotaFiscalEntradaRateio;
            }
            set {
                // This is the same guard as above: an equal value, including null over null,
                // leaves the field and any listeners untouched.
                if ((_IdNotaFiscalEntradaRateio.Equals(value) != true)) {
                    this.ValidateProperty("IdNotaFiscalEntradaRateio", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalEntradaRateio");
                    _IdNotaFiscalEntradaRateio = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalEntradaRateio");
                }
            }
        }
        
        /// <summary>
        /// IdOperacao is a nullable 16-bit value, so assigned values must fall between -32768 and
        /// 32767, and the compiler rejects wider integers without an explicit cast. Its EdmKey runs
        /// from LNF_NOTA_FISCAL_ENTRADA through LCF_OPERACAO_FINALIDADE to
        /// LCF_OPERACAO.ID_OPERACAO, and the FilterDataKey in FunctionalPoint repeats that path. It
        /// shares the LookUpLcfOperacaoFinalidade lookup with IdOperacaoFinalidade and appears in
        /// generated forms as "Operação" at Order 2.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO", LookUpInfo = "Int16#IdOperacao#true##60##ID Operacao#2#false##::LookUpLcfOperacaoFinalidade#Beltaro." +
            "Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERA" +
            "CAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdOperacao,DescOperacao[IdOperacao," +
            "DescOperacao]#IdOperacaoFinalidade[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade" +
            "=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=Ind" +
            "icaProduto];DescOperacaoFinalidade[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade" +
            "=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=Ind" +
            "icaProduto];IndicaFinanceiro[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFin" +
            "alidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaPro" +
            "duto];IndicaComplementar[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalid" +
            "ade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto" +
            "];LxFinalidadeEmissaoNf[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidad" +
            "e,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto]#" +
            "true#false", IsSuggestion = false)]
        [global::Beltaro.Tools.FunctionalPoint(
            "Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Do" +
            "mainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation" +
            "[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];Connected" +
            "Field[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];Look" +
            "UpTitle[Seleção de (Operação)];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[f" +
            "inalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinalidade\" : \"Código Operaçã" +
            "o Finalidade\", \"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacao\" : \"ID Operacao\"," +
            " \"DescOperacao\" : \"Operação\", \"IdFinalidade\" : \"ID Finalidade\", \"DescFinalidade\" : \"Finalidade\"" +
            ", \"IndicaFinanceiro\" : \"Indica Financeiro\", \"IndicaComplementar\" : \"Indica Complementar\", \"LxFin" +
            "alidadeEmissaoNf\" : \"Lx Finalidade Emissao Nf\", \"IndicaItemFiscal\" : \"Indica Item Fiscal\", \"Indic" +
            "aProduto\" : \"Indica Produto\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperacaoFinalida" +
            "de\" : true, \"IdOperacao\" : false, \"DescOperacao\" : true, \"IdFinalidade\" : false, \"DescFinalidade" +
            "\" : true, \"IndicaFinanceiro\" : false, \"IndicaComplementar\" : false, \"LxFinalidadeEmissaoNf\" : true" +
            ", \"IndicaItemFiscal\" : true, \"IndicaProduto\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LCF_OPE" +
            "RACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, Name = "IdOperacao")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true) , global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="",  Name="Operação", Order=2 , GroupName="")]
        public System.Nullable<System.Int16> IdOperacao {
            // Returns the stored operation value without touching IdOperacaoFinalidade. The two
            // are kept separately even though they share a lookup.
            get {
                return _IdOperacao;
            }
            set {
                // The same name literal is passed to the validation call and to both notification
                // calls below, and all three must stay identical to the property name.
                if ((_IdOperacao.Equals(value) != true)) {
                    this.ValidateProperty("IdOperacao", value);
                    this.RaiseDataMemberChanging("IdOperacao");
                    _IdOperacao = value;
                    this.RaiseDataMemberChanged("IdOperacao");
                }
            }
        }
        
        /// <summary>
        /// IdOperacaoFinalidade widens to a nullable 32-bit value, and its EdmKey ends at
        /// LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE. Display places it at Order 4 under
        /// "Código da Finalidade da Operação", after IdOperacao at Order 2. Its FunctionalPoint
        /// string gives Precision 12:0 and IsEditable true, whereas the other four properties here
        /// give IsEditable false.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", LookUpInfo = "Int32#IdOperacaoFinalidade#true##12:0##Código Operação Finalidade#0#true##::LookUpLcfOper" +
            "acaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_F" +
            "INALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdOperacao,DescOp" +
            "eracao[IdOperacao,DescOperacao]#IdOperacaoFinalidade[IdOperacao=IdOperacao,DescOperacao=DescOpe" +
            "racao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal" +
            ",IndicaProduto=IndicaProduto];DescOperacaoFinalidade[IdOperacao=IdOperacao,DescOperacao=DescOpe" +
            "racao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal" +
            ",IndicaProduto=IndicaProduto];IndicaFinanceiro[IdOperacao=IdOperacao,DescOperacao=DescOperacao," +
            "IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,Indica" +
            "Produto=IndicaProduto];IndicaComplementar[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFin" +
            "alidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProd" +
            "uto=IndicaProduto];LxFinalidadeEmissaoNf[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFina" +
            "lidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProdut" +
            "o=IndicaProduto]#true#false", IsSuggestion = false)]
        [global::Beltaro.Tools.FunctionalPoint(
            "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Dom" +
            "ainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[" +
            "Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedFi" +
            "eld[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUp" +
            "Title[Seleção de (Código da Finalidade da Operação)];LookUpQuery[executeLookUpLcfOperacaoFinali" +
            "dade];LookUpFinalize[finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns[{\"IdOperacaoFinali" +
            "dade\" : \"Código Operação Finalidade\", \"DescOperacaoFinalidade\" : \"Operação Finalidade\", \"IdOperacao" +
            "\" : \"ID Operacao\", \"DescOperacao\" : \"Operação\", \"IdFinalidade\" : \"ID Finalidade\", \"DescFinalidade" +
            "\" : \"Finalidade\", \"IndicaFinanceiro\" : \"Indica Financeiro\", \"IndicaComplementar\" : \"Indica Complem" +
            "entar\", \"LxFinalidadeEmissaoNf\" : \"Lx Finalidade Emissao Nf\", \"IndicaItemFiscal\" : \"Indica Item Fisc" +
            "al\", \"IndicaProduto\" : \"Indica Produto\"}];LookUpColumns[{\"IdOperacaoFinalidade\" : true, \"DescOperaca" +
            "oFinalidade\" : true, \"IdOperacao\" : false, \"DescOperacao\" : true, \"IdFinalidade\" : false, \"DescFina" +
            "lidade\" : true, \"IndicaFinanceiro\" : false, \"IndicaComplementar\" : false, \"LxFinalidadeEmissaoNf\" :" +
            " true, \"IndicaItemFiscal\" : true, \"IndicaProduto\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LCF_" +
            "OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, Name = "IdOperacaoFinalidade")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true) , global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="",  Name="Código da Finalidade da Operação", Order=4 , GroupName="")]
        public System.Nullable<System.Int32> IdOperacaoFinalidade {
            // Returns null when no operation purpose has been chosen.
            get {
                return _IdOperacaoFinalidade;
            }
            set {
                // This guard works like the others. For example, assigning 7 while the field holds
                // 7 is a no-op, but assigning 7 while it holds null runs validation and both
                // notifications.
                if ((_IdOperacaoFinalidade.Equals(value) != true)) {
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    // The new value is stored between the two notifications, keeping the same
                    // order as every other setter here.
                    _IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        
        /// <summary>
        /// IdPaisDestinatario is a nullable 16-bit value whose EdmKey follows
        /// LNF_NOTA_FISCAL_ENTRADA through DESTINATARIO to GEO_PAIS.ID_PAIS, and its LookUpInfo
        /// names TBC_PFJ as the table behind DESTINATARIO. It belongs to the LookUpDestinatario
        /// lookup, which lists IdPaisDestinatario among the fields mapped alongside the recipient's
        /// state, tax regime, municipality and other identifiers. Generated forms show it at Order
        /// 6 as "Id Pais1", while its LookUpInfo label reads "Id Pais".
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_PAIS.ID_PAIS", LookUpInfo = "System.Nullable<Int16>#IdPaisDestinatario#true##60##Id Pais#9#true##::LookUpDestinatario" +
            "##false#false#DESTINATARIO#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdUfDestinatario" +
            "[IdUfDestinatario]#IdPfjDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=I" +
            "dRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatari" +
            "o=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscal" +
            "PfjDestinatario=IdIndicadorFiscalPfjDestinatario];CodigoPfjDestinatario[IdUfDestinatario=IdUfDe" +
            "stinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatari" +
            "o=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=Id" +
            "AgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];C" +
            "npjCpfDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioD" +
            "estinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatar" +
            "io,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=I" +
            "dIndicadorFiscalPfjDestinatario];NomeFantasiaApelidoDest[IdUfDestinatario=IdUfDestinatario,IdRe" +
            "gimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDe" +
            "stinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraD" +
            "estinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];RazaoSocialNomeC" +
            "ompletoDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributario" +
            "Destinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinata" +
            "rio,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=" +
            "IdIndicadorFiscalPfjDestinatario]#true#false", IsSuggestion = false)]
        [global::Beltaro.Tools.FunctionalPoint(
            "Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];Dom" +
            "ainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation" +
            "[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedF" +
            "ield[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpDestinatario];LookUpTitle[Sel" +
            "eção de (Id Pais1)];LookUpQuery[executeLookUpDestinatario];LookUpFinalize[finalizeLookUpDestina" +
            "tario];LookUpDisplayColumns[{\"IdPfjDest\" : \"ID\", \"CodigoPfjDestinatario\" : \"Código\", \"CnpjCpfDest" +
            "\" : \"CNPJ / CPF\", \"NomeFantasiaApelidoDest\" : \"Nome Fantasia / Apelido\", \"RazaoSocialNomeCompleto" +
            "Dest\" : \"Razão Social / Nome Completo\", \"IdUfDestinatario\" : \"Id Uf\", \"IdRegimeTributarioDes" +
            "tinatario\" : \"Id Regime Tributario\", \"IdMunicipioDestinatario\" : \"Id Municipio\", \"IdPaisDestina" +
            "tario\" : \"Id Pais\", \"IdAgrupadorRegraDestinatario\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfj" +
            "Destinatario\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjDest\" : false, \"CodigoPfjDestina" +
            "tario\" : true, \"CnpjCpfDest\" : true, \"NomeFantasiaApelidoDest\" : true, \"RazaoSocialNomeCompletoDes" +
            "t\" : true, \"IdUfDestinatario\" : true, \"IdRegimeTributarioDestinatario\" : true, \"IdMunicipioDest" +
            "inatario\" : true, \"IdPaisDestinatario\" : true, \"IdAgrupadorRegraDestinatario\" : true, \"IdIndicado" +
            "rFiscalPfjDestinatario\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_PAIS.ID_PAIS];" +
            "IsMeasure[false]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, Name = "IdPaisDestinatario")]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true) , global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="",  Name="Id Pais1", Order=6 , GroupName="")]
        public System.Nullable<System.Int16> IdPaisDestinatario {
            // Reads the country value directly, independent of the other destination fields listed
            // in the lookup metadata.
            get {
                return _IdPaisDestinatario;
            }
            set {
                // Null and zero are different values here. With the field null, assigning 0 makes
                // Equals return false, so validation and both notifications run.
                if ((_IdPaisDestinatario.Equals(value) != true)) {
                    this.ValidateProperty("IdPaisDestinatario", value);
                    this.RaiseDataMemberChanging("IdPaisDestinatario");
                    // Stores the value only after the changing notification, so listeners to that
                    // notification still see the previous country.
                    _IdPaisDestinatario = value;
                    // Signals that IdPaisDestinatario now holds its new value, after which the
                    // getter returns it.
                    this.RaiseDataMemberChanged("IdPaisDestinatario");
                }
            }
        }

        #endregion Default Properties
    }
}
