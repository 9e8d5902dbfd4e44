/*
 * Holds one row of a read-only view over LJV_CAIXA_LANCAMENTO as a serializable entity. It is
 * exported through MEF as a plain object, so importers find it by its ImplementationName metadata
 * rather than by type. Each shown property wraps a private backing field, and every setter follows
 * the same sequence: skip if the value is unchanged, validate, raise a changing notice, store,
 * then raise a changed notice. The attributes hold the query mapping: each property points to a
 * column path through joined tables, with its display and lookup settings. The class body holds no
 * query logic, and the fields at the end are the only state shared between the accessors.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Data;
using Beltaro.Tools;

#endregion

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja
{
    #region LjvCaixaLancamento class

    // The DataContract Name fixes the serialized name at LjvCaixaLancamento, so renaming the class
    // does not break clients. IsReference = false writes referenced objects by value instead of
    // preserving identity. In EntityRelations each join appears as alias(table), separated by '#'.
    // For example, SUPERVISOR(LJV_VENDEDOR) and LJV_VENDEDOR1(LJV_VENDEDOR) are two further joins
    // to the seller table, and MATRIZ_CONTABIL(TBC_FILIAL) is a second join to the branch table.
    // The publication view declares LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO as its key and
    // IsUpdatable = false.
    [DataContract(Name = "LjvCaixaLancamento", IsReference = false)]
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvCaixaLancamento];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_CAIXA_LANCAMENTO];EntityRelations[LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)#LJV_LOJA(LJV_LOJA)#TCS_USUARIO(TCS_USUARIO)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#LJV_VENDEDOR1(LJV_VENDEDOR)#LJV_TERMINAL(LJV_TERMINAL)#LJV_ECF_OPERACAO(LJV_ECF_OPERACAO)#LJV_ECF(LJV_ECF)#LJV_ECF_REDUCAO_LISTA(LJV_ECF_REDUCAO)#LJV_LANCAMENTO_TIPO(LJV_LANCAMENTO_TIPO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento")]
    public partial class LjvCaixaLancamento : Entity
    {
        #region Constructor

        #endregion

        #region Methods

        // Flattens the entity into a list of objects. Because this view declares no detail
        // collections, the list holds exactly one item, this instance. A new list is built on each
        // call, so callers may add or remove items without touching the entity. The method is
        // virtual, so a derived class can append child entities after the base result.
        public virtual List<object> GetFlatEntities() {
            // The temporary array only seeds the list's contents; List<T> copies the element in,
            // so the array is not kept.
            List<object> ret = new List<object>(new object[] { this });
            return ret;
        }

        // Empty because the entity has no detail collections to clear. Callers can therefore
        // invoke it on any instance without checks, and an override can add real reset logic.
        public virtual void ResetDetails() {

        }
        #endregion

        #region DataMember

        // IsRequired = true makes DataContractSerializer reject a payload that lacks this member.
        // EmitDefaultValue = true makes sure false is still written, so the member is always
        // present on output. XmlAttribute makes XmlSerializer write it as an attribute instead of
        // a child element. The metadata maps it to LJV_CAIXA_LANCAMENTO.CANCELADO with
        // IsNull[false] and a CheckBox control.
        [DataMember(IsRequired = true, Name = "Cancelado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cancelado", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.CANCELADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.CANCELADO")]
        public bool Cancelado {
            // The getter returns the backing field as is; no lazy loading or conversion happens
            // here.
            get { return this._Cancelado; }
            set {
                // This guard makes a repeated assignment a no-op: setting true on a field that is
                // already true skips validation and raises no notifications. Listeners only hear
                // about real changes.
                if (this._Cancelado != value)
                {
                    // Validation runs before any state changes. If it throws, the field keeps its
                    // old value and neither notification fires.
                    this.ValidateProperty("Cancelado", value);
                    // The changing notice is raised while the field still holds the old value, so
                    // handlers can read what is about to be replaced.
                    this.RaiseDataMemberChanging("Cancelado");
                    this._Cancelado = value;
                    // The changed notice comes only after the store, so handlers read the new
                    // value. Any new property should keep this order of validate, changing,
                    // assign, changed.
                    this.RaiseDataMemberChanged("Cancelado");
                }
            }
        }

        // Maps to the CANCELADO_ECF column directly on the entry table, with the same required and
        // default-emission rules as Cancelado. ConnectedField[Cancelado] in the metadata links
        // this field to Cancelado, and Display Order 2 follows Cancelado's Order 1.
        [DataMember(IsRequired = true, Name = "CanceladoEcf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cancelado ECF", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[Cancelado];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_LANCAMENTO.CANCELADO_ECF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_CAIXA_LANCAMENTO.CANCELADO_ECF")]
        public bool CanceladoEcf {
            get { return this._CanceladoEcf; }
            set {
                // Same equality guard as Cancelado: reassigning the current bool raises no events.
                if (this._CanceladoEcf != value)
                {
                    this.ValidateProperty("CanceladoEcf", value);
                    this.RaiseDataMemberChanging("CanceladoEcf");
                    this._CanceladoEcf = value;
                    this.RaiseDataMemberChanged("CanceladoEcf");
                }
            }
        }

        // Optional in the contract (no IsRequired, IsNull[true]). It reaches the branch code
        // through LJV_CAIXA_CTRL, then LJV_CTRL, then TBC_FILIAL.CODIGO_FILIAL. Its lookup
        // LookUpLjvCaixaCtrl runs over LJV_CAIXA_CTRL. The LookUpInfo pairs each selectable column
        // with the fields copied back when a row is picked. For example, choosing by IdVendedor
        // fills the three Filial fields and the three LojaCaixaControleTerminal fields.
        // BeltaroStringLength(18) matches Precision[18:0].
        [DataMember(Name = "CodigoFilialCaixaControle", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCaixaCtrl];LookUpTitle[Seleção de (Código da Filial)];LookUpQuery[executeLookUpLjvCaixaCtrl];LookUpFinalize[finalizeLookUpLjvCaixaCtrl];LookUpDisplayColumns[{\"IdCaixaCtrl\" : \"Controle de Caixa\", \"IdVendedor\" : \"Operador de Caixa\", \"CodVendedor\" : \"Código Vendedor\", \"NomeVendedor\" : \"Nome Vendedor\", \"DataHoraAbertura\" : \"Data Hora Abertura\", \"DataHoraFechamento\" : \"Data Hora Fechamento\", \"CodigoFilialCaixaControle\" : \"Código da Filial\", \"IdFilialPfjCaixaControle\" : \"Id Filial Pfj\", \"NomeFilialCaixaControle\" : \"Filial\", \"CodTerminalTer\" : \"Código do Terminal\", \"DescTerminalTer\" : \"Terminal\", \"IdTerminalTer\" : \"Código da Loja\", \"CodLojaCaixaControleTerminal\" : \"Código da Loja\", \"DescLojaCaixaControleTerminal\" : \"Loja\", \"IdLojaCaixaControleTerminal\" : \"Id Loja\"}];LookUpColumns[{\"IdCaixaCtrl\" : false, \"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true, \"DataHoraAbertura\" : true, \"DataHoraFechamento\" : true, \"CodigoFilialCaixaControle\" : true, \"IdFilialPfjCaixaControle\" : true, \"NomeFilialCaixaControle\" : true, \"CodTerminalTer\" : true, \"DescTerminalTer\" : true, \"IdTerminalTer\" : true, \"CodLojaCaixaControleTerminal\" : true, \"DescLojaCaixaControleTerminal\" : true, \"IdLojaCaixaControleTerminal\" : true}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodigoFilialCaixaControle#false##18:0##Código da Filial#6#true##::LookUpLjvCaixaCtrl##false#false#LJV_CAIXA_CTRL#LJV_CAIXA_CTRL#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle];CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle]#IdCaixaCtrl[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];NomeVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraAbertura[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraFechamento[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DescTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal]#true#false", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL")]
        [BeltaroStringLength(18)]
        public string CodigoFilialCaixaControle {
            get { return this._CodigoFilialCaixaControle; }
            set {
                // For strings, != compares contents rather than references, so an equal string
                // from another source is not treated as a change. Null to null is also skipped,
                // but null to "" counts as a change and runs the full sequence.
                if (this._CodigoFilialCaixaControle != value)
                {
                    this.ValidateProperty("CodigoFilialCaixaControle", value);
                    this.RaiseDataMemberChanging("CodigoFilialCaixaControle");
                    this._CodigoFilialCaixaControle = value;
                    this.RaiseDataMemberChanged("CodigoFilialCaixaControle");
                }
            }
        }

        // Required in the contract and IsNull[false]. It holds a store code reached through the
        // cash control's terminal: LJV_CAIXA_CTRL, then LJV_TERMINAL, then LJV_LOJA.COD_LOJA. It
        // uses the same LookUpLjvCaixaCtrl lookup and copy-back rules as
        // CodigoFilialCaixaControle, with a 20-character limit that matches Precision[20:0].
        [DataMember(IsRequired = true, Name = "CodLojaCaixaControleTerminal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvCaixaCtrl];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvCaixaCtrl];LookUpFinalize[finalizeLookUpLjvCaixaCtrl];LookUpDisplayColumns[{\"IdCaixaCtrl\" : \"Controle de Caixa\", \"IdVendedor\" : \"Operador de Caixa\", \"CodVendedor\" : \"Código Vendedor\", \"NomeVendedor\" : \"Nome Vendedor\", \"DataHoraAbertura\" : \"Data Hora Abertura\", \"DataHoraFechamento\" : \"Data Hora Fechamento\", \"CodigoFilialCaixaControle\" : \"Código da Filial\", \"IdFilialPfjCaixaControle\" : \"Id Filial Pfj\", \"NomeFilialCaixaControle\" : \"Filial\", \"CodTerminalTer\" : \"Código do Terminal\", \"DescTerminalTer\" : \"Terminal\", \"IdTerminalTer\" : \"Código da Loja\", \"CodLojaCaixaControleTerminal\" : \"Código da Loja\", \"DescLojaCaixaControleTerminal\" : \"Loja\", \"IdLojaCaixaControleTerminal\" : \"Id Loja\"}];LookUpColumns[{\"IdCaixaCtrl\" : false, \"IdVendedor\" : false, \"CodVendedor\" : true, \"NomeVendedor\" : true, \"DataHoraAbertura\" : true, \"DataHoraFechamento\" : true, \"CodigoFilialCaixaControle\" : true, \"IdFilialPfjCaixaControle\" : true, \"NomeFilialCaixaControle\" : true, \"CodTerminalTer\" : true, \"DescTerminalTer\" : true, \"IdTerminalTer\" : true, \"CodLojaCaixaControleTerminal\" : true, \"DescLojaCaixaControleTerminal\" : true, \"IdLojaCaixaControleTerminal\" : true}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodLojaCaixaControleTerminal#false##20:0##Código da Loja#12#true##::LookUpLjvCaixaCtrl##false#false#LJV_CAIXA_CTRL#LJV_CAIXA_CTRL#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle];CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle[CodigoFilialCaixaControle,IdFilialPfjCaixaControle,NomeFilialCaixaControle]#IdCaixaCtrl[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];NomeVendedor[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraAbertura[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DataHoraFechamento[IdVendedor=IdVendedor,CodVendedor=CodVendedor,NomeVendedor=NomeVendedor,CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodTerminalTer=CodTerminalTer,DescTerminalTer=DescTerminalTer,IdTerminalTer=IdTerminalTer,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];CodTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];DescTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal];IdTerminalTer[CodigoFilialCaixaControle=CodigoFilialCaixaControle,IdFilialPfjCaixaControle=IdFilialPfjCaixaControle,NomeFilialCaixaControle=NomeFilialCaixaControle,CodLojaCaixaControleTerminal=CodLojaCaixaControleTerminal,DescLojaCaixaControleTerminal=DescLojaCaixaControleTerminal,IdLojaCaixaControleTerminal=IdLojaCaixaControleTerminal]#true#false", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.LJV_LOJA.COD_LOJA")]
        [BeltaroStringLength(20)]
        public string CodLojaCaixaControleTerminal {
            get { return this._CodLojaCaixaControleTerminal; }
            set {
                // String content comparison again, so only a different text (or a switch between
                // null and a value) triggers validation and notifications.
                if (this._CodLojaCaixaControleTerminal != value)
                {
                    this.ValidateProperty("CodLojaCaixaControleTerminal", value);
                    this.RaiseDataMemberChanging("CodLojaCaixaControleTerminal");
                    this._CodLojaCaixaControleTerminal = value;
                    this.RaiseDataMemberChanged("CodLojaCaixaControleTerminal");
                }
            }
        }

        // Reaches a store code by a second route: LJV_ECF_OPERACAO, then LJV_ECF, then
        // LJV_LOJA.COD_LOJA. For the same entry it can therefore differ from
        // CodLojaCaixaControleTerminal, and it can be null (IsNull[true], no IsRequired). Its
        // lookup LookUpLjvEcfOperacao lets a row be chosen by IdEcf, NumeroSerie or Modelo. Each
        // choice copies CodLojaECF, DescLojaECF and IdLojaECF, as listed in LookUpInfo.
        [DataMember(Name = "CodLojaECF", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Loja1", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvEcfOperacao];LookUpTitle[Seleção de (Cod Loja1)];LookUpQuery[executeLookUpLjvEcfOperacao];LookUpFinalize[finalizeLookUpLjvEcfOperacao];LookUpDisplayColumns[{\"IdEcf\" : \"Código do Cadastro da ECF\", \"NumeroSerie\" : \"Número Série\", \"Modelo\" : \"Modelo\", \"CodLojaECF\" : \"Código da Loja\", \"DescLojaECF\" : \"Loja\", \"IdLojaECF\" : \"Id Loja1\"}];LookUpColumns[{\"IdEcf\" : true, \"NumeroSerie\" : true, \"Modelo\" : true, \"CodLojaECF\" : true, \"DescLojaECF\" : true, \"IdLojaECF\" : false}];FilterDataKey[LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.LJV_ECF.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodLojaECF#false##20:0##Código da Loja#3#true##::LookUpLjvEcfOperacao##false#false#LJV_ECF_OPERACAO#LJV_ECF_OPERACAO#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#IQueryable#IdEcf,NumeroSerie,Modelo[IdEcf,NumeroSerie,Modelo,CodLojaECF,DescLojaECF,IdLojaECF];CodLojaECF,DescLojaECF,IdLojaECF[CodLojaECF,DescLojaECF,IdLojaECF]#IdEcf[CodLojaECF=CodLojaECF,DescLojaECF=DescLojaECF,IdLojaECF=IdLojaECF];NumeroSerie[CodLojaECF=CodLojaECF,DescLojaECF=DescLojaECF,IdLojaECF=IdLojaECF];Modelo[CodLojaECF=CodLojaECF,DescLojaECF=DescLojaECF,IdLojaECF=IdLojaECF]#true#false", EdmKey = "LJV_CAIXA_LANCAMENTO.LJV_ECF_OPERACAO.LJV_ECF.LJV_LOJA.COD_LOJA")]
        [BeltaroStringLength(20)]
        public string CodLojaECF {
            get { return this._CodLojaECF; }
            set {
                // Same guard as the other string properties: equal text leaves the field and
                // listeners untouched.
                if (this._CodLojaECF != value)
                {
                    this.ValidateProperty("CodLojaECF", value);
                    this.RaiseDataMemberChanging("CodLojaECF");
                    this._CodLojaECF = value;
                    this.RaiseDataMemberChanged("CodLojaECF");
                }
            }
        }
        #endregion
        #region Fields

        // Value-type fields (bool, short, int, long, DateTime) start at false, 0 or
        // DateTime.MinValue when never assigned. For these, "never set" cannot be told apart from
        // a real false or zero. The Nullable fields start as null and keep that distinction.
        private bool _Cancelado;
        private bool _CanceladoEcf;
        // String fields start as null, and the setters treat null and an empty string as different
        // values.
        private string _CodigoFilialCaixaControle;
        private string _CodLojaCaixaControleTerminal;
        private string _CodLojaECF;
        private string _CodTerminalTer;
        private string _CodVendedor;
        // The opening date and time is not nullable, so an unset value reads as DateTime.MinValue.
        // The cancellation, closing and entry dates below are nullable and can hold null.
        private System.DateTime _DataHoraAbertura;
        private System.Nullable<System.DateTime> _DataHoraCancelamento;
        private System.Nullable<System.DateTime> _DataHoraFechamento;
        private System.Nullable<System.DateTime> _DataHoraLancamento;
        private string _DescLancamento;
        private string _DescLojaCaixaControleTerminal;
        private string _DescLojaECF;
        private string _DescTerminalTer;
        private string _DescTipoPgto;
        private string _Historico;
        // The 64-bit ids here (_IdCaixaCtrl, _IdCaixaLancamento) hold values up to
        // 9,223,372,036,854,775,807. They are not nullable, so a missing value reads as 0.
        private long _IdCaixaCtrl;
        private long _IdCaixaLancamento;
        // The ECF-side ids _IdEcf and _IdLojaECF are nullable, in line with CodLojaECF being
        // marked IsNull[true]. The terminal-side ids _IdTerminalTer and
        // _IdLojaCaixaControleTerminal are plain int.
        private System.Nullable<long> _IdEcf;
        // A non-nullable int, so an absent branch id reads as 0 rather than null.
        private int _IdFilialPfjCaixaControle;
        // A short limits entry-type ids to the range -32768 to 32767.
        private short _IdLancamentoTipo;
        private int _IdLojaCaixaControleTerminal;
        private System.Nullable<int> _IdLojaECF;
        private int _IdTerminalTer;
        private int _IdVendedor;
        // A nullable byte holds 0 to 255 or null; any wider id would not fit.
        private System.Nullable<byte> _LxIdTipoPgto;
        private string _Modelo;
        private string _NomeFilialCaixaControle;
        private string _NomeVendedor;
        private string _NumeroSerie;
        // A nullable decimal keeps a missing amount (null) separate from a real 0. Summing code
        // must handle null explicitly. Decimal keeps base-10 amounts exact, so 0.10 + 0.20 gives
        // exactly 0.30.
        private System.Nullable<decimal> _Valor;
        #endregion
    }
    #endregion
}
