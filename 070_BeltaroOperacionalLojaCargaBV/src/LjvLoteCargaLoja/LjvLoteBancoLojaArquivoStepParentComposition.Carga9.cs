// The import steps with the start time of their file, as the LjvLoteCargaLoja screen lists and exports them
// (ordered by "DataHoraInicioArquivo asc, DataHoraInicio asc").
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
    [DataContract(IsReference = false, Name = "LjvLoteBancoLojaArquivoStepParentComposition")]
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvLoteBancoLojaArquivo|LjvLoteBancoLojaArquivoStep];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLjvLoteBancoLojaArquivoStep];ReadOnly[false];Entities[LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP:IdLjvLoteBancoLojaArquivoStep|LJV_LOTE_BANCO_LOJA_ARQUIVO:IdLjvLoteBancoLojaArquivo];SubQueryInfo[];EdmEntityName[LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP];EntityRelations[LJV_LOTE_BANCO_LOJA_ARQUIVO(LJV_LOTE_BANCO_LOJA_ARQUIVO)];EdmParentEntityName[LJV_LOTE_BANCO_LOJA_ARQUIVO];IsIQueryable[true]")]
    public class LjvLoteBancoLojaArquivoStepParentComposition : LjvLoteBancoLojaArquivoStep
    {
        /// <summary>
        /// Start time of the step's file.
        /// </summary>
        [DataMember(IsRequired = false, Name = "DataHoraInicioArquivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Data Hora Inicio Arquivo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_INICIO")]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.LJV_LOTE_BANCO_LOJA_ARQUIVO.DATA_HORA_INICIO];IsMeasure[false]")]
        public DateTime DataHoraInicioArquivo { get; set; }
    }
}
