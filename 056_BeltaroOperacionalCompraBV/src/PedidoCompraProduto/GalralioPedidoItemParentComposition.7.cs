/*
 * Gives the composition entity a display name for its operation-type code. The getter converts
 * LxTipoOperacao to a string and looks that string up in the table returned by
 * GetLxTipoOperacaoValues. The result is cached in a backing field, which the setter also writes.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    using Beltaro.Operacional.ArtigoPreco.BV;
    using Beltaro.Tools;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;

    public partial class GalralioPedidoItemParentComposition : Entity
    {
        
        [DataMember(IsRequired=false, Name=@"LxTipoOperacaoName", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name = @"Lx Tipo Operacao", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"")]
        public string LxTipoOperacaoName
        {
            get
            {
                // When ObjectExtension.IsNull reports no operation type, the name becomes an empty
                // string without consulting the table.
                if (ObjectExtension.IsNull(LxTipoOperacao))
                {
                    this._lxTipoOperacaoName = string.Empty;
                }
                else
                {
                    var dominioValue = LxTipoOperacao.ToString();
                    var lxTipoOperacaoValues = GetLxTipoOperacaoValues();
                    // A code missing from the table yields an empty string, so the indexer is
                    // never reached for an absent key.
                    var lxTipoOperacaoNameValue = lxTipoOperacaoValues.ContainsKey(dominioValue)? lxTipoOperacaoValues[dominioValue] : string.Empty;
                    if(lxTipoOperacaoNameValue != _lxTipoOperacaoName)  _lxTipoOperacaoName = lxTipoOperacaoNameValue;
                }
                // Every read recomputes the name from LxTipoOperacao, so a value assigned through
                // the setter lasts only until the next get.
                return _lxTipoOperacaoName;
            }
            set
            {
               _lxTipoOperacaoName = value;
            }
        }
        
        private string _changeState = "N";
    }
}
