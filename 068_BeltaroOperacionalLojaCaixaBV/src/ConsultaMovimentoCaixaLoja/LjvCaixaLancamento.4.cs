/*
 * Declares four identifier properties on a partial entity class, one for the branch, one for the
 * entry type, and two for the store. Each property pairs a backing field with attributes that set
 * its serialized member name, write it as an XML attribute, give its display label and order, and
 * name the lookup and filter path used to pick it. All four setters follow the same sequence. The
 * value is compared first, and when it differs it is validated, a changing notification is raised,
 * the field is written, and a changed notification is raised. Reassigning an equal value skips all
 * of these steps.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LjvCaixaLancamento : Entity
    {
        /// <summary>
        /// Obtém ou define o campo id_filial_pfj
        /// </summary>
        [DataMember(IsRequired = true, Name="IdFilialPfjCaixaControle", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = (int)2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCaixaCtrl];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpLjvCaixaCtrl];LookUpFinalize[finalizeLookUpLjvCaixaCtrl];LookUpDisplayColumns[{\"IdCaixaCtrl\" : \"Controle de Caixa\", \"IdVendedor\" : \"Operador de Caixa\", \"CodVendedor\" : \"Código Vendedor\", \"NomeVendedor\" : \"Nome Vendedor\", \"DataHoraAbertura\" : \"Data Hora Abertura\", \"DataHoraFechamento\" : \"Data Hora Fechamento\", \"CodigoFilialCaixaControle\" : \"Código da Filial\", \"IdFilialPfjCaixaControle\" : \"Id Filial Pfj\", \"NomeFilialCaixaControle\" : \"Filial\", \"CodTerminalTer\" : \"Código do Terminal\", \"DescTerminalTer\" : \"Terminal\", \"IdTerminalTer\" : \"Código da Loja\", \"CodLojaCaixaControleTerminal\" : \"Código da Loja\", \"DescLojaCaixaControleTerminal\" : \"Loja\", \"IdLojaCaixaControleTerminal\" : \"Id Loja\"}];LookUpColumns[{\"IdCaixaCtrl\" : false, \"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true, \"DataHoraAbertura\" : true, \"DataHoraFechamento\" : true, \"CodigoFilialCaixaControle\" : true, \"IdFilialPfjCaixaControle\" : true, \"NomeFilialCaixaControle\" : true, \"CodTerminalTer\" : true, \"DescTerminalTer\" : true, \"IdTerminalTer\" : true, \"CodLojaCaixaControleTerminal\" : true, \"DescLojaCaixaControleTerminal\" : true, \"IdLojaCaixaControleTerminal\" : true}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdFilialPfjCaixaControle#false##10:0##Id Filial Pfj#7#true##::LookUpLjvCaixaCtrl##false#false#LJV_CAIXA_CTRL#LJV_CAIXA_CTRL#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle];CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle]#IdCaixaCtrl[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];NomeVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraAbertura[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraFechamento[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DescTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal]#true#false", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfjCaixaControle
        {
            // Reading the branch id returns the backing field as it is. A getter call never
            // validates or notifies, so it costs nothing and has no side effects. The attributes
            // above tie this value to the LookUpLjvCaixaCtrl lookup and to the filter path that
            // ends at TBC_FILIAL.ID_FILIAL_PFJ through LJV_CAIXA_CTRL and LJV_CTRL. A maintainer
            // renaming the property must keep the DataMember name "IdFilialPfjCaixaControle" in
            // step with that metadata.
            get
            {
                // Returns the cached int. A new instance that has never been assigned yields 0.
                return _IdFilialPfjCaixaControle;
            }
            // The setter is the only path in this file that changes the branch id. Keeping its
            // four steps in order is what lets validation and listeners see a consistent old and
            // new value.
            set
            {
                // The equality guard makes a repeated assignment a no-op. For example, if the
                // field already holds 12 and 12 is assigned again, no validation runs and neither
                // notification fires. This stops listeners from reacting to a change that did not
                // happen.
                if (_IdFilialPfjCaixaControle != value)
                {
                    // Validation gets the property name as a string and the proposed value before
                    // anything else happens. Whatever it does, it does while the old value is
                    // still stored. The string must match the property name exactly, because the
                    // same literal is passed to both notifications below.
                    ValidateProperty("IdFilialPfjCaixaControle", value);
                    // Raised before the write, so a handler that reads IdFilialPfjCaixaControle
                    // during this call still sees the previous value.
                    RaiseDataMemberChanging("IdFilialPfjCaixaControle");
                    // The only assignment to the branch id backing field in this file. It sits
                    // between the two notifications so that listeners bracket the actual change.
                    _IdFilialPfjCaixaControle = value;
                    // Raised after the write, so a handler that reads the property here sees the
                    // new value. Swapping this line with the assignment would make listeners
                    // observe stale data.
                    RaiseDataMemberChanged("IdFilialPfjCaixaControle");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o campo id_lancamento_tipo
        /// </summary>
        [DataMember(IsRequired = true, Name="IdLancamentoTipo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name = "Tipo de Lançamento", Description = "", Order = (int)3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLancamentoTipo];LookUpTitle[Seleção de (Tipo de Lançamento)];LookUpQuery[executeLookUpLjvLancamentoTipo];LookUpFinalize[finalizeLookUpLjvLancamentoTipo];LookUpDisplayColumns[{\"IdLancamentoTipo\" : \"\", \"DescLancamento\" : \"Tipo de Lançamento\"}];LookUpColumns[{\"IdLancamentoTipo\" : false, \"DescLancamento\" : true}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "short#IdLancamentoTipo#true##5:0###0#false##::LookUpLjvLancamentoTipo##false#false#LJV_LANCAMENTO_TIPO#LJV_LANCAMENTO_TIPO#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable###true#false", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO")]
        public short IdLancamentoTipo
        {
            // Reading the entry type returns the stored short with no side effects. The attributes
            // link it to the LookUpLjvLancamentoTipo lookup. That lookup shows DescLancamento and
            // hides the id column itself, which is why the id is filled in by selection rather
            // than typed.
            get
            {
                // Yields the stored short, or 0 before any assignment.
                return _IdLancamentoTipo;
            }
            // This setter uses the same validate, notify, write, notify order as the branch id.
            // Only the property name string and the short type differ.
            set
            {
                // Both shorts are promoted to int for the comparison, so the check is a plain
                // value comparison. Assigning 3 over a stored 3 does nothing, while assigning 4
                // over 3 runs the full sequence.
                if (_IdLancamentoTipo != value)
                {
                    // The literal "IdLancamentoTipo" is what identifies this property to
                    // validation and to both notifications. A typo here would route them to a
                    // different name.
                    ValidateProperty("IdLancamentoTipo", value);
                    // Fires while _IdLancamentoTipo still holds the old type id.
                    RaiseDataMemberChanging("IdLancamentoTipo");
                    // Stores the new type id. It happens only after validation has returned.
                    _IdLancamentoTipo = value;
                    // Listeners are told of the change only after the field already holds the new
                    // value.
                    RaiseDataMemberChanged("IdLancamentoTipo");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o campo ID_LOJA
        /// </summary>
        [DataMember(IsRequired = true, Name="IdLojaCaixaControleTerminal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = (int)24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCaixaCtrl];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvCaixaCtrl];LookUpFinalize[finalizeLookUpLjvCaixaCtrl];LookUpDisplayColumns[{\"IdCaixaCtrl\" : \"Controle de Caixa\", \"IdVendedor\" : \"Operador de Caixa\", \"CodVendedor\" : \"Código Vendedor\", \"NomeVendedor\" : \"Nome Vendedor\", \"DataHoraAbertura\" : \"Data Hora Abertura\", \"DataHoraFechamento\" : \"Data Hora Fechamento\", \"CodigoFilialCaixaControle\" : \"Código da Filial\", \"IdFilialPfjCaixaControle\" : \"Id Filial Pfj\", \"NomeFilialCaixaControle\" : \"Filial\", \"CodTerminalTer\" : \"Código do Terminal\", \"DescTerminalTer\" : \"Terminal\", \"IdTerminalTer\" : \"Código da Loja\", \"CodLojaCaixaControleTerminal\" : \"Código da Loja\", \"DescLojaCaixaControleTerminal\" : \"Loja\", \"IdLojaCaixaControleTerminal\" : \"Id Loja\"}];LookUpColumns[{\"IdCaixaCtrl\" : false, \"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true, \"DataHoraAbertura\" : true, \"DataHoraFechamento\" : true, \"CodigoFilialCaixaControle\" : true, \"IdFilialPfjCaixaControle\" : true, \"NomeFilialCaixaControle\" : true, \"CodTerminalTer\" : true, \"DescTerminalTer\" : true, \"IdTerminalTer\" : true, \"CodLojaCaixaControleTerminal\" : true, \"DescLojaCaixaControleTerminal\" : true, \"IdLojaCaixaControleTerminal\" : true}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdLojaCaixaControleTerminal#false##0:0##Id Loja#14#true##::LookUpLjvCaixaCtrl##false#false#LJV_CAIXA_CTRL#LJV_CAIXA_CTRL#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle];CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle]#IdCaixaCtrl[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];NomeVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraAbertura[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraFechamento[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DescTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal]#true#false", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.LJV_LOJA.ID_LOJA")]
        public int IdLojaCaixaControleTerminal
        {
            // Reading the store id reached through the cash control's terminal returns the field
            // directly. It shares the LookUpLjvCaixaCtrl lookup with the branch id, and its filter
            // path ends at LJV_LOJA.ID_LOJA by way of LJV_TERMINAL. Because the DataMember is
            // marked IsRequired, the property is expected to be present whenever the entity is
            // serialized.
            get
            {
                // Yields the stored int, or 0 when nothing has been assigned.
                return _IdLojaCaixaControleTerminal;
            }
            // This setter follows the same guarded sequence as the other properties in the file.
            // The setter is public, and nothing in it restricts who may assign.
            set
            {
                // An equal value short-circuits, so a lookup that writes the same store id back
                // leaves the entity quiet.
                if (_IdLojaCaixaControleTerminal != value)
                {
                    // Validation receives "IdLojaCaixaControleTerminal" and the candidate int
                    // before the field is touched.
                    ValidateProperty("IdLojaCaixaControleTerminal", value);
                    // Handlers run here while the old store id is still visible.
                    RaiseDataMemberChanging("IdLojaCaixaControleTerminal");
                    // The single write to _IdLojaCaixaControleTerminal in this file.
                    _IdLojaCaixaControleTerminal = value;
                    // Follows the write so that observers read the updated store id.
                    RaiseDataMemberChanged("IdLojaCaixaControleTerminal");
                }
            }
        }

        /// <summary>
        /// Obtém ou define o campo ID_LOJA
        /// </summary>
        [DataMember(Name="IdLojaECF", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name = "Id Loja1", Description = "", Order = (int)24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvEcfOperacao];LookUpTitle[Seleção de (Id Loja1)];LookUpQuery[executeLookUpLjvEcfOperacao];LookUpFinalize[finalizeLookUpLjvEcfOperacao];LookUpDisplayColumns[{\"IdEcf\" : \"Código do Cadastro da ECF\", \"NumeroSerie\" : \"Número Série\", \"Modelo\" : \"Modelo\", \"CodLojaECF\" : \"Código da Loja\", \"DescLojaECF\" : \"Loja\", \"IdLojaECF\" : \"Id Loja1\"}];LookUpColumns[{\"IdEcf\" : true, \"NumeroSerie\" : true, \"Modelo\" : true, \"CodLojaECF\" : true, \"DescLojaECF\" : true, \"IdLojaECF\" : false}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.LJV_ECF.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<int>#IdLojaECF#false##0:0##Id Loja1#5#false##::LookUpLjvEcfOperacao##false#false#LJV_ECF_OPERACAO#LJV_ECF_OPERACAO#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#IdEcf,NumeroSerie,Modelo[IdEcf,NumeroSerie,Modelo,CodLojaECF,DescLojaECF,IdLojaECF];CodLojaECF,DescLojaECF,IdLojaECF[CodLojaECF,DescLojaECF,IdLojaECF]#IdEcf[CodLojaECF=CodLojaECF,DescLojaECF=DescLojaECF,IdLojaECF=IdLojaECF];NumeroSerie[CodLojaECF=CodLojaECF,DescLojaECF=DescLojaECF,IdLojaECF=IdLojaECF];Modelo[CodLojaECF=CodLojaECF,DescLojaECF=DescLojaECF,IdLojaECF=IdLojaECF]#true#false", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.LJV_ECF.LJV_LOJA.ID_LOJA")]
        public Nullable<int> IdLojaECF
        {
            // Reading the store id reached through the fiscal device operation returns a nullable
            // int. Null means no value, and the FunctionalPoint string marks the field
            // IsNull[true]. Its DataMember omits IsRequired, unlike the other three properties. It
            // is filled through the LookUpLjvEcfOperacao lookup, whose filter path ends at
            // LJV_LOJA.ID_LOJA via LJV_ECF.
            get
            {
                // May return null. Callers must check HasValue or use a null-aware conversion
                // before treating the result as an int.
                return _IdLojaECF;
            }
            // Same validate, notify, write, notify order as the non-nullable properties. Here null
            // is an accepted value in its own right.
            set
            {
                // The lifted != on Nullable<int> treats null as a distinct value. Null over null
                // or 5 over 5 is skipped, but null over 5 or 5 over null is a real change and goes
                // through the full sequence.
                if (_IdLojaECF != value)
                {
                    // Validation can receive null here, so any rule attached to "IdLojaECF" sees
                    // the nullable value as it was assigned.
                    ValidateProperty("IdLojaECF", value);
                    // Listeners observe the previous value, possibly null, at this point.
                    RaiseDataMemberChanging("IdLojaECF");
                    // Writes the nullable value, so clearing the store link is done by assigning
                    // null.
                    _IdLojaECF = value;
                    // Raised last, after _IdLojaECF holds the new value or null.
                    RaiseDataMemberChanged("IdLojaECF");
                }
            }
        }
    }
}
