// The keys of the slip's log and related-invoice composition views that their exports sort on, and the table the returned-invoice view's searches read: the pieces that declare them are left out of the build.
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    public partial class StkRomaneioLogParentComposition
    {
        /// <summary>The log row's key (STK_ROMANEIO_LOG.ID_STK_ROMANEIO_LOG), as the left-out piece StkRomaneioLogParentComposition.3 maps it.</summary>
        [DataMember(Name = "IdStkRomaneioLog", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Id Stk Romaneio Log", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];IsAutomaticSequency[true];IsNull[false];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_LOG.ID_STK_ROMANEIO_LOG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_LOG.ID_STK_ROMANEIO_LOG")]
        public int IdStkRomaneioLog { get; set; }
    }

    public partial class StkRomaneioNotasRelacionadasParentComposition
    {
        /// <summary>The slip item relation's key (STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO).</summary>
        [DataMember(Name = "IdRomaneioItemRelacao", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Id Romaneio Item Relacao", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];IsAutomaticSequency[true];IsNull[false];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO")]
        public long IdRomaneioItemRelacao { get; set; }
    }

    /// <summary>The view's table and parent, which its searches read the data keys from (no piece declares them).</summary>
    [FunctionalPoint("EdmEntityName[STK_ROMANEIO_ITEM_RELACAO];EdmParentEntityName[STK_ROMANEIO]")]
    public partial class StkRomaneioNotasRetornoDevolucaoParentComposition
    {
        /// <summary>The slip item relation's key (STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO), as the left-out piece StkRomaneioNotasRetornoDevolucaoParentComposition.5 maps it.</summary>
        [DataMember(Name = "IdRomaneioItemRelacao", EmitDefaultValue = true), XmlAttribute, Editable(true), Display(Name = "Id Romaneio Item Relacao", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];IsAutomaticSequency[true];IsNull[false];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM_RELACAO.ID_ROMANEIO_ITEM_RELACAO")]
        public long IdRomaneioItemRelacao { get; set; }
    }
}
