namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.Runtime.Serialization;

    // Lookups the ArtigoDomainService queries under the generated names; same columns as the
    // lookups generated for the PrdArtigo screen (LookUp...Artigo) and the attribute lookups.
    [Serializable][DataContract(IsReference = false)] public class LookUpLcfFinalidade : LookUpLcfFinalidadeArtigo
    {
        /// <summary>The purpose applies to products (LCF_FINALIDADE.INDICA_PRODUTO): the SKU screen offers only these.</summary>
        [DataMember] public bool IndicaProduto { get; set; }
    }
    [Serializable][DataContract(IsReference = false)] public class LookUpLcfClassificacaoFiscal : LookUpLcfClassificacaoFiscalArtigo { }
    [Serializable][DataContract(IsReference = false)] public class LookUpLcfAgrupadorRegraProduto : LookUpLcfAgrupadorRegraProdutoArtigo { }
    [Serializable][DataContract(IsReference = false)] public class LookUpTcsAtributo3 : LookUpTcsAtributo1 { }
    [Serializable][DataContract(IsReference = false)] public class LookUpTcsAtributo4 : LookUpTcsAtributo1 { }
}
