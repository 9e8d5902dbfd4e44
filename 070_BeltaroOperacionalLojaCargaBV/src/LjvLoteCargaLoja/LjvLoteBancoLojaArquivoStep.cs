// The import steps of a store file as the LjvLoteCargaLoja screen shows them: the MobileDatabase screen's view of
// LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP, joined by derivation, with the link to its parent file of this screen and that file's
// start time, on which the screen's step export sorts.
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
    [DataContract(Name = @"LjvLoteBancoLojaArquivoStep", IsReference = false)]
    public class LjvLoteBancoLojaArquivoStep : global::Beltaro.Operacional.Loja.Carga.BV.MobileDatabase.LjvLoteBancoLojaArquivoStep
    {
        public LjvLoteBancoLojaArquivoStep()
        {
        }

        public LjvLoteBancoLojaArquivoStep(bool isQuery)
        {
        }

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

        /// <summary>
        /// The file the step belongs to.
        /// </summary>
        [XmlIgnore]
        [Association("FK_LjvLoteBancoLojaArquivo_LjvLoteBancoLojaArquivoStep", "IdLjvLoteBancoLojaArquivo", "IdLjvLoteBancoLojaArquivo", IsForeignKey = true)]
        public LjvLoteBancoLojaArquivo LjvLoteBancoLojaArquivo { get; set; }
    }
}
