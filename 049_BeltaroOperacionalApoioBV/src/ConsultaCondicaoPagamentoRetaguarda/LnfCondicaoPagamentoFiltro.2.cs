/*
 * Carries three filter values (a store code and two nullable activation dates) on an entity
 * deriving from Beltaro.Data.Entity, each bound by its descriptor to a column under
 * LNF_CONDICAO_PAGAMENTO_FILTRO. Every setter follows one sequence: skip when the new value equals
 * the stored one, validate, raise a changing notification, write the backing field, then raise a
 * changed notification. Attributes on each property drive DataContract and XmlSerializer output,
 * display metadata, and a semicolon-separated descriptor string read as text at run time. The
 * store code and the second date name lookups in their descriptors, while the first date has none.
 */
namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    public partial class LnfCondicaoPagamentoFiltro : global::Beltaro.Data.Entity
    {
        
        /// <summary>
        /// The contract name is fixed to CodLoja, so renaming the property leaves the serialized
        /// name as it is. EmitDefaultValue keeps a null code in the output. BeltaroStringLength(20)
        /// and Precision[20:0] in the descriptor state the same 20-character limit. The lookup,
        /// query and finalize names in the descriptor are plain text, so the compiler does not
        /// check them against any member.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="CodLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Código da Loja", Description="", AutoGenerateField=true, GroupName="", Order=5)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];Lo" +
            "okUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisp" +
            "layColumns[{\"IdLoja\" : \"Id\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja" +
            "\"}];LookUpColumns[{\"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];FilterD" +
            "ataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodLoja#false##200##Código da Loja#1#true##::LookUpLjvLoja##false#false#LJV_LOJ" +
            "A#LJV_LOJA#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQueryab" +
            "le#IdFilialPfj[IdFilialPfj]##true#false", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            // Reads the backing field directly, so reading never validates and never raises a
            // notification; only the setter below does.
            get
            {
                return this._CodLoja;
            }
            set
            {
                // String != is an ordinal value comparison, so assigning an equal string held in
                // another instance is a no-op with no validation and no events. Null against an
                // empty string counts as a change, as does a change only in letter case, e.g.
                // "l01" replacing "L01" runs the full sequence.
                if ((this._CodLoja != value))
                {
                    // Validation runs before either notification and before the write, so whatever
                    // ValidateProperty does with a rejected code happens while the previous code
                    // is still stored and before any listener has been told of a change.
                    this.ValidateProperty("CodLoja", value);
                    // Raised before the field is written, so handlers on the changing event still
                    // read the old code through the getter.
                    this.RaiseDataMemberChanging("CodLoja");
                    // The only write to the backing field in this class, which keeps the
                    // validate-and-notify sequence around every change made through the property.
                    this._CodLoja = value;
                    // Raised after the write, so handlers see the new code. The literal must match
                    // the property name; because nameof is not used, the compiler does not check
                    // it on a rename.
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        
        /// <summary>
        /// Nullable activation date with no lookup; its FilterDataKey points straight at
        /// DATA_ATIVAR of the filter table, whereas DataAtivarCondicaoPagamento reaches DATA_ATIVAR
        /// through LNF_CONDICAO_PAGAMENTO. XmlElement makes XmlSerializer write it as a child
        /// element, while CodLoja goes out as an attribute. DataFormatString[d] is the .NET
        /// short-date pattern, and IsNull[true] matches the nullable type. Display Order 1 places
        /// it before the other date (2) and the store code (5). Both dates share the display name
        /// Data Ativação, so only their order and member names tell them apart in generated fields.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="DataAtivar")]
        [XmlElement()]
        [Editable(true)]
        [Display(Name="Data Ativação", Description="", AutoGenerateField=true, GroupName="", Order=1)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_ATIVAR];IsMeasure[f" +
            "alse]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_ATIVAR")]
        public System.Nullable<global::System.DateTime> DataAtivar
        {
            get
            {
                // Returns the stored nullable as is; a null here means no date has been set for
                // the filter.
                return this._DataAtivar;
            }
            set
            {
                // Nullable != is lifted: null against null is equal and skips the rest, while null
                // against any date is unequal. Two dates compare by Ticks alone, so a value that
                // differs from the stored one only in DateTimeKind, for example the same ticks
                // marked Utc instead of Local, counts as unchanged and is not stored.
                if ((this._DataAtivar != value))
                {
                    // As with CodLoja, validation comes before both notifications and the write,
                    // so the old date is still in place while it runs.
                    this.ValidateProperty("DataAtivar", value);
                    // Changing fires while the getter still returns the previous date.
                    this.RaiseDataMemberChanging("DataAtivar");
                    // Assigning null here clears the date.
                    this._DataAtivar = value;
                    // Changed fires after the write, and the name literal is again unchecked by
                    // the compiler.
                    this.RaiseDataMemberChanged("DataAtivar");
                }
            }
        }
        
        /// <summary>
        /// Nullable activation date tied to the LookUpLnfCondicaoPagamento lookup.
        /// LookUpDisplayColumns gives caption text for each lookup column, and LookUpColumns marks
        /// IdCondicaoPagamento false and every other listed column true. For each listed column,
        /// LookUpInfo maps the same six fields onto themselves: IdDocumentoTipo1,
        /// DescDocumentoTipo1, IdDocumentoTipo, DescDocumentoTipo, IdMoedaIndicador and NomeMoeda.
        /// Renaming any of those fields, or a lookup column, means editing these strings by hand,
        /// since nothing checks them at compile time. DataMember Name fixes the contract name to
        /// DataAtivarCondicaoPagamento whatever the property is later called.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name="DataAtivarCondicaoPagamento")]
        [XmlElement()]
        [Editable(true)]
        [Display(Name="Data Ativação", Description="", AutoGenerateField=true, GroupName="", Order=2)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];LookUpName[LookUpLnfCondicaoPagamento];LookUpTitle[Seleção de (Data" +
            " Ativação)];LookUpQuery[executeLookUpLnfCondicaoPagamento];LookUpFinalize[finali" +
            "zeLookUpLnfCondicaoPagamento];LookUpDisplayColumns[{\"IdCondicaoPagamento\" : \"Id Co" +
            "ndição de Pagamento\", \"CodigoCondPagto\" : \"Código da Condição de Pagamento\", \"Des" +
            "cCondicaoPgto\" : \"Condição de Pagamento\", \"UtilizaEmVendas\" : \"Utiliza Em Vendas\"" +
            ", \"UtilizaEmCompras\" : \"Utiliza Em Compras\", \"LxCondPagtoStatus\" : \"Status\", \"LxTip" +
            "oCondPagto\" : \"Tipo\", \"IndicaVencimentoVariavel\" : \"Indica Vencimento Variável\"," +
            " \"IdDocumentoTipo1\" : \"Código do Documento\", \"DescDocumentoTipo1\" : \"Documento\"," +
            " \"IdDocumentoTipo\" : \"Código do Documento Financeiro\", \"DescDocumentoTipo\" : \"Docu" +
            "mento Financeiro\", \"IdMoedaIndicador\" : \"Código da Moeda\", \"NomeMoeda\" : \"Moeda\"," +
            " \"ParcelasMaximo\" : \"Parcelas Máximo\", \"ParcelasMinimo\" : \"Parcelas Mínimo\", \"Parc" +
            "elasReparcelarAbaixo\" : \"Parcelas Reparcelar Abaixo\", \"ParcelasReparcelarAcima\" : " +
            "\"Parcelas Reparcelar Acima\", \"ParcelasSugestao\" : \"Parcelas Sugestão\", \"ValorMaximo\"" +
            " : \"Valor Maximo\", \"ValorMinimo\" : \"Valor Mínimo\", \"ValorReparcelarAbaixo\" : \"Valor" +
            " Reparcelar Abaixo\", \"ValorReparcelarAcima\" : \"Valor Reparcelar Acima\", \"PorcDescontoV" +
            "encto\" : \"Desconto Vencimento (%)\", \"PorcDescontoTotal\" : \"Desconto Total (%)\", \"Tole" +
            "ranciaPorcentagem\" : \"Tolerância (%)\", \"PorcEncargoTotal\" : \"Encargo Total (%)\", \"Di" +
            "aFixo1\" : \"Dia Fixo 1\", \"DiaFixo2\" : \"Dia Fixo 2\", \"DiaFixoSemana1\" : \"Dia Fixo Sem" +
            "ana 1\", \"DiaFixoSemana2\" : \"Dia Fixo Semana 2\", \"DiasDescontoVencto\" : \"Dias Descont" +
            "o Vencimento\", \"DiasEntreParcelas\" : \"Dias Entre Parcelas\", \"DiasMedio\" : \"Dias Médio" +
            "\", \"DiasVencimento\" : \"Dias Vencimento\", \"ToleranciaVencimento\" : \"Tolerância Venci" +
            "mento\", \"DataAtivarCondicaoPagamento\" : \"Data Ativação\", \"DataCriacao\" : \"Data Criaç" +
            "ão\", \"DataDesativarCondicaoPagamento\" : \"Data Desativação\"}];LookUpColumns[{\"IdCondic" +
            "aoPagamento\" : false, \"CodigoCondPagto\" : true, \"DescCondicaoPgto\" : true, \"UtilizaEmV" +
            "endas\" : true, \"UtilizaEmCompras\" : true, \"LxCondPagtoStatus\" : true, \"LxTipoCondPagto" +
            "\" : true, \"IndicaVencimentoVariavel\" : true, \"IdDocumentoTipo1\" : true, \"DescDocumentoT" +
            "ipo1\" : true, \"IdDocumentoTipo\" : true, \"DescDocumentoTipo\" : true, \"IdMoedaIndicador\" :" +
            " true, \"NomeMoeda\" : true, \"ParcelasMaximo\" : true, \"ParcelasMinimo\" : true, \"Parcelas" +
            "ReparcelarAbaixo\" : true, \"ParcelasReparcelarAcima\" : true, \"ParcelasSugestao\" : true, " +
            "\"ValorMaximo\" : true, \"ValorMinimo\" : true, \"ValorReparcelarAbaixo\" : true, \"ValorRepa" +
            "rcelarAcima\" : true, \"PorcDescontoVencto\" : true, \"PorcDescontoTotal\" : true, \"Tolerancia" +
            "Porcentagem\" : true, \"PorcEncargoTotal\" : true, \"DiaFixo1\" : true, \"DiaFixo2\" : true, \"D" +
            "iaFixoSemana1\" : true, \"DiaFixoSemana2\" : true, \"DiasDescontoVencto\" : true, \"DiasEntreP" +
            "arcelas\" : true, \"DiasMedio\" : true, \"DiasVencimento\" : true, \"ToleranciaVencimento\" : " +
            "true, \"DataAtivarCondicaoPagamento\" : true, \"DataCriacao\" : true, \"DataDesativarCondicaoP" +
            "agamento\" : true}];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DA" +
            "TA_ATIVAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<System.DateTime>#DataAtivarCondicaoPagamento#false##10:0##Data Ativação#" +
            "36#true##::LookUpLnfCondicaoPagamento##false#false#LNF_CONDICAO_PAGAMENTO#LNF_CONDI" +
            "CAO_PAGAMENTO#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#IQuery" +
            "able#IdDocumentoTipo1,DescDocumentoTipo1[IdDocumentoTipo1,DescDocumentoTipo1]#IdC" +
            "ondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumen" +
            "toTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoe" +
            "daIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];CodigoCondPagto[IdDocumentoTipo" +
            "1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocume" +
            "ntoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,Nom" +
            "eMoeda=NomeMoeda];DescCondicaoPgto[IdDocumentoTipo1=IdDocumentoTipo1,DescDocument" +
            "oTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescD" +
            "ocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmVend" +
            "as[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocu" +
            "mentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=Id" +
            "MoedaIndicador,NomeMoeda=NomeMoeda];UtilizaEmCompras[IdDocumentoTipo1=IdDocumento" +
            "Tipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescD" +
            "ocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMo" +
            "eda];LxCondPagtoStatus[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescD" +
            "ocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo" +
            ",IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];LxTipoCondPagto[IdDocumen" +
            "toTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=Id" +
            "DocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicad" +
            "or,NomeMoeda=NomeMoeda];IndicaVencimentoVariavel[IdDocumentoTipo1=IdDocumentoTipo" +
            "1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocum" +
            "entoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda]" +
            ";ParcelasMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocument" +
            "oTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoed" +
            "aIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasMinimo[IdDocumentoTipo1=" +
            "IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocument" +
            "oTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMo" +
            "eda=NomeMoeda];ParcelasReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,DescDoc" +
            "umentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=" +
            "DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];Parcelas" +
            "ReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumento" +
            "Tipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaI" +
            "ndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ParcelasSugestao[IdDocumentoTipo1=" +
            "IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocument" +
            "oTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMo" +
            "eda=NomeMoeda];ValorMaximo[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=D" +
            "escDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoT" +
            "ipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ValorMinimo[IdDocument" +
            "oTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdD" +
            "ocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicado" +
            "r,NomeMoeda=NomeMoeda];ValorReparcelarAbaixo[IdDocumentoTipo1=IdDocumentoTipo1,De" +
            "scDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoT" +
            "ipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];Valo" +
            "rReparcelarAcima[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocument" +
            "oTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoeda" +
            "Indicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcDescontoVencto[IdDocumentoTip" +
            "o1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocum" +
            "entoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,Nom" +
            "eMoeda=NomeMoeda];PorcDescontoTotal[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumen" +
            "toTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=Desc" +
            "DocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaPo" +
            "rcentagem[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1," +
            "IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndica" +
            "dor=IdMoedaIndicador,NomeMoeda=NomeMoeda];PorcEncargoTotal[IdDocumentoTipo1=IdDoc" +
            "umentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo," +
            "DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=No" +
            "meMoeda];DiaFixo1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocume" +
            "ntoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoe" +
            "daIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixo2[IdDocumentoTipo1=IdDoc" +
            "umentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo," +
            "DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=No" +
            "meMoeda];DiaFixoSemana1[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=Desc" +
            "DocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo" +
            ",IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiaFixoSemana2[IdDocument" +
            "oTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdD" +
            "ocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicado" +
            "r,NomeMoeda=NomeMoeda];DiasDescontoVencto[IdDocumentoTipo1=IdDocumentoTipo1,DescD" +
            "ocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTip" +
            "o=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasEn" +
            "treParcelas[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTip" +
            "o1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndi" +
            "cador=IdMoedaIndicador,NomeMoeda=NomeMoeda];DiasMedio[IdDocumentoTipo1=IdDocument" +
            "oTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescD" +
            "ocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoe" +
            "da];DiasVencimento[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocume" +
            "ntoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoed" +
            "aIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];ToleranciaVencimento[IdDocumentoT" +
            "ipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocu" +
            "mentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,N" +
            "omeMoeda=NomeMoeda];DataAtivarCondicaoPagamento[IdDocumentoTipo1=IdDocumentoTipo1" +
            ",DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=IdDocumentoTipo,DescDocume" +
            "ntoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicador,NomeMoeda=NomeMoeda];D" +
            "ataCriacao[IdDocumentoTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1" +
            ",IdDocumentoTipo=IdDocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndica" +
            "dor=IdMoedaIndicador,NomeMoeda=NomeMoeda];DataDesativarCondicaoPagamento[IdDocumen" +
            "toTipo1=IdDocumentoTipo1,DescDocumentoTipo1=DescDocumentoTipo1,IdDocumentoTipo=Id" +
            "DocumentoTipo,DescDocumentoTipo=DescDocumentoTipo,IdMoedaIndicador=IdMoedaIndicad" +
            "or,NomeMoeda=NomeMoeda]#true#false", EdmKey="LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DATA_ATIVAR")]
        public System.Nullable<global::System.DateTime> DataAtivarCondicaoPagamento
        {
            // Plain read of the backing field with no validation or events, as for the other two
            // properties.
            get
            {
                // Null when the filter has no date for this column.
                return this._DataAtivarCondicaoPagamento;
            }
            set
            {
                // Same lifted comparison as DataAtivar: null equals null, and dates compare by
                // Ticks, so a value that differs only in DateTimeKind is treated as no change and
                // skips validation and both events.
                if ((this._DataAtivarCondicaoPagamento != value))
                {
                    // Validates before anything is written or announced, keeping the stored date
                    // intact while validation runs.
                    this.ValidateProperty("DataAtivarCondicaoPagamento", value);
                    // Changing listeners still see the old date at this point.
                    this.RaiseDataMemberChanging("DataAtivarCondicaoPagamento");
                    // After this write, the getter returns the new date or null.
                    this._DataAtivarCondicaoPagamento = value;
                    // Changed is raised last, so listeners reading the property see the value just
                    // stored. The name literal must match the property name, since the compiler
                    // does not check it.
                    this.RaiseDataMemberChanged("DataAtivarCondicaoPagamento");
                }
            }
        }
    }
}
